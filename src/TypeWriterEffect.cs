using UnityEngine;
using System.Collections;
using UnityEngine.UI;

//This script applies the typing effect on script presented on scene change
public class TypeWriterEffect : MonoBehaviour
{
    public string fullText;
    public float delay = 0.1f;
    private string currentText = string.Empty;

    // Use this for initialization
    void Start()
    {
        StartCoroutine(ShowText());
    }

    IEnumerator ShowText()
    {
        // The loop goes up to Length inclusive, so the last pass shows the whole text; "Hi" shows
        // "", "H", "Hi".
        for (int i = 0; i <= fullText.Length; i++)
        {
            currentText = fullText.Substring(0, i);
            // Needs a Text component on this same object.
            GetComponent<Text>().text = currentText;
            yield return new WaitForSeconds(delay);
        }
    }
}
