using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so all the tests stay in this one class and run one after another.
public class ScriptTests
{
    [Fact]
    public void CircDisplaySwapsThePicturesFourTimesEndingOnTheSecond()
    {
        var circ = new GameObject("circ").AddComponent<circDisplay>();
        GameObject one = circ.gObject1 = new GameObject("one"), two = circ.gObject2 = new GameObject("two");
        circ.circtime = 3;
        circ.delay = 1;
        // Start runs here with the fields already set; only half a delay has passed, so both
        // pictures are still shown.
        Engine.Advance(0.5f);
        Assert.True(one.activeSelf && two.activeSelf);
        string shown = "";
        for (int i = 0; i < 5; i++)
        {
            Engine.Advance(1);
            Assert.NotEqual(one.activeSelf, two.activeSelf);
            shown += one.activeSelf ? "1" : "2";
        }
        // The last two reads match, so the swapping has stopped by then, with the second picture
        // left showing.
        Assert.Equal("12122", shown);
    }

    [Fact]
    public void DelayedDisplayHidesTheSecondAndShowsTheFirstAfterTheDelay()
    {
        var display = new GameObject("display").AddComponent<delayedDisplay>();
        display.gObject1 = new GameObject("first");
        // Hiding the first panel before Start makes the later show observable.
        display.gObject1.SetActive(false);
        display.gObject2 = new GameObject("second");
        display.delay = 1;
        // 0.9 and then 1.1 seconds after Start fall on either side of the one-second delay.
        Engine.Advance(0.9f);
        Assert.False(display.gObject1.activeSelf);
        Assert.True(display.gObject2.activeSelf);
        Engine.Advance(0.2f);
        Assert.True(display.gObject1.activeSelf);
        Assert.False(display.gObject2.activeSelf);
    }

    [Fact]
    public void TypeWriterEffectTypesOneLetterADelay()
    {
        var title = new GameObject("title");
        var text = title.AddComponent<Text>();
        var typewriter = title.AddComponent<TypeWriterEffect>();
        typewriter.fullText = "Hi";
        typewriter.delay = 1;
        // Nothing is typed half a delay in, then one more letter appears by each whole delay,
        // checked at 1.5 and 2.5 seconds.
        Engine.Advance(0.5f);
        Assert.Equal("", text.text);
        Engine.Advance(1);
        Assert.Equal("H", text.text);
        Engine.Advance(1);
        Assert.Equal("Hi", text.text);
    }

    [Fact]
    public void GetAndSetTextSavesTheNameAndGreets()
    {
        var form = new GameObject("form").AddComponent<getAndSetText>();
        form.name = form.gameObject.AddComponent<InputField>();
        form.outPut = new GameObject("greeting").AddComponent<Text>();
        form.outPutt = new GameObject("name").AddComponent<Text>();
        // A unique name stops a playerprefs file left by an earlier run from making the checks
        // pass.
        string typed = "Ann" + Guid.NewGuid().ToString("N");
        form.name.text = typed;
        form.playerName();
        // Clearing the field shows that the greeting comes from what playerName stored, not from
        // the field.
        form.name.text = "";
        form.greetName();
        Assert.Equal("Hi, " + typed + ". Welcome to the Meeting House.", form.outPut.text);
        Assert.Equal(typed, form.outPutt.text);
        form.outPutt.text = "";
        form.getName();
        Assert.Equal(typed, form.outPutt.text);
    }

    [Fact]
    public void WriteStringWritesTheGivenString()
    {
        var writer = new GameObject("writer").AddComponent<writeString>();
        writer.textOut = writer.gameObject.AddComponent<Text>();
        writer.WriteStr("Hello there");
        Assert.Equal("Hello there", writer.textOut.text);
    }

    [Fact]
    public void ShowhideobjHidesAndShowsTheObjectPassedIn()
    {
        var script = new GameObject("buttons").AddComponent<showhideobj>();
        var picture = new GameObject("picture");
        script.Hideobj(picture);
        Assert.False(picture.activeSelf);
        script.Showobj(picture);
        Assert.True(picture.activeSelf);
    }

    [Fact]
    public void ClickStartLoadsTheNamedScene()
    {
        new GameObject("start").AddComponent<clickStart>().changeScene("Level2");
        Assert.Equal("Level2", Application.loadedLevelName);
    }

    [Fact]
    public void QuitGameLogsAndQuits()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        var console = new StringWriter();
        var was = Console.Out;
        // Debug.Log prints to the console through Engine.Show, so output is captured here and
        // restored before the asserts.
        Console.SetOut(console);
        new GameObject("quit").AddComponent<quitGame>().QuitGame();
        Console.SetOut(was);
        Assert.Contains("Quit Game", console.ToString());
        Assert.True(quit);
    }
}
