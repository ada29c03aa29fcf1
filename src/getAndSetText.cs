using UnityEngine;
using UnityEngine.UI;

//This script allows the Username to get saved onto the device as a Player Preference
public class getAndSetText : MonoBehaviour
{
    public InputField name;
    public Text outPut;
    public Text outPutt;
    public void playerName()
    {
        // Stored under the key "Username"; getName and greetName read the same key back.
        PlayerPrefs.SetString("Username", name.text);
    }
    public void getName()
    {
        outPutt.text = PlayerPrefs.GetString("Username");
    }
    public void greetName()
    {
        outPutt.text = PlayerPrefs.GetString("Username");
        // Reads the saved name into outPutt first so the greeting shows the stored value.
        outPut.text = "Hi, " + outPutt.text + ". Welcome to the Meeting House.";
    }

}
