// The host's part: builds the scene as the editor would wire it, plays it until no coroutine waits, then takes
// each line of standard input as a click on a button: "METHOD [ARGUMENT]", or "type TEXT" into the name field.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var scene = new List<GameObject>();
GameObject Make(string name) { var o = new GameObject(name); scene.Add(o); return o; }

var pictures = Make("Pictures").AddComponent<circDisplay>();
pictures.gObject1 = Make("Picture1"); // the art is missing: blank placeholders
pictures.gObject2 = Make("Picture2");
pictures.circtime = 3;
pictures.delay = 0.5f;

var panels = Make("Panels").AddComponent<delayedDisplay>();
panels.gObject1 = Make("Panel1");
panels.gObject2 = Make("Panel2");
panels.delay = 1;

var title = Make("Title");
title.AddComponent<Text>();
title.AddComponent<TypeWriterEffect>().fullText = args.Length > 0 ? args[0] : "The Meeting House";

Make("Timer").AddComponent<delay>();

var form = Make("NameField").AddComponent<getAndSetText>();
form.name = form.gameObject.AddComponent<InputField>();
form.outPut = Make("Greeting").AddComponent<Text>();
form.outPutt = Make("Name").AddComponent<Text>();

var label = Make("Label").AddComponent<writeString>();
label.textOut = label.gameObject.AddComponent<Text>();

var buttons = Make("Buttons");
MonoBehaviour[] scripts = { form, label, buttons.AddComponent<showhideobj>(), buttons.AddComponent<clickStart>(), buttons.AddComponent<quitGame>() };

const float frame = 0.1f;
do Engine.Advance(frame); while (!Engine.Idle);

bool quit = false;
Application.quitting += () => quit = true;
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    string[] click = line.Split(' ', 2);
    string argument = click.Length > 1 ? click[1] : "";
    var (script, method) = scripts.Select(s => (s, s.GetType().GetMethod(click[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)))
        .FirstOrDefault(b => b.Item2 != null);
    if (click[0] == "type") form.name.text = argument;
    else if (method == null) Console.WriteLine("no button: " + click[0]);
    else if (method.GetParameters().Length == 0) method.Invoke(script, null);
    else method.Invoke(script, new object[] { method.GetParameters()[0].ParameterType == typeof(GameObject) ? scene.Find(o => o.name == argument) : argument });
    Engine.Advance(frame);
}
