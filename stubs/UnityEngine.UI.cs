// Stand-in for Unity's UI package (see UnityEngine.cs): a Text shows each new text on the console.
namespace UnityEngine.UI;

public class Text : Component
{
    string shown = "";
    public string text
    {
        get => shown;
        set { shown = value; Engine.Show(gameObject.name + " text: \"" + value + "\""); }
    }
}

public class InputField : Component
{
    public string text = "";
}
