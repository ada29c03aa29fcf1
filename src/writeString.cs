using UnityEngine;
using UnityEngine.UI;

//This script displayes chosen string onto the chosen Text
public class writeString : MonoBehaviour
{
    public Text textOut;

    public void WriteStr(string stringTxt)
    {
        // Lets a UI event pass a fixed string straight into textOut.
        textOut.text = stringTxt;
    }
}
