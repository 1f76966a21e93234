/*
 * Drives the game's scripts through Engine in xUnit facts. Each fact starts a scene with
 * Engine.Start, which clears objects and PlayerPrefs, builds only the objects it needs, then runs
 * frames or sends messages. It asserts on the loaded scene, PlayerPrefs, active flags or what was
 * drawn. The helpers Level, Trigger and Click hold the shared steps: Level sets car and
 * finishMenu, which Trigger and the facts then use. Because Engine is static, one fact's leftovers
 * would leak into the next.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one global state, as the engine is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    GameObject car, finishMenu;

    /// <summary>
    /// xUnit makes a new instance for each fact, so no fact inherits another's scene builder.
    /// </summary>
    public GameTests() => Engine.sceneBuilder = null;

    /// <summary>Draws one frame, then clicks the drawn button of this text in the next.</summary>
    static void Click(string text)
    {
        // The first frame fills the draw list. The second clicks the centre of that button's rect,
        // and the button's own script then sees the click in its OnGUI. Single throws if no drawn
        // item, or more than one, has this text.
        Engine.Frame();
        Engine.Frame(click: Engine.drawn.Single(d => d.text == text).rect.center);
    }

    /// <summary>
    /// sceneBuilder is null here, so the scene starts empty and its objects are added after Start.
    /// The frame runs their Start.
    /// </summary>
    void Level(string scene)
    {
        Engine.Start(scene);
        car = new GameObject("Sedan");
        finishMenu = new GameObject("finishmenu");
        var parking = car.AddComponent<finish>();
        parking.finishMenu = finishMenu;
        parking.Araba = car;
        Engine.Frame();
    }

    /// <summary>
    /// Each call makes a fresh trigger object with the given tag and sends its Collider as the
    /// argument.
    /// </summary>
    void Trigger(string message, string tag) =>
        Engine.Send(car, message, new GameObject("park" + tag) { tag = tag }.AddComponent<Collider>());

    [Fact]
    public void SplashLoadsMainAfterThreeSecondsOfGameTimeAndNotBefore()
    {
        Engine.Start("Splash");
        new GameObject("loader").AddComponent<gameloader>();
        // Frames run at times 0, 0.5 … 2.5, so none has reached 3 seconds. The seventh runs at
        // 3.0, and its load is applied at its end.
        for (int i = 0; i < 6; i++)
            Engine.Frame(0.5f);
        Assert.Equal("Splash", Application.loadedLevelName);
        Engine.Frame(0.5f);
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void EscapeGoesBackToMain()
    {
        Engine.Start("level3");
        new GameObject("exit").AddComponent<gameexit>();
        Engine.Frame();
        Assert.Equal("level3", Application.loadedLevelName);
        // The key counts only for this one frame.
        Engine.Frame(key: KeyCode.Escape);
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void ClickingALevelLoadsIt()
    {
        for (int n = 1; n <= 24; n++)
        {
            Engine.Start("LevelSelect");
            var loader = new GameObject("level" + n);
            // AddComponent<T> needs a type at compile time, so each loader type is found by name
            // and the generic method is built for it. For n == 11 the name looked up is
            // "level11oader".
            var type = typeof(finish).Assembly.GetType(n == 11 ? "level11oader" : "level" + n + "loader");
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(loader, null);
            Engine.Send(loader, "OnMouseDown");
            Engine.Frame();
            Assert.Equal("level" + n, Application.loadedLevelName);
        }
    }

    [Fact]
    public void ParkingInAllFourTriggersUnlocksTheNextLevel()
    {
        Level("level1");
        // Objects start active and finish is the only script present, so this checks that its
        // first frame hid the menu.
        Assert.False(finishMenu.activeSelf);
        foreach (var tag in new[] { "1", "2", "3", "4" })
            Trigger("OnTriggerEnter", tag);
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("level2acik"));
        Assert.True(finishMenu.activeSelf);
        Assert.False(car.activeSelf);
    }

    [Fact]
    public void ThreeTriggersOrALeftOneDoNotFinish()
    {
        Level("level1");
        foreach (var tag in new[] { "1", "2", "3" })
            Trigger("OnTriggerEnter", tag);
        Engine.Frame();
        Assert.False(finishMenu.activeSelf);
        // After this, triggers 1, 3 and 4 hold the car, which is still three, so no finish is
        // expected.
        Trigger("OnTriggerEnter", "4");
        Trigger("OnTriggerExit", "2");
        Engine.Frame();
        Assert.False(finishMenu.activeSelf);
        Trigger("OnTriggerEnter", "2");
        Engine.Frame();
        Assert.True(finishMenu.activeSelf);
    }

    [Fact]
    public void TheLastLevelSavesCityModeInstead()
    {
        // Prefs were cleared by Start, so a 0 for level24acik means it was never set.
        Level("level24");
        foreach (var tag in new[] { "1", "2", "3", "4" })
            Trigger("OnTriggerEnter", tag);
        Engine.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("sehirmodu"));
        Assert.Equal(0, PlayerPrefs.GetInt("level24acik"));
    }

    [Fact]
    public void OnlyACrashIntoAnEnemyEndsTheRound()
    {
        Engine.Start("level1");
        var car = new GameObject("Sedan");
        var overMenu = new GameObject("gameovermenu");
        car.AddComponent<gameover>().OverMenu = overMenu;
        Engine.Frame();
        // The wall is "Untagged". Send runs at once, so no frame is needed before these asserts.
        Engine.Send(car, "OnCollisionEnter", new Collision { gameObject = new GameObject("wall") });
        Assert.False(overMenu.activeSelf);
        Assert.True(car.activeSelf);
        Engine.Send(car, "OnCollisionEnter", new Collision { gameObject = new GameObject("truck") { tag = "Enemy" } });
        Assert.True(overMenu.activeSelf);
        Assert.False(car.activeSelf);
    }

    [Fact]
    public void FinishMenuButtons()
    {
        // Every load builds the menu again, so the next Click has a button to press.
        Engine.sceneBuilder = _ => new GameObject("menu").AddComponent<gamefinishmenu>();
        Engine.Start("level1");
        Click("Next Level");
        Assert.Equal("level2", Application.loadedLevelName);
        Click("Select Level");
        Assert.Equal("LevelSelect", Application.loadedLevelName);
        Click("Main");
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void GameOverMenuButtons()
    {
        int loads = 0;
        // loads counts builder calls: 2 means Start plus exactly one reload of level5.
        Engine.sceneBuilder = _ => { loads++; new GameObject("menu").AddComponent<gameovermenu>(); };
        Engine.Start("level5");
        Click("Replay");
        Assert.Equal(("level5", 2), (Application.loadedLevelName, loads));
        Click("Select Level");
        Assert.Equal("LevelSelect", Application.loadedLevelName);
        Click("Main");
        Assert.Equal("Main", Application.loadedLevelName);
    }

    [Fact]
    public void LevelLabelShowsTheLevelNumber()
    {
        Engine.Start("level7");
        new GameObject("hud").AddComponent<LevelGUI>().levelNumber = 7;
        Engine.Frame();
        Assert.Contains(Engine.drawn, d => d.text == "Level 24 / 7");
    }

    [Fact]
    public void DistanceLabelShowsTheFlooredDistanceToTheParkingSpot()
    {
        Engine.Start("level1");
        new GameObject("Sedan");
        // The Sedan stays at (0, 0, 0). The distance is √(9 + 16 + 9.61) = √34.61 ≈ 5.88, which
        // floors to 5.
        new GameObject("park3") { tag = "3" }.transform.position = new Vector3(3, 4, 3.1f);
        new GameObject("hud").AddComponent<distancemanager>();
        Engine.Frame();
        Assert.Contains(Engine.drawn, d => d.text == "Distance:5");
    }

    [Fact]
    public void SoundButtonPausesThenResumesAllAudio()
    {
        Engine.Start("Main");
        new GameObject("sound").AddComponent<soundmanager>();
        // With Screen.width at 1280, this point is (1230, 60). The second click at the same point
        // is expected to undo the first.
        var topRight = new Vector2(Screen.width - 50, 60);
        Engine.Frame(click: topRight);
        Assert.True(AudioListener.pause);
        Engine.Frame(click: topRight);
        Assert.False(AudioListener.pause);
    }

    [Fact]
    public void QrCodeIsHiddenShownAndHiddenAgain()
    {
        Engine.Start("Main");
        var qrCode = new GameObject("qr");
        var ui = new GameObject("ui");
        var open = ui.AddComponent<googleplay>();
        var close = ui.AddComponent<gplaykapat>();
        // Both scripts share one object. The first frame is expected to hide it, and the two
        // methods are then called directly.
        open.qrCode = close.qrCode = qrCode;
        Engine.Frame();
        Assert.False(qrCode.activeSelf);
        open.gPlayOpen();
        Assert.True(qrCode.activeSelf);
        close.qrCodeKapat();
        Assert.False(qrCode.activeSelf);
    }

    [Fact]
    public void InterstitialIsShownOnceLoaded()
    {
        // Output is captured because the interstitial client shows an ad by printing, and only
        // once LoadAd has run. Console is restored before the assert.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        Engine.Start("Main");
        new GameObject("ads").AddComponent<gecis>().admobID = "unit-7";
        Engine.Frame();
        Console.SetOut(console);
        Assert.Contains("unit-7", output.ToString());
    }
}
