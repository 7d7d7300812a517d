// The scenes the scripts load, holding only the objects the scripts attach to, look up or read, with the
// inspector values they need. Art and sound are named blank placeholders.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class Game
{
    /// <summary>
    /// Field names set to true on a level's button and on its player, indexed by level - 1. Level
    /// 7, for example, sets "seven". There must be one entry for each of the 15 levels.
    /// </summary>
    static readonly string[] levelFlags = { "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
        "eleven", "twelve", "thirteen", "fourteen", "fifteen" };
    /// <summary>
    /// Integer division gives 15 / 5 = 3 pages of level buttons. Each page needs an entry in
    /// levelScripts and a page limit for the arrows.
    /// </summary>
    const int levels = 15, levelsPerPage = 5;

    /// <summary>
    /// Set as Host.buildScene and called by Host.Load after the unkept objects are removed. Each
    /// script added here gets Awake as it is attached and Start before Load returns. "level_N" is
    /// accepted only for N from 1 to 15, so "level_0" and "level_16" are not found, and
    /// "level_endless" is matched first as Level(0).
    /// </summary>
    void Build(string scene)
    {
        output.WriteLine($"scene: {scene}");
        // Cleared so that the next command other than wait runs one frame before it acts on the
        // new scene.
        drawn = false;
        if (scene == "Splash")
        {
            Add("State", null, typeof(load_variables), typeof(Temp_DontDestroyOnLoad));
            Add("Splash", null, typeof(load_menu));
        }
        else if (scene == "PA - Main Menu")
            MainMenu();
        else if (scene == "PA - Load Game")
            Add("Loader", null, typeof(load_game));
        else if (scene == "level_endless")
            Level(0);
        else if (scene.StartsWith("level_") && int.TryParse(scene.Substring(6), out var level) && level >= 1 && level <= levels)
            Level(level);
        else
            output.WriteLine($"{scene}: not found");
    }

    /// <summary>
    /// Builds three menus, all present at once: Menu1 with the main buttons, Menu2 with the level
    /// pages and Menu3 with the store. The decorations follow.
    /// </summary>
    void MainMenu()
    {
        Add("Main Camera", null, typeof(Camera), typeof(Animation));
        Add("Variables", null, typeof(variables));
        Audio("PressedAudio", "ReleasedAudio", "Toggle", "BuyAudio", "EquipAudio");
        // With throws an ArgumentException when no component of the object has a public field of
        // that name. A renamed field therefore fails while the scene is being built.
        Add("Music", null, typeof(AudioSource)).With("isPlaying", true);

        var menu = Menu(1);
        Button("Play", menu, "PlayPress", "PlayRelease", typeof(MM_play));
        Button("Endless", menu, "EndlessModePress", "EndlessModeRelease", typeof(MM_endless_mode));
        Button("Quit", menu, "QuitPress", "QuitRelease", typeof(MM_quit));
        Button("Store", menu, "EnterStore", "FingerUp", typeof(store_touch));
        // Down on the "MusicOn" icon sends MusicOff, and down on "MusicOff" sends MusicOn. Both
        // use the same three component types and differ only in their values.
        Button("MusicOn", menu, "MusicOff", "FingerUp", typeof(CanvasGroup), typeof(music_toggle_icon), typeof(music_on_off))
            .With("on", true, "vol", 0.5f);
        Button("MusicOff", menu, "MusicOn", "FingerUp", typeof(CanvasGroup), typeof(music_toggle_icon), typeof(music_on_off))
            .With("off", true, "vol", 0.5f, "onSound", true);

        menu = Menu(2);
        // Indexed by page - 1, so every button on page 2 gets MM_level_2.
        var levelScripts = new[] { typeof(MM_level_1), typeof(MM_level_2), typeof(MM_level_3) };
        for (var page = 1; page <= levels / levelsPerPage; page++)
        {
            var pageObject = Add("Page" + page, menu, typeof(RectTransform), typeof(CanvasGroup), typeof(MM_toggle_page)).With("currentPage", page);
            // Page p holds levels p*5-4 to p*5; page 2, for example, holds levels 6 to 10.
            for (var level = page * levelsPerPage - levelsPerPage + 1; level <= page * levelsPerPage; level++)
            {
                // Level 1 has no lock: a new player must be able to start it.
                var types = new[] { typeof(CanvasGroup), levelScripts[page - 1], typeof(Text), typeof(MM_stars_text) }
                    .Concat(level > 1 ? new[] { typeof(MM_toggle_level) } : new Type[0]).ToArray();
                // Level 7's button, for example, gets setMapName "level_7" and seven = true.
                var button = Button("Level" + level, pageObject, "LevelPress", "LevelRelease", types)
                    .With("setMapName", "level_" + level, levelFlags[level - 1], true);
                button.With("level", Add($"Level{level}Label", button, typeof(RectTransform)));
                // A button gets as many digit children as its page number: Level3 has
                // Level3Digit1, while Level12 has Digit1 to Digit3.
                for (var digit = 1; digit <= page; digit++)
                    button.With("number" + digit, Add($"Level{level}Digit{digit}", button, typeof(RectTransform)));
                // Only buttons from level 2 on carry MM_toggle_level. Setting levelNumber on level
                // 1 would make With throw.
                if (level > 1)
                    button.With("levelNumber", level);
            }
        }
        // "Next" sets the field "next" and "Prev" sets "prev". Both arrows share the press and
        // release methods, and pageLimit is the 3 pages.
        foreach (var arrow in new[] { "Next", "Prev" })
            Button(arrow, menu, "ArrowPress", "ArrowRelease", typeof(CanvasGroup), typeof(MM_toggle_arrow), typeof(MM_next_prev_page))
                .With(arrow.ToLower(), true, "pageLimit", levels / levelsPerPage);
        Button("Back", menu, "BackPress", "BackRelease", typeof(MM_back));

        menu = Menu(3);
        // Same arrow scripts for the store, with their own page limit of 8.
        foreach (var arrow in new[] { "Next", "Prev" })
            Button("Skin" + arrow, menu, "ArrowPress", "ArrowRelease", typeof(CanvasGroup), typeof(STORE_toggle_arrow), typeof(STORE_next_prev_page))
                .With(arrow.ToLower(), true, "pageLimit", 8);
        // Skins gives nine name and value pairs, skin0 to skin8, each a Texture named after its
        // field.
        Add("Skin", menu, typeof(RectTransform), typeof(RawImage), typeof(CanvasGroup), typeof(STORE_skins)).With(Skins<Texture>());
        Add("Price", menu, typeof(RectTransform), typeof(Text), typeof(STORE_price));
        Add("PriceStar", menu, typeof(RectTransform), typeof(RawImage), typeof(STORE_price_star));
        Add("Money", menu, typeof(RectTransform), typeof(Text), typeof(STORE_money));
        Button("Buy", menu, "BuyPress", "BuyRelease", typeof(CanvasGroup), typeof(STORE_buy_toggle), typeof(STORE_buy));
        Button("Equip", menu, "EquipPress", "EquipRelease", typeof(CanvasGroup), typeof(STORE_equip_toggle), typeof(STORE_equip));
        Button("StoreBack", menu, "BackPress", "BackRelease", typeof(MM_back));

        Add("Logo", null, typeof(RectTransform), typeof(MM_logo_expand)).With("expandMax", 1f);
        Add("Fade", null, typeof(RectTransform), typeof(CanvasGroup), typeof(MM_fade_in)).With("fadeTime", 2f, "removeRaycast", true);
        Add("Poop", null, typeof(WP_idle_prop));
        Add("Windmill", null, typeof(WP_rotate)).With("Zaxis", 100f);
        Add("Coin", null, typeof(Temp_Rotate)).With("Yaxis", 150f);
        Add("TapMessage", null, typeof(RectTransform), typeof(CanvasGroup), typeof(Temp_Fade_Color)).With("divided", 1f);
        Add("Hint", null, typeof(RectTransform), typeof(Temp_Wait_and_Destroy)).With("wait", 3f);
    }

    // A level map, or level_endless for 0.
    void Level(int level)
    {
        // In a level the camera also holds the scripts that move it and restore the volume; "clip"
        // names its animation.
        Add("Main Camera", null, typeof(Camera), typeof(Animation), typeof(AudioListener), typeof(camera_movement), typeof(Restore_Volume))
            .With("clip", "camera_shake");
        // Kept in a variable because endless mode attaches one more script to this same object
        // further down.
        var state = Add("Variables", null, typeof(variables), typeof(power_up_variables), typeof(pause_game));
        Audio("PressedAudio", "ReleasedAudio", "Death", "PowerJump", "PowerSlowMotion", "Land", "FinishSound", "Stars", "PauseAudio");
        Add("Music", null, typeof(AudioSource), typeof(AudioLowPassFilter), typeof(music_toggle_icon), typeof(pause_audio),
            typeof(finish_stop_music), typeof(music_filter)).With("isPlaying", true, "enabled", false, "vol", 0.5f);
        Add("SceneryBack", null, typeof(Animation)).With("clip", "gp_scenery_movement", "playing", "gp_scenery_movement");

        // The player gets nine skin sprites and nine jump clips. Range(1, 9) yields jump1 to
        // jump9.
        var player = Add("Player", null, typeof(SpriteRenderer), typeof(Rigidbody), typeof(ConstantForce), typeof(AudioSource),
            typeof(BoxCollider), typeof(poop_jump), typeof(poop_skin), typeof(poop_color), typeof(poop_power_ups), typeof(poop_finish),
            typeof(poop_kill)).With(Skins<Sprite>()).With("jumpSounds", Enumerable.Range(1, 9).Select(n => new AudioClip { name = "jump" + n }).ToArray());
        player.tag = "PlayerPoop";
        // The feet are a child of the player, so they move with it. They carry their own collider
        // for ground contacts, told apart by the tag.
        Add("Feet", player, typeof(BoxCollider)).tag = "JumpTrigger";
        Add("Ground", null, typeof(BoxCollider), typeof(collision_reset)).With("obstacle", false);
        Add("JumpBoost", null, typeof(MeshRenderer), typeof(BoxCollider), typeof(power_up_renderer)).With("jumpCube", true).tag = "JumpBoost";
        Add("SlowMotion", null, typeof(MeshRenderer), typeof(BoxCollider), typeof(power_up_renderer)).With("slowMotionCube", true).tag = "SlowMotion";

        var hud = Add("HUD", null, typeof(RectTransform), typeof(CanvasGroup), typeof(pause_panels));
        Button("PauseButton", hud, "PauseGame", null, typeof(pause_button));
        // Overrides Button's wiring: tapping the jump area sends Jump to the player's scripts, and
        // nothing on release. As a child of the HUD, it is blocked whenever the HUD's CanvasGroup
        // lets no raycast through.
        taps[Add("JumpArea", hud, typeof(RectTransform))] = (player, "Jump", null);
        Add("FPS", hud, typeof(RectTransform), typeof(Text), typeof(FPS));
        var panel = Add("PausePanel", null, typeof(RectTransform), typeof(CanvasGroup), typeof(pause_panels)).With("pausePanel", true);
        Button("Resume", panel, "ResumePress", "ResumeRelease", typeof(PS_resume));
        Button("PauseMainMenu", panel, "MainMenuPress", "MainMenuRelease", typeof(PS_main_menu)).With("setMapName", "PA - Main Menu");
        panel = Add("FinishPanel", null, typeof(RectTransform), typeof(CanvasGroup), typeof(finish_toggle_hud));
        // Stars 1 to 3 get timers of 0.5, 1.0 and 1.5 s.
        for (var star = 1; star <= 3; star++)
            Add("Star" + star, panel, typeof(RectTransform), typeof(RawImage), typeof(finish_toggle_stars)).With("starNumber", star, "timer", 0.5f * star);
        // Level 15 leads back to the main menu; every lower level, 0 included, leads to
        // level_(N+1), so endless mode's Next loads level_1. nextMapNumber is always N + 1, 16
        // after level 15.
        Button("Next", panel, "NextPress", "NextRelease", typeof(FIN_next))
            .With("setMapName", level < levels ? "level_" + (level + 1) : "PA - Main Menu", "nextMapNumber", level + 1);
        Button("FinishMainMenu", panel, "MainMenuPress", "MainMenuRelease", typeof(FIN_main_menu))
            .With("setMapName", "PA - Main Menu", "nextMapNumber", level + 1);
        Add("Fade", null, typeof(RectTransform), typeof(CanvasGroup), typeof(fade_in_game));

        // Maps get their level flag, three obstacles at x = 40, 80 and 120, and a finish line. The
        // return keeps the endless objects out of them.
        if (level > 0)
        {
            player.With(levelFlags[level - 1], true);
            for (var obstacle = 1; obstacle <= 3; obstacle++)
                Add("Obstacle" + obstacle, null, typeof(BoxCollider), typeof(collision_reset), typeof(obstacle_movement)).transform.position = new Vector3(40 * obstacle, 0, 0);
            Add("FinishLine", null, typeof(BoxCollider)).tag = "FinishLine";
            return;
        }

        // AddComponent runs Awake at once. Start follows when Load runs StartDue after this method
        // returns.
        state.AddComponent<endless_earn_stars>();
        var spawner = Add("ObstacleSpawner", null, typeof(obstacle_spawner));
        for (var point = 1; point <= 4; point++)
        {
            // Spawn points are bare objects at x = 60, y = 2, 4, 6 and 8; only their transforms
            // are handed to the spawner.
            var spawnPoint = Add("SpawnPoint" + point, null);
            spawnPoint.transform.position = new Vector3(60, 2 * point, 0);
            spawner.With("spawnPoint" + point, spawnPoint.transform);
        }
        // The obstacles come with their ground pieces, as every collision_reset goes on a fail.
        foreach (var obstacle in new[] { "11", "12", "21", "22", "23", "31", "32", "33", "34", "41", "42", "43" })
        {
            // Taken out of the scene's roots before its children are added. Host.Objects walks
            // only the roots, so neither the prefab nor its Block and GroundPiece can be found,
            // started or updated; only the copies can.
            var prefab = Host.Prefab(Add("Obstacle" + obstacle, null, typeof(obstacle_movement), typeof(endless_fail_destroy)));
            Add("Block", prefab, typeof(BoxCollider), typeof(collision_reset));
            Add("GroundPiece", prefab, typeof(BoxCollider), typeof(collision_reset)).With("obstacle", false);
            // The field name follows the code, so "Obstacle21" goes into obstacle21.
            spawner.With("obstacle" + obstacle, prefab);
        }
        // Each spawner below gets a bare point in the scene and a prefab held out of it, which
        // Instantiate copies as "NAME(Clone)".
        Add("ScenerySpawner", null, typeof(scenery_spawner)).With("bushSpawnPoint", Add("BushSpawnPoint", null).transform,
            "bushPrefab", Host.Prefab(Add("Bush", null, typeof(obstacle_movement), typeof(scenery_destroy), typeof(scenery_kill))));
        Add("NewBestSpawner", null, typeof(new_best_spawner)).With("spawnPoint", Add("NewBestPoint", null).transform,
            "newBestPrefab", Host.Prefab(Add("NewBestMark", null, typeof(endless_mark_movement))));
        Add("ConfettiSpawner", null, typeof(confetti_spawner)).With("confettiSpawner", Add("ConfettiPoint", null).transform,
            "confetti", Host.Prefab(Add("Confetti", null, typeof(Temp_Wait_and_Destroy)).With("wait", 2f)));
        // The four texts share endless_distance and differ only in their flags: current distance,
        // best, last, and best at the start.
        Add("Distance", hud, typeof(RectTransform), typeof(Text), typeof(endless_distance)).With("current", true);
        Add("Best", hud, typeof(RectTransform), typeof(Text), typeof(CanvasGroup), typeof(endless_distance), typeof(endless_fade_distance))
            .With("best", true, "newBest", true);
        Add("Last", hud, typeof(RectTransform), typeof(Text), typeof(CanvasGroup), typeof(endless_distance), typeof(endless_fade_distance))
            .With("last", true);
        Add("StartBest", hud, typeof(RectTransform), typeof(Text), typeof(CanvasGroup), typeof(endless_distance), typeof(endless_fade_distance))
            .With("best", true, "start", true);
        Add("Added", hud, typeof(RectTransform), typeof(Text), typeof(CanvasGroup), typeof(endless_added_text), typeof(endless_fade_added_stars));
    }

    /// <summary>
    /// The constructor attaches the components, calling Awake, and registers the object as a root
    /// before the parent is set. So Awake sees no parent and none of the values With sets
    /// afterwards.
    /// </summary>
    static GameObject Add(string name, GameObject parent, params Type[] components)
    {
        var obj = new GameObject(name, components);
        // With a null parent the setter takes the object out of the roots and adds it back, so it
        // stays a root.
        obj.transform.parent = parent?.transform;
        return obj;
    }

    // A touchable object, with the methods its EventTrigger calls on pointer down and up.
    GameObject Button(string name, GameObject parent, string down, string up, params Type[] components)
    {
        // Prepended so the transform is a RectTransform. The constructor skips Transform types
        // among the rest, so a RectTransform also listed by the caller adds nothing.
        var button = Add(name, parent, components.Prepend(typeof(RectTransform)).ToArray());
        taps[button] = (button, down, up);
        return button;
    }

    /// <summary>
    /// Each menu's number goes into its MM_toggle_menu's currentMenu.
    /// </summary>
    static GameObject Menu(int number) =>
        Add("Menu" + number, null, typeof(RectTransform), typeof(CanvasGroup), typeof(MM_toggle_menu)).With("currentMenu", number);

    /// <summary>
    /// Sound objects carrying only an AudioSource, each named after the sound it plays.
    /// </summary>
    static void Audio(params string[] names)
    {
        foreach (var name in names)
            Add(name, null, typeof(AudioSource));
    }

    /// <summary>
    /// Range(0, 9) yields 0 to 8. The result is 18 values alternating the field name and a new T
    /// with that name.
    /// </summary>
    static object[] Skins<T>() where T : UnityEngine.Object, new() =>
        Enumerable.Range(0, 9).SelectMany(n => new object[] { "skin" + n, new T { name = "skin" + n } }).ToArray();
}

static class Inspector
{
    // Sets inspector values, name then value, on every component of the object that has a field of that name.
    public static GameObject With(this GameObject obj, params object[] values)
    {
        // Values come in name and value pairs; an odd count fails with an index out of range on
        // the last name.
        for (var i = 0; i < values.Length; i += 2)
        {
            var set = false;
            foreach (var component in obj.GetComponents<Component>())
            {
                // Type.GetField with only a name finds public instance fields. Every component
                // declaring the name is set, so two scripts with "vol" both get it.
                var field = component.GetType().GetField((string)values[i]);
                // A value whose type does not match the field makes SetValue throw an
                // ArgumentException.
                field?.SetValue(component, values[i + 1]);
                set |= field != null;
            }
            if (!set)
                throw new ArgumentException($"{obj.name} has no field {values[i]}");
        }
        // Returned so calls can be chained, as Level does when setting the player's skins and then
        // its jump sounds.
        return obj;
    }
}
