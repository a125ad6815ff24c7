/*
 * Drives each script by hand through GameObject.SendMessage and checks what it leaves behind: text
 * printed by GUI.Box and Debug.Log, a UI Text's string, a Transform angle, or an array of imported
 * lines. Send installs a fresh StringWriter as Console.Out before each message, so every capture
 * holds only that message's output. Input.mouseButtons and Time.deltaTime are static, so each test
 * that needs them sets them itself.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the scripts share standard output and the static input and time.
public class ScriptTests
{
    // Sends the message as the engine would and returns what GUI.Box and Debug.Log wrote.
    static string Send(GameObject target, string message, object value = null)
    {
        // A new writer on each call means an empty result proves the message printed nothing.
        var output = new StringWriter();
        Console.SetOut(output);
        target.SendMessage(message, value);
        return output.ToString();
    }

    static Collider NewCollider(string name, string tag = "Untagged") =>
        new GameObject(name) { tag = tag }.AddComponent<Collider>();

    [Fact]
    public void CreditsShowUntilTheMouseIsClicked()
    {
        var credits = new GameObject("Credits");
        credits.AddComponent<Credits>();
        credits.SendMessage("Start");
        Assert.Contains("CLICK TO CONTINUE", Send(credits, "OnGUI"));

        Input.mouseButtons[0] = true;
        credits.SendMessage("Update");
        Assert.Empty(Send(credits, "OnGUI"));
        // Update runs again after the button is released, to check that the credits stay closed
        // instead of following the button's state.
        Input.mouseButtons[0] = false;
        credits.SendMessage("Update");
        Assert.Empty(Send(credits, "OnGUI"));
    }

    [Theory]
    [InlineData(typeof(ShowInfo), "MEDICAL TRIAGE RECEPTION POINT")]
    [InlineData(typeof(ShowInfoTriage), "MEDICAL TRIAGE INFOPOINT")]
    [InlineData(typeof(ShowInfoTriage2), "STABILIZATION AND DECONTAMINATION")]
    [InlineData(typeof(ShowInfoNotSeriouslyInjured), "MANAGEMENT OF NOT SERIOUSLY INJURED INDIVIDUALS")]
    [InlineData(typeof(ShowInfoNotSeriouslyInjuredDeparture), "DEPARTURE FROM THE SCENE")]
    [InlineData(typeof(ShowInfoWaste), "WASTE MANAGEMENT")]
    public void InfoZoneShowsItsPanelOnlyWhileThePlayerIsInside(Type script, string title)
    {
        var zone = new GameObject("Zone");
        // AddComponent is generic, so the Type from InlineData is bound to it through reflection.
        typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(zone, null);
        zone.SendMessage("Start");
        var player = NewCollider("FPSController", "Player");

        // This collider is tagged Player but named Visitor, and the panel must stay shut, so the
        // script checks more than the tag.
        zone.SendMessage("OnTriggerEnter", NewCollider("Visitor", "Player"));
        Assert.Empty(Send(zone, "OnGUI"));
        zone.SendMessage("OnTriggerEnter", player);
        // The box starts 50 pixels down and fills the rest of the screen; with the stub's 1024 by
        // 768 screen, the prefix is "GUI.Box (0, 50, 1024, 718): " followed by the title.
        Assert.StartsWith($"GUI.Box (0, 50, {Screen.width}, {Screen.height - 50}): {title}", Send(zone, "OnGUI"));
        zone.SendMessage("OnTriggerExit", player);
        Assert.Empty(Send(zone, "OnGUI"));
    }

    [Fact]
    public void ColliderUITogglerShowsInfoOnlyForAnInfoPoint()
    {
        var toggler = new GameObject("Toggler").AddComponent<ColliderUIToggler>();
        toggler.InfoText = new GameObject("Canvas").AddComponent<Text>();
        toggler.InfoText.text = "before";
        toggler.info = "Decontamination area";

        // A collider with the default tag leaves the text as it was.
        toggler.gameObject.SendMessage("OnTriggerEnter", NewCollider("Player"));
        Assert.Equal("before", toggler.InfoText.text);
        toggler.gameObject.SendMessage("OnTriggerEnter", NewCollider("Point", "InfoPoint"));
        Assert.Equal("Decontamination area", toggler.InfoText.text);
    }

    [Fact]
    public void InfoTextLogsHelloOnlyForThePlayer()
    {
        var trigger = new GameObject("Trigger");
        trigger.AddComponent<InfoText>();
        // Debug.Log writes through Console.WriteLine, which is why the expected text ends in a
        // newline.
        Assert.Equal("Hello" + Environment.NewLine, Send(trigger, "OnTriggerEnter", NewCollider("FPSController", "Player")));
        Assert.Empty(Send(trigger, "OnTriggerEnter", NewCollider("Point", "InfoPoint")));
    }

    [Fact]
    public void SpinTurnsAboutZAtItsSpeedPerSecond()
    {
        var spin = new GameObject("Info symbol").AddComponent<Spin>();
        Time.deltaTime = 0.5f;
        for (var frame = 0; frame < 4; frame++)
            spin.gameObject.SendMessage("Update");
        // A new Transform starts at a zero angle, so four half-second updates give speed times 2.
        Assert.Equal(spin.speed * 0.5f * 4, spin.transform.eulerAngles.z);
    }

    [Fact]
    public void TextImporterSplitsTheAssignedTextIntoLines()
    {
        var importer = new GameObject("Importer").AddComponent<TextImporter>();
        // Both a CRLF break and a bare LF must split the text, giving three lines with no stray
        // carriage return.
        importer.textFile = new TextAsset("a\r\nb\nc");
        importer.gameObject.SendMessage("Start");
        Assert.Equal(new[] { "a", "b", "c" }, importer.textlines);

        var unassigned = new GameObject("Importer").AddComponent<TextImporter>();
        // With textFile left unassigned, Start must leave an existing array as it is.
        unassigned.textlines = new[] { "kept" };
        unassigned.gameObject.SendMessage("Start");
        Assert.Equal(new[] { "kept" }, unassigned.textlines);
    }
}
