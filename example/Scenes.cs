// The scenes of the game, built as the host's stand-in for the engine's scene files. Textures and
// sounds are blank placeholders named after their fields.
using System;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Body parts of AShotMan as object name and tag; each gets a Collider so the host's hit
    /// command can target it by name.
    /// </summary>
    private static readonly string[,] parts =
    {
        { "HeadTag", "HeadTag" }, { "BodyTag", "BodyTag" }, { "RHand", "RHand" }, { "LHand", "LHand" }, { "RFo", "RFo" }, { "LFo", "LFo" },
        { "FHead", "FHead" }, { "BodyTag2", "FBody" }, { "RigtARM", "FHandRU" }, { "RightFore", "FHandRD" }, { "LeftFore", "FHandLD" },
        { "LeftARM", "FHandLU" }, { "RLEG", "FLegRU" }, { "RDOWNLEG", "FLegRD" }, { "LDOWNLEG", "FLegLD" }, { "LLEG", "FLegLU" },
    };

    /// <summary>Registers every scene that the game loads.</summary>
    public static void Register()
    {
        Engine.Scenes["Menu"] = Menu;
        Engine.Scenes["preload"] = () => Obj("Preload").AddComponent<LoadStage>();
        // Builds Level1 to Level35, the names LoadStage loads from Menu1.levelgo; past 35 it loads
        // Menu instead.
        for (int n = 1; n <= 35; n++)
        {
            // Copied on each pass because the for variable is shared by every iteration: without
            // the copy each lambda would read n after the loop, 36.
            int level = n;
            Engine.Scenes["Level" + n] = () => Level(level, false);
        }
        // Both build level 5; only 5new2 sets mode 2.
        Engine.Scenes["5new"] = () => Level(5, false);
        Engine.Scenes["5new2"] = () => Level(5, true);
    }

    private static void Menu()
    {
        GameM menu = Obj("Menu").AddComponent<GameM>();
        menu.Button1Pos = new Vector2(240, 300);
        menu.Button2Pos = new Vector2(240, 500);
        menu.Button1Size = new Vector2(200, 80);
        menu.StartSkin = new GUISkin();
    }

    private static void Level(int n, bool mode2)
    {
        GameObject blood = Engine.Prefab(Obj("Blood"));
        GameObject burst = Obj("Burst");
        burst.AddComponent<FailAn>();
        burst.transform.localScale = new Vector3(5, 5, 5);
        Engine.Prefab(burst);
        GameObject cam2 = Obj("Cam2");
        cam2.active = false;
        // Named and tagged Kinife; the host's hit command takes the last object with that tag,
        // which is the newest thrown copy.
        GameObject knife = Obj("Kinife", "Kinife");
        knife.AddComponent<Rigidbody>();
        knife.AddComponent<Collider>();
        knife.AddComponent<AudioSource>();
        Capult capult = knife.AddComponent<Capult>();
        capult.V = Obj("V", parent: knife);
        // At 720 degrees a second and a 0.02 second frame, the visual turns 14.4 degrees each
        // frame.
        capult.V.AddComponent<Rote>().speed = 720;
        capult.Blood = blood;
        capult.Cam2 = cam2;
        Fill(capult, "ShotSound", "ShotFireSound", "RatSound");
        // Prefab comes after V is a child, so V leaves the scene too; a thrown copy gets its own V
        // because Instantiate repoints fields at copied objects, while Blood and Cam2 stay shared.
        Engine.Prefab(knife);

        GameObject gui = Obj("GUI");
        gui.AddComponent<AudioSource>();
        GameMenu menu = gui.AddComponent<GameMenu>();
        Fill(menu, "MenuGui", "RetryGui", "NextGui", "ResumeGui");
        menu.Button1Pos = new Vector2(240, 300);
        menu.Button2Pos = new Vector2(240, 380);
        menu.Button3Pos = new Vector2(240, 460);
        menu.Button4Pos = new Vector2(240, 540);
        menu.Button1Size = menu.Button2Size = new Vector2(200, 60);
        GameButton pause = gui.AddComponent<GameButton>();
        // Insets count from the bottom-left: this 50 pixel button's top is 800 - 740 - 50 = 10
        // pixels down, the y the host prints.
        pause.RetryButton = Button(Obj("Pause", parent: gui), 420, 740, 50);
        pause.PauseGui = Obj("PauseGui", parent: gui);
        pause.PauseSound = new AudioClip { name = "PauseSound" };
        gui.AddComponent<DesInFo>().Button1Pos = new Vector2(60, 30);
        GameObject kin = Obj("KinText", parent: gui);
        kin.AddComponent<GUIText>();
        kin.AddComponent<KinText>();
        GameObject label = Obj("LevelText", parent: gui);
        label.AddComponent<GUIText>();
        // Adds the class named Level plus the number from the game's assembly, so 5new and 5new2
        // both use Level5.
        label.AddComponent(typeof(KinText).Assembly.GetType("Level" + n));

        FaceChoose choose = Obj("FaceChoose").AddComponent<FaceChoose>();
        choose.FaceGui = Obj("FaceGui");
        for (int i = 1; i <= 8; i++)
        {
            GameObject face = Obj("Face0" + i, parent: choose.FaceGui);
            face.active = i == 1;
            // Two rows of four: x is 20, 135, 250 or 365, y is 420 for faces 1 to 4 and 300 for 5
            // to 8; only Face01 starts active.
            Set(choose, "Face0" + i + "Button", Button(face, 20 + (i - 1) % 4 * 115, i <= 4 ? 420 : 300, 100));
            if (i > 1) Set(choose, "Face0" + i + "Gui", face);
        }

        GameObject camera = Obj("Main Camera", "MainCamera");
        // With identity rotation the camera's forward is (0,0,1), so a knife thrown at speed 20
        // moves 0.4 along z each frame.
        camera.transform.position = new Vector3(0, 1, -10);
        camera.AddComponent<AudioSource>();
        camera.AddComponent<CamDead>();
        fireeee thrower = camera.AddComponent<fireeee>();
        thrower.projectile = knife;
        thrower.KinNum = 5;
        thrower.WinNum = 1;
        thrower.GameMode2 = mode2;
        thrower.speed = 20;
        camera.AddComponent<CrossHair>().crosshairTexture = new Texture2D(32, 32) { name = "crosshairTexture" };

        GameObject man = Obj("AShotMan");
        FaceChange change = man.AddComponent<FaceChange>();
        change.Stand = true;
        for (int i = 1; i <= 8; i++)
        {
            GameObject model = Obj("Face" + i + "Stand", parent: man);
            // All models start inactive, so the host reports face none until one is turned on,
            // since Find sees only active objects.
            model.active = false;
            Set(change, "Face" + i + "Stand", model);
        }
        for (int i = 0; i < parts.GetLength(0); i++) Obj(parts[i, 0], parts[i, 1], man).AddComponent<Collider>();
        // Must follow the parts loop, which makes HeadTag an active scene object for Find.
        GameObject head = GameObject.Find("HeadTag");
        GameObject headP = Obj("HeadP", parent: head);
        headP.AddComponent<ParticleSystem>();
        headP.AddComponent<HeadP>();
        headP.AddComponent<CapultBlood>().Blood = blood;
        GameObject apple = Obj("Apple", parent: head);
        // Kinematic keeps the frame step from moving it; as a trigger, the host's hit sends it
        // OnTriggerEnter instead.
        apple.AddComponent<Rigidbody>().isKinematic = true;
        apple.AddComponent<Collider>().isTrigger = true;
        apple.AddComponent<FruitBow>().projectile2 = burst;
        Obj("Rat", "Rat").AddComponent<Collider>();
        Obj("Wall", "Wall").AddComponent<Collider>();
        if (mode2) Obj("WoodI", "Wall").AddComponent<Collider>();
    }

    private static GameObject Obj(string name, string tag = "Untagged", GameObject parent = null)
    {
        var o = new GameObject(name) { tag = tag };
        if (parent != null) o.transform.parent = parent.transform;
        return o;
    }

    /// <summary>A square GUITexture on the object, placed in pixels from the bottom-left.</summary>
    private static GUITexture Button(GameObject o, float x, float y, float size)
    {
        GUITexture button = o.AddComponent<GUITexture>();
        button.pixelInset = new Rect(x, y, size, size);
        return button;
    }

    /// <summary>Sets fields by their names, as a scene file does.</summary>
    private static void Set(object script, string field, object value)
    {
        // Takes only a public instance field; a name that matches none makes GetField return null
        // and this line throw.
        script.GetType().GetField(field).SetValue(script, value);
    }

    /// <summary>Gives each named texture or sound field a blank placeholder of its name.</summary>
    private static void Fill(object script, params string[] fields)
    {
        foreach (string field in fields)
            Set(script, field, script.GetType().GetField(field).FieldType == typeof(AudioClip) ? new AudioClip { name = field } : new Texture2D(200, 60) { name = field });
    }
}
