// Plays one path through the game on the stand-in engine (stubs/UnityEngine), doing the engine's
// part: it builds each scene's objects, runs frames, and delivers the player's clicks and triggers.
using System;
using System.Linq;
using UnityEngine;

// Runs on every scene load, Engine.Start included, with the scene's name, so it must be set before
// Start. A name that starts with "level" gets the whole level: a car, both menus, four parking
// triggers and a HUD. The comparison is case-sensitive, so "LevelSelect" does not match.
Engine.sceneBuilder = scene =>
{
    Console.WriteLine("Scene loaded: " + scene);
    if (scene == "Splash")
        new GameObject("loader").AddComponent<gameloader>();
    if (scene == "Main")
    {
        new GameObject("ads").AddComponent<gecis>().admobID = "example-interstitial-unit";
        new GameObject("sound").AddComponent<soundmanager>();
    }
    if (scene == "LevelSelect")
        new GameObject("level1").AddComponent<level1loader>();
    if (scene.StartsWith("level"))
    {
        var car = new GameObject("Sedan");
        var finishMenu = new GameObject("finishmenu");
        finishMenu.AddComponent<gamefinishmenu>();
        var overMenu = new GameObject("gameovermenu");
        overMenu.AddComponent<gameovermenu>();
        var parking = car.AddComponent<finish>();
        parking.finishMenu = finishMenu;
        parking.Araba = car;
        car.AddComponent<gameover>().OverMenu = overMenu;
        for (int i = 1; i <= 4; i++)
        {
            // The tags "1" to "4" are what FindGameObjectWithTag looks up later. Each trigger sits
            // at (10, 0, i), one unit apart along z.
            var trigger = new GameObject("park" + i) { tag = i.ToString() };
            trigger.transform.position = new Vector3(10, 0, i);
            trigger.AddComponent<Collider>();
        }
        var hud = new GameObject("hud");
        // Substring(5) drops "level", so "level12" gives 12.
        hud.AddComponent<LevelGUI>().levelNumber = int.Parse(scene.Substring(5));
        hud.AddComponent<distancemanager>();
        hud.AddComponent<gameexit>();
    }
};

void Drawn() => Console.WriteLine("  drawn: " + string.Join(" | ", Engine.drawn.Select(d => "\"" + d.text + "\"")));

Engine.Start("Splash");
// A requested load is applied at the end of a frame. The loop stops on the first frame after which
// the loaded scene is no longer Splash.
while (Application.loadedLevelName == "Splash")
    Engine.Frame(0.5f);
// One more frame so Main's scripts run Start and OnGUI before the draw list is printed.
Engine.Frame();
Drawn();

// Main's way to the level select is a button of the scene itself, not of a script.
Application.LoadLevel("LevelSelect");
Engine.Frame();
Console.WriteLine("Clicking level 1");
// The click is delivered directly. The first frame applies the pending load, and the second runs
// the level's Start and OnGUI.
Engine.Send(GameObject.Find("level1"), "OnMouseDown");
Engine.Frame();
Engine.Frame();
Drawn();

var sedan = GameObject.Find("Sedan");
Console.WriteLine("Parking the car in triggers 1 to 4");
sedan.transform.position = new Vector3(10, 0, 2.5f);
for (int i = 1; i <= 4; i++)
    Engine.Send(sedan, "OnTriggerEnter", GameObject.FindGameObjectWithTag(i.ToString()).GetComponent<Collider>());
Engine.Frame();
Drawn();
Console.WriteLine("level2acik = " + PlayerPrefs.GetInt("level2acik"));

Console.WriteLine("Clicking Next Level");
// Clicks the centre of the "Next Level" rect drawn in the last frame. First throws if that button
// was not drawn.
Engine.Frame(click: Engine.drawn.First(d => d.text == "Next Level").rect.center);
Console.WriteLine("Now on " + Application.loadedLevelName);
