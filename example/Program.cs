// The start: plays the Unity engine's part and no more. It builds the objects a scene would hold,
// sends Start, then runs frames (Update, then OnGUI, to every object) and the trigger messages.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

var objects = new List<GameObject>();
GameObject Make(string name, string tag = "Untagged")
{
    var made = new GameObject(name) { tag = tag };
    objects.Add(made);
    return made;
}
void Say(string line) => Console.WriteLine($"--- {line}");
void Frame()
{
    // Each frame is fixed at a tenth of a second, so anything scaled by Time.deltaTime moves by a
    // tenth of its per-second rate each frame; Spin's Z angle, for example, grows by speed times
    // 0.1.
    Time.deltaTime = 0.1f;
    // Every Update runs before any OnGUI, so a change made in Update, such as the credits closing
    // on a click, already shows in that frame's OnGUI.
    foreach (var o in objects) o.SendMessage("Update");
    foreach (var o in objects) o.SendMessage("OnGUI");
}

Make("Credits").AddComponent<Credits>();
var zones = new[] { Make("Triage reception point"), Make("Medical triage"), Make("Stabilization and decontamination"),
    Make("Not seriously injured"), Make("Departure"), Make("Waste management") };
zones[0].AddComponent<ShowInfo>();
zones[1].AddComponent<ShowInfoTriage>();
zones[2].AddComponent<ShowInfoTriage2>();
zones[3].AddComponent<ShowInfoNotSeriouslyInjured>();
zones[4].AddComponent<ShowInfoNotSeriouslyInjuredDeparture>();
zones[5].AddComponent<ShowInfoWaste>();
var spin = Make("Info symbol").AddComponent<Spin>();
var uiText = Make("Canvas").AddComponent<Text>();
var toggler = Make("Info point trigger").AddComponent<ColliderUIToggler>();
toggler.InfoText = uiText;
toggler.info = "You are at an info point: stand in a zone to read about it";
var hello = Make("Player trigger").AddComponent<InfoText>();
var importer = Make("Text importer").AddComponent<TextImporter>();
// With no path argument textFile stays unset, and the last line prints "none" if textlines is
// still null.
if (args.Length > 0) importer.textFile = new TextAsset(File.ReadAllText(args[0]));
// The player is named FPSController and tagged Player; a Player-tagged collider with another name
// opens no zone panel, and InfoText logs nothing for the InfoPoint collider.
var player = Make("FPSController", "Player").AddComponent<Collider>();
var infoPoint = Make("Info point", "InfoPoint").AddComponent<Collider>();

Say("Start is sent to every object");
foreach (var o in objects) o.SendMessage("Start");
Say("First frame: the credits panel shows");
Frame();
Say("A frame with mouse button 0 down: the credits are gone");
Input.mouseButtons[0] = true;
Frame();
// The button is released right after that frame, so every later frame runs with no button down.
Input.mouseButtons[0] = false;
foreach (var zone in zones)
{
    Say($"The player enters the zone '{zone.name}'; a frame: its panel shows");
    // Each zone gets its enter message, one frame, and then its exit before the next zone begins,
    // so the player is never inside two zones at once.
    zone.SendMessage("OnTriggerEnter", player);
    Frame();
    Say($"The player exits the zone '{zone.name}'");
    zone.SendMessage("OnTriggerExit", player);
}
Say("A frame with the player outside every zone: no panel");
Frame();
Say("The InfoPoint collider enters the toggler's trigger");
// The message goes to the toggler's own object, because SendMessage reaches only the components of
// the object it is sent to.
toggler.gameObject.SendMessage("OnTriggerEnter", infoPoint);
Say($"The UI Text reads: {uiText.text}");
Say("The player enters the InfoText trigger: Hello is logged");
hello.gameObject.SendMessage("OnTriggerEnter", player);
Say($"The info symbol's Z angle: {spin.transform.eulerAngles.z}");
Say($"The imported lines: {(importer.textlines == null ? "none" : string.Join(" | ", importer.textlines))}");
