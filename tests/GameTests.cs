/*
 * Tests drive the game through the console host: Program.Start opens a scene and Program.Do runs
 * one command (tap x y, wait seconds, key name or hit target), and each returns the screen text
 * that the assertions search. Game state lives in static fields such as fireeee.Kin, Menu1.levelgo
 * and the LoadStage flags, so tests read and set them directly, and parallel test runs are turned
 * off. Ready, Throw and Contacts build on each other: a face must be picked and half a second
 * waited before a tap throws, and Contacts sends collisions to the knife itself instead of using
 * hit. Some tests restore a static they change, as the crosshair test does with OriginalOn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The game, played through the console host as a player plays it.</summary>
public class GameTests
{
    /// <summary>Opens the scene and picks face 1, so that the next tap throws a knife.</summary>
    private static void Ready(string scene)
    {
        Program.Start(scene);
        // The tap at 70 330 picks the first face; the wait is needed because a tap right after the
        // choice throws nothing.
        Program.Do("tap 70 330");
        Program.Do("wait 0.5");
    }

    private static string Throw(string target)
    {
        // The tap at 240 650 throws; hit then lets the knife meet the named object, and its text
        // is the screen after that contact.
        Program.Do("tap 240 650");
        return Program.Do("hit " + target);
    }

    private static GameObject Knife()
    {
        // Last picks the most recently created Kinife, so after several throws it is the knife
        // just thrown.
        return Engine.Objects.Last(o => o.tag == "Kinife");
    }

    /// <summary>Throws one knife in the scene and lets it meet each part in turn, as the host's hit does.</summary>
    private static void Contacts(string scene, params string[] parts)
    {
        Ready(scene);
        Program.Do("tap 240 650");
        // Every OnCollisionEnter goes to the same knife in the given order, so a test can check
        // how a later contact reacts to an earlier one.
        foreach (string part in parts) Knife().SendMessage("OnCollisionEnter", new Collision(GameObject.Find(part)));
    }

    [Fact]
    public void TapAfterFaceChoiceThrowsAKnife()
    {
        Program.Start("Level1");
        Program.Do("tap 70 330");
        Program.Do("tap 240 650");
        // This tap comes with no wait after the face tap, so Kin stays at 5.
        Assert.Equal(5, fireeee.Kin);
        Program.Do("wait 0.5");
        string screen = Program.Do("tap 240 650");
        // After the wait the tap throws: Kin goes from 5 to 4, shown as x 4, and the shot sound
        // plays once.
        Assert.Contains("x 4", screen);
        Assert.Contains("sounds: ShotFireSound;", screen);
        Assert.Single(Engine.Objects, o => o.tag == "Kinife");
    }

    [Fact]
    public void NoThrowWhilePausedOrWithNoKnifeLeft()
    {
        Ready("Level1");
        // Escape pauses, so the next tap throws nothing; tap 240 540 then resumes, as the pause
        // test shows it clears PauseGui.
        Program.Do("key Escape");
        Program.Do("tap 240 650");
        Assert.Equal(5, fireeee.Kin);
        Program.Do("tap 240 540");
        // With Kin at 0 even an unpaused tap creates no knife.
        fireeee.Kin = 0;
        Program.Do("tap 240 650");
        Assert.DoesNotContain(Engine.Objects, o => o.tag == "Kinife");
    }

    [Fact]
    public void KnifeSticksInTheWallAndTheLastOneLoses()
    {
        Ready("Level1");
        Program.Do("tap 240 650");
        // V is a child of the knife whose rotation changes in flight and stays fixed once the
        // knife is kinematic in the wall.
        GameObject v = Knife().GetComponent<Capult>().V;
        Assert.Same(Knife().transform, v.transform.parent);
        Quaternion flying = v.transform.rotation;
        Program.Do("wait 0.1");
        Assert.NotEqual(flying, v.transform.rotation);
        Program.Do("hit Wall");
        Assert.True(Knife().GetComponent<Rigidbody>().isKinematic);
        Quaternion stuck = v.transform.rotation;
        Program.Do("wait 0.1");
        Assert.Equal(stuck, v.transform.rotation);
        Assert.False(fireeee.Lose);
        // With Kin at 1 this throw is the last; ending in the wall sets LoseTrue and shows the
        // retry button but not the next one.
        fireeee.Kin = 1;
        string screen = Throw("Wall");
        Assert.True(fireeee.LoseTrue);
        Assert.Contains("RetryGui", screen);
        Assert.DoesNotContain("NextGui", screen);
    }

    [Fact]
    public void InMode2AKnifeInTheBoardMovesWithIt()
    {
        Ready("5new2");
        Throw("WoodI");
        // In 5new2 the knife is reparented to WoodI, so it moves with the board.
        Assert.Same(GameObject.Find("WoodI").transform, Knife().transform.parent);
    }

    [Fact]
    public void KnifeInTheRatCountsAndBleeds()
    {
        Ready("Level1");
        Throw("Rat");
        Assert.Equal(1, fireeee.WinS);
        Assert.True(fireeee.RatTrue);
        // The Blood object is created as a child of the Rat.
        Assert.Contains(Engine.Objects, o => o.name == "Blood" && o.transform.parent == GameObject.Find("Rat").transform);
    }

    [Fact]
    public void KnifeInTheHeadKills()
    {
        Ready("Level1");
        string screen = Throw("HeadTag");
        Assert.True(fireeee.DeadTrue);
        // A head hit leaves two Blood objects, starts HeadP's particles, vibrates once and shakes
        // the camera.
        Assert.Equal(2, Engine.Objects.Count(o => o.name == "Blood"));
        Assert.True(GameObject.Find("HeadP").GetComponent<ParticleSystem>().isPlaying);
        Assert.Contains("vibrations 1; shake yes", screen);
        Assert.Contains("RetryGui", screen);
        // A body hit after the kill leaves HBodyOk false.
        Program.Do("hit BodyTag");
        Assert.False(fireeee.HBodyOk);
    }

    [Fact]
    public void TheThirdBodyOrLimbHitKills()
    {
        Ready("Level1");
        Throw("BodyTag");
        Assert.True(fireeee.HBodyOk);
        string screen = Throw("RHand");
        // After a body and a hand hit Life reads 2 and there is no shake; the third hit, LFo,
        // kills and shakes.
        Assert.Equal(2, fireeee.Life);
        Assert.Contains("shake no", screen);
        Assert.False(fireeee.DeadTrue);
        screen = Throw("LFo");
        Assert.True(fireeee.DeadTrue);
        Assert.Contains("shake yes", screen);
    }

    [Fact]
    public void FPartsInMode1KillAndBlockEachOther()
    {
        Contacts("Level1", "RigtARM");
        Assert.True(fireeee.HandDeads);
        // Each part the knife meets becomes its parent, except FHead, which hands the knife to
        // HeadTag.
        foreach (string part in new[] { "FHead", "BodyTag2", "RigtARM", "RightFore", "LeftFore", "LeftARM", "RLEG", "RDOWNLEG", "LDOWNLEG", "LLEG" })
        {
            Knife().SendMessage("OnCollisionEnter", new Collision(GameObject.Find(part)));
            Assert.Same(GameObject.Find(part == "FHead" ? "HeadTag" : part).transform, Knife().transform.parent);
        }
        Contacts("Level1", "RLEG");
        Assert.True(fireeee.LegDeads);
        // After an FHead kill sets M1HDead, the later leg, arm and body contacts set none of the
        // other death flags; a body kill first likewise blocks the head and leg flags.
        Contacts("Level1", "FHead", "RLEG", "LeftFore", "BodyTag2");
        Assert.True(fireeee.M1HDead);
        Assert.False(fireeee.LegDeads || fireeee.HandDeads || fireeee.BodyDeads);
        Contacts("Level1", "BodyTag2", "FHead", "LLEG");
        Assert.True(fireeee.BodyDeads);
        Assert.False(fireeee.M1HDead || fireeee.LegDeads);
    }

    [Fact]
    public void FPartsInMode2CountLifeAndTheHeadKills()
    {
        // In 5new2 arm and leg contacts lower Life to 2 with no death flag or shake; the third
        // contact, BodyTag2, requests a shake.
        Contacts("5new2", "RigtARM", "RLEG");
        Assert.Equal(2, fireeee.Life);
        Assert.False(fireeee.HandDeads || fireeee.LegDeads || CamDead.ShotShock);
        Knife().SendMessage("OnCollisionEnter", new Collision(GameObject.Find("BodyTag2")));
        Assert.True(CamDead.ShotShock);
        Contacts("5new2", "FHead");
        Assert.True(fireeee.HDeadOk && CamDead.ShotShock);
        // One short wait after the FHead kill sets Over, after which a further FHead contact
        // requests no shake.
        Program.Do("wait 0.02");
        Assert.True(fireeee.Over);
        Knife().SendMessage("OnCollisionEnter", new Collision(GameObject.Find("FHead")));
        Assert.False(CamDead.ShotShock);
    }

    [Fact]
    public void TheSecondCameraShowsForTwoSecondsAfterAContact()
    {
        Ready("Level1");
        Throw("Wall");
        Assert.NotNull(GameObject.Find("Cam2"));
        // Cam2 is still there 1.8 s after the contact and gone at 2.0 s.
        Program.Do("wait 1.8");
        Assert.NotNull(GameObject.Find("Cam2"));
        Program.Do("wait 0.2");
        Assert.Null(GameObject.Find("Cam2"));
    }

    [Fact]
    public void KnifeBurstsTheAppleAndWins()
    {
        Ready("Level1");
        string screen = Throw("Apple");
        Assert.True(fireeee.WinTrue);
        Assert.Contains("NextGui", screen);
        Assert.Null(GameObject.Find("Apple"));
        // Just after the hit the Burst's x scale lies between 0 and 4; the tap after the win
        // throws nothing, so Kin stays 4, and five seconds later Burst is gone.
        Assert.InRange(GameObject.Find("Burst").transform.localScale.x, 0, 4);
        Program.Do("tap 240 650");
        Assert.Equal(4, fireeee.Kin);
        Program.Do("wait 5");
        Assert.Null(GameObject.Find("Burst"));
    }

    [Fact]
    public void TheAppleFallsOnceTheManIsKilledAndIgnoresKnives()
    {
        Contacts("Level1", "FHead");
        // One frame after the kill the apple has no parent and is no longer a trigger, and a knife
        // entering it leaves WinS at 0.
        Program.Do("wait 0.02");
        GameObject apple = GameObject.Find("Apple");
        Assert.Null(apple.transform.parent);
        Assert.False(apple.GetComponent<Collider>().isTrigger);
        apple.SendMessage("OnTriggerEnter", Knife().GetComponent<Collider>());
        Assert.Equal(0, fireeee.WinS);
    }

    [Fact]
    public void FacePickerOffersUnlockedFacesAndPicksOne()
    {
        // While level6go is 0 Face02 stays hidden; after it is set to 1 one frame is enough for
        // Face02 to appear.
        LoadStage.level6go = 0;
        Program.Start("Level1");
        Program.Do("tap 185 330");
        Assert.False(FaceChoose.Cant);
        Assert.Null(GameObject.Find("Face02"));
        LoadStage.level6go = 1;
        Program.Do("wait 0.02");
        Assert.NotNull(GameObject.Find("Face02"));
        Program.Do("tap 185 330");
        Program.Do("tap 70 330");
        Assert.True(FaceChoose.Face02C);
        Assert.False(FaceChoose.Face01C || FaceChoose.FaceChooseOk);
        // Face02C is set at once, but FaceChooseOk only after the half-second wait, whose screen
        // reports face 2.
        Assert.Contains("face 2;", Program.Do("wait 0.5"));
        Assert.True(FaceChoose.FaceChooseOk);
    }

    [Fact]
    public void PauseShowsItsPanelAndResumeClearsIt()
    {
        Ready("Level1");
        // tap 445 35 is the pause button; a second tap there plays no sound.
        string screen = Program.Do("tap 445 35");
        Assert.NotNull(GameObject.Find("PauseGui"));
        Assert.Contains("ResumeGui", screen);
        Assert.Contains("sounds: PauseSound;", screen);
        Assert.Equal(5, fireeee.Kin);
        Assert.Contains("sounds: ;", Program.Do("tap 445 35"));
        Program.Do("tap 240 540");
        Assert.Null(GameObject.Find("PauseGui"));
        Assert.True(GameButton.PauseOk == false);
        Throw("Apple");
        // After a win Escape no longer pauses.
        Program.Do("key Escape");
        Assert.False(GameButton.PauseOk);
    }

    [Fact]
    public void GameMenuButtonsLoadTheirScenes()
    {
        // Menu1.levelgo keeps its value between tests, so it is set to match the scene opened.
        Menu1.levelgo = 3;
        Ready("Level3");
        Program.Do("key Escape");
        // From the pause panel, tap 240 380 loads the current level again.
        Program.Do("tap 240 380");
        Assert.Equal("Level3", Application.loadedLevelName);
        Ready("Level3");
        Throw("Apple");
        // Forcing PauseOk after a win brings no ResumeGui back; tap 240 460 then moves levelgo
        // from 3 to 4 and loads Level4, and tap 240 300 loads Menu.
        GameButton.PauseOk = true;
        Assert.DoesNotContain("ResumeGui", Program.Do("wait 0.02"));
        Program.Do("tap 240 460");
        Assert.Equal(4, Menu1.levelgo);
        Assert.Equal("Level4", Application.loadedLevelName);
        GameButton.PauseOk = true;
        Program.Do("tap 240 300");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void LoadStageOpensTheLevelAndUnlocksFaces()
    {
        LoadStage.level16go = 0;
        Menu1.levelgo = 11;
        // preload reads Menu1.levelgo: 11 opens Level11 and sets level11go to 1 without touching
        // level16go, while 36 goes back to Menu and sets level36go.
        Program.Start("preload");
        Assert.Equal("Level11", Application.loadedLevelName);
        Assert.Equal(1, LoadStage.level11go);
        Assert.Equal(0, LoadStage.level16go);
        Menu1.levelgo = 36;
        Program.Start("preload");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(1, LoadStage.level36go);
    }

    [Fact]
    public void MainMenuButtonsScaleToTheScreen()
    {
        Program.Start("Menu");
        Screen.width = 960;
        Screen.height = 1600;
        // The screen size changes after Start, so the menu is loaded again for its buttons to use
        // the new size.
        Engine.Load("Menu");
        Program.Do("tap 600 650");
        Assert.Equal("5new", Application.loadedLevelName);
        Engine.Load("Menu");
        Program.Do("tap 600 1000");
        Assert.Equal("5new2", Application.loadedLevelName);
    }

    [Fact]
    public void InfoButtonIsGoneOncePressed()
    {
        Program.Start("Level1");
        string screen = Program.Do("tap 60 30");
        Assert.True(DesInFo.InFo1);
        // Once InFo1 is set, no button with empty text is drawn.
        Assert.DoesNotContain("\"\"", screen);
    }

    [Fact]
    public void CrossHairIsDrawnAtTheCentreWhileOn()
    {
        // At the default screen the 32-pixel crosshair's top-left is 224,384, so its centre is
        // 240,400; OriginalOn is set back afterwards for later tests.
        Assert.Contains("crosshairTexture 224,384 32x32", Program.Start("Level1"));
        CrossHair.OriginalOn = false;
        Assert.DoesNotContain("crosshairTexture", Program.Do("wait 0.02"));
        CrossHair.OriginalOn = true;
    }

    [Fact]
    public void EachLevelShowsItsLabel()
    {
        // Each scene Level1 to Level35 shows a line ending in Level n.
        for (int n = 1; n <= 35; n++) Assert.Contains($"| Level {n}\n", Program.Start("Level" + n));
    }

    [Fact]
    public void AShakeRequestStartsOneShakeThatDiesDown()
    {
        Program.Start("Level1");
        CamDead shake = GameObject.Find("Main Camera").GetComponent<CamDead>();
        // Setting ShotShock starts a shake on the next frame and clears the flag; a second later
        // the shake has stopped.
        CamDead.ShotShock = true;
        Assert.Contains("shake yes", Program.Do("wait 0.02"));
        Assert.False(CamDead.ShotShock);
        Assert.Contains("shake no", Program.Do("wait 1"));
    }
}
