/*
 * Builds every scene of the build in code and registers each builder under its scene name with
 * EngineHost. Register must run before any scene loads: it creates the audio library, the mixer
 * and the note sprites, and every builder reuses them. A builder makes a canvas and objects, adds
 * the project's components, and then calls Wire, which sets serialized fields by reflection from
 * name/value pairs and fills any field still null with a blank engine object. OnClick and Back add
 * button listeners afterwards, because OnClick reads the fields that Wire set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

// The build's scenes for the engine stand-in, as the editor would have saved them: each builds its
// root objects with the project's MonoBehaviours. The art is not in the repository, so inspector
// references are blank placeholders (see Wire).
public static class Scenes
{
    const int NoteCount = 20; // note pages, one per level that may hold a note (levels 1-20)
    const int InventorySlots = 5; // HUD slots; Game keeps five per-slot velocities
    /// <summary>
    /// These three are shared by every scene and are set once in Register, so a builder that runs
    /// before Register would wire nulls.
    /// </summary>
    static AudioLib audioLib;
    static AudioMixer mixer;
    static Sprite[] noteGraphics;

    // The inventory items each level's registry (src/LevelBase<n>.cs) registers, "NNN/item" for
    // inventorySlot.NNN/item, in registration order.
    static readonly Dictionary<int, string> inventoryItems = new Dictionary<int, string> {
        { 1, "001/itemTriangleKey 000/itemBallKey 002/itemKey" },
        { 2, "001/itemCircle2 000/itemCircle1 002/itemKey" },
        { 3, "005/itemCenterDoorKey 004/itemStarKey 003/itemTriangle2 001/itemPuzzlePiece 002/itemTriangle1 000/itemKey" },
        { 4, "002/itemBallHandle 003/itemBall 001/itemKey 000/itemScrewdriver" },
        { 5, "000/itemKey 001/itemBattery1 002/itemBattery2" },
        { 6, "004/itemHandle 003/itemRubber 000/itemKey 001/itemGear1 002/itemGear2" },
        { 7, "000/itemKey 001/itemLever 002/itemGoldenpart" },
        { 8, "000/itemKey" },
        { 9, "002/itemSecure2 000/itemKey 001/itemSecure1" },
        { 10, "000/itemPuzzleKey 001/itemKey" },
        { 11, "000/itemSquare 001/itemStar 002/itemTri 003/itemCircle 004/itemRod 005/itemKey" },
        { 12, "001/itemRot1 002/itemRot2 000/itemKey" },
        { 13, "003/itemLever 000/itemTri 001/itemFour 002/itemKey" },
        { 14, "000/itemCanister 001/itemWire 002/itemKey" },
        { 15, "002/itemKey3 001/itemKey2 000/itemKey1" },
        { 16, "004/itemRotator3 003/itemRotator4 001/itemRotator2 000/itemRotator1 002/itemKey" },
        { 17, "000/itemBall 001/item_key" },
        { 18, "000/itemSlider1 001/itemSlider2 002/itemKey 003/itemSlider4 004/itemSlider3" },
        { 19, "004/itemRingP4 003/itemRingP3 001/itemRingP2 000/itemRingP1 002/itemKey" },
        { 20, "002/itemOpener 000/itemToken1 001/itemToken2 003/itemKey 004/itemGear 005/itemToken3" },
        { 21, "000/itemEight 001/itemLever1 002/itemKey 003/itemLever2 005/itemCircle 006/itemSquare 007/itemPin" },
        { 22, "000/itemRound 001/itemFour 002/itemKey" },
        { 23, "000/itemTri1 001/itemTri2 002/itemKey 003/itemTri3" },
        { 24, "000/itemValve1 001/itemValve2 002/itemKey 003/itemValve3 005/itemOpener" },
        { 25, "000/itemCricle 001/itemSquare 002/itemKey 003/itemPatch" },
        { 1000, "002/itemKey" },
        { 1001, "002/itemKey" },
    };

    // Where each cage keeps the parts Game holds (the paths its registry uses).
    static string RotationBase(int n) => n == 1001 ? "rootObject/CageRotationBase"
        : n == 16 || (n >= 18 && n <= 25) ? "rootObject/CageBaseEmpty/baseRotation/CageRotationBase" : "rootObject/CageBaseEmpty/CageRotationBase";
    /// <summary>
    /// BaseStatic uses the ".001" path only for level 17. The RotationBase above returns, for
    /// example, "rootObject/CageRotationBase" for 1001, the baseRotation path for 16 and for 18 to
    /// 25, and the plain path for 17, 1000 and levels 1 to 15.
    /// </summary>
    static string BaseStatic(int n) => n == 17 ? "rootObject/CageBaseStatic.001" : "rootObject/CageBaseStatic";

    public static void Register()
    {
        audioLib = MakeAudioLib();
        // The mixer has three groups: Master, plus Sfx and Soundtrack below it.
        mixer = AudioMixer.Create("MasterMixer", "Master", "Master/Sfx", "Master/Soundtrack");
        foreach (string v in new[] { "MasterVolume", "SfxVolume", "SoundtrackVolume" }) mixer.SetFloat(v, 0f);
        // Builds twenty sprites named "note1" to "note20", in that order.
        noteGraphics = Enumerable.Range(1, NoteCount).Select(i => BlankSprite("note" + i)).ToArray();

        EngineHost.RegisterScene("Loading", Loading);
        EngineHost.RegisterScene("LevelSelect", LevelSelect);
        EngineHost.RegisterScene("Ads", Ads);
        // The copy is needed because a for loop shares one variable across iterations. Without it,
        // every lambda would see k after the loop ends (6) and build "Room6".
        for (int k = 1; k <= 5; k++) { int env = k; EngineHost.RegisterScene("Environment" + env, () => Environment(env)); }
        // Registers one scene per key: "Level1" to "Level25", "Level1000" and "Level1001". A
        // foreach variable is fresh on each iteration, so each lambda keeps its own n.
        foreach (int n in inventoryItems.Keys) EngineHost.RegisterScene("Level" + n, () => Level(n));
        EngineHost.RegisterScene("Level0", Tree);
        EngineHost.RegisterScene("Bird", Bird);
        // The flying eagle is a separate empty object, and nothing here connects it to the Eagle.
        EngineHost.RegisterScene("Eagle", () => { Wire(new GameObject("EagleStanding").AddComponent<Eagle>(), "flyAwayDelay", 1f); new GameObject("EagleFly"); });
        EngineHost.RegisterScene("Dove", () => { GameObject g = new GameObject("Dove"); Wire(g.AddComponent<Dove>(), "doveFlightAnimator", g.AddComponent<Animator>(), "flyAwayDelay", 1f); });
    }

    static void Loading()
    {
        // The Loading component is wired with nothing but blanks on the canvas.
        Wire(Canvas().gameObject.AddComponent<Loading>());
    }

    static void LevelSelect()
    {
        Transform ui = Canvas();
        Menu menu = ui.gameObject.AddComponent<Menu>();
        // The level dialog starts hidden, and the level-select back button further down uses it as
        // its guard.
        GameObject levelSelect = Obj("levelSelectScreen", ui), dialog = Obj("levelDialog", ui, false);
        // PageScrollMenu sits on a ScrollRect object and gets four blank page indicators.
        Wire(Add<ScrollRect>("packPager", levelSelect.transform).gameObject.AddComponent<PageScrollMenu>(), "pageIndicators", 4);
        // While the level dialog is showing, Escape does not press this button, so the dialog's
        // own close button handles it.
        Back(levelSelect.transform, dialog, () => menu.FadeToScreen(0));
        GameObject[] overlays = Objs("bonusButtonOverlays", 3, levelSelect.transform);
        // The parentheses keep the suffix one number. With ProductBonusBase followed by i + 1, the
        // ids end in "1", "2" and "3"; without them, i = 0 would append "0" and then "1", giving
        // "01".
        for (int i = 0; i < 3; i++) Price(overlays[i], Products.ProductBonusBase + (i + 1), "buyBonus", true);
        GameObject birds = new GameObject("treeBirds");
        // Each bird's animation offset grows by 0.13 per index, so bird 0 starts at 0 and bird 19
        // at 2.47.
        for (int i = 0; i < 20; i++)
        {
            GameObject bird = Obj("LowPolyBird" + i, birds.transform);
            bird.AddComponent<Animator>();
            Wire(bird.AddComponent<LowPolyBird>(), "offset", i * 0.13f, "speed", 1f);
        }
        // Integer values give array fields that many blanks, for example three for
        // bonusButtonOverlaysPlay. The Price helper returns the object it labels, so the call can
        // sit inline as a field value.
        Wire(menu, "fadeTime", 0.5f, "levelSelectScreen", levelSelect, "levelDialog", dialog,
            "levelSelectButtons", Enumerable.Range(1, 5).Select(i => LevelButton(i, dialog.transform)).ToArray(),
            "notesScreen", Notes(ui, false, out _).gameObject, "birds", birds,
            "hapticFeedback", Add<Text>("hapticFeedback", Obj("hapticRow", ui).transform),
            "buyNoAdsButton", Price(Add<Button>("buyNoAdsButton", ui).gameObject, Products.ProductNoAds, "buyNoAds").GetComponent<Button>(),
            "vipPanelButton", Price(Obj("vipPanelButton", ui), Products.ProductVip, "buyVip"),
            "gemsDialog", Price(Obj("gemsDialog", ui, false), Products.ProductGems, "buyGems"),
            "packFinishDialog", Objs("packFinishDialog", 5, ui, false), "gameFinishDialog", Obj("gameFinishDialog", ui, false),
            "epilogueFinishDialog", Obj("epilogueFinishDialog", ui, false), "bonusButtonOverlays", overlays,
            "bonusButtonOverlaysPlay", 3, "packChecks", 5, "postProcessVolumes", 3, "noteGraphics", noteGraphics,
            "audioLib", audioLib, "masterMixer", mixer);
        // This must follow Wire. Each named field has to hold an object by now, either set above
        // or given a blank by Wire's fill step, or OnClick would dereference null.
        OnClick(menu, ("restoreButton", menu.Restore), ("buyNoAdsButton", menu.buyNoAds), ("vipPanelButton", menu.buyVip),
            ("buttonAchievements", menu.ShowAchievements), ("buttonGooglePlayServicesLogin", menu.googlePlayServicesLogin),
            ("buttonGooglePlayServicesLogout", menu.googlePlayServicesLogout), ("moreGamesButton", menu.openMoreGamesPromoLink),
            ("arModeToggle", menu.ToggleArMode), ("endLevelPlay", () => menu.levelButtonClick(1000)), // the epilogue's play button
            ("levelSelectScreen/treeButton", menu.loadTreeScene), ("gemsDialog/buyButton", menu.buyGems),
            ("optionsScreen/musicButton", menu.ToggleMusic), ("optionsScreen/soundButton", menu.ToggleSound),
            ("optionsScreen/qualityButton", menu.CycleGraphicsQualityLevel), ("hapticFeedback", menu.toggleHapticFeedback),
            ("crossPromoScreen/linkButton", menu.openCrossPromoLink), ("moreGamesScreen/promoButton", menu.openPromoLink),
            ("rateNowScreen/rateButton", menu.RateGame));
        // Pack buttons packButton0 to packButton4 are made below levelSelectScreen, and each opens
        // the level dialog for its own pack.
        foreach (int pack in Enumerable.Range(0, 5)) OnClick(menu, ("levelSelectScreen/packButton" + pack, () => menu.showLevelDialog(pack)));
        // The start screen's buttons to the menu's screens (FadeToScreen's order), each with its way back
        // (level select's is above).
        string[] screens = "startScreen levelSelectScreen gameModeScreen optionsScreen settingsScreen moreGamesScreen creditsScreen noCameraScreen buyNoAdsScreen notesScreen".Split(' ');
        // The start screen gets a button for every screen except itself, noCameraScreen and
        // buyNoAdsScreen. For example, i = 3 adds "startScreen/optionsScreenButton", which fades
        // to screen 3, and gives optionsScreen a back button to screen 0.
        foreach (int i in new[] { 1, 2, 3, 4, 5, 6, 9 })
        {
            OnClick(menu, ("startScreen/" + screens[i] + "Button", () => menu.FadeToScreen(i)));
            // Transform.Find searches only the canvas's direct children, inactive ones included,
            // and returns the first match. The screen must exist there, or Back fails on a null
            // parent.
            if (i > 1) Back(ui.Find(screens[i]), null, () => menu.FadeToScreen(0));
        }
        // The dialogs' close buttons hide them; a finished pack's then lets the menu show what comes next.
        foreach (GameObject d in menu.packFinishDialog.Concat(new[] { dialog, menu.gemsDialog, menu.gameFinishDialog, menu.epilogueFinishDialog }))
        {
            Button close = Add<Button>("closeButton", d.transform);
            // d is a foreach variable, so each close button hides its own dialog.
            close.onClick.AddListener(() => d.SetActive(false));
            // UnityEvent listeners run in the order they were added, so a pack dialog is already
            // hidden when packFinishDialogClosed runs.
            if (menu.packFinishDialog.Contains(d)) close.onClick.AddListener(menu.packFinishDialogClosed);
        }
    }

    static LevelButtonNew LevelButton(int i, Transform parent)
    {
        GameObject g = Obj("levelButton" + i, parent);
        g.AddComponent<Button>();
        // The gems array gets three blank entries.
        return Wire(g.AddComponent<LevelButtonNew>(), "gems", 3);
    }

    static void Ads()
    {
        Transform ui = Canvas();
        // The error screen starts hidden, and its retry and close buttons are attached on the next
        // line.
        AdsScreen ads = Wire(ui.gameObject.AddComponent<AdsScreen>(), "errorScreen", Obj("errorScreen", ui, false));
        OnClick(ads, ("errorScreen/retryButton", ads.LoadNextLevel), ("errorScreen/closeButton", ads.HideErrorScreen));
    }

    static void Environment(int k)
    {
        GameObject room = new GameObject("Room" + k);
        Obj("Walls", room.transform).AddComponent<MeshRenderer>();
        // The level loader gets the room as its environment, and an EventSystem is added so UI
        // input has a dispatcher.
        Wire(new GameObject("LoadCurrentLevelOnStart").AddComponent<LoadCurrentLevelOnStart>(), "environment", room);
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    static void Level(int n)
    {
        // The MainCamera tag makes this the camera that Camera.main returns.
        Camera camera = new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        Transform ui = Canvas();
        Wire(camera.gameObject.AddComponent<CustomSizeRenderTarget>(), "targetCamera", camera, "targetImage", Add<RawImage>("renderTarget", ui));
        GameObject hud = Obj("normalModeScreen", ui), bar = Obj("inventory", hud.transform);
        // The component is added inactive, so OnEnable does not run while the scene is being
        // built.
        hintAdScreen hint = Add<hintAdScreen>("hintAdScreen", ui, false); // its OnEnable needs Game.Start first
        Wire(hint, "adErrorScreen", Rect(Obj("adErrorScreen", hint.transform, false)));
        OptionsScreen options = Wire(Add<OptionsScreen>("optionsScreen", ui, false));
        NotesScreen notes = Notes(ui, true, out GameObject grid);
        // The cage is built before Game is wired because the Game's wiring looks up the cage's
        // parts by path.
        GameObject cage = Cage(n, out GameObject[] items);
        // Game gets its own child object under the canvas, so Blank puts Game's unset UI fields
        // below that child.
        Game game = Add<Game>("Game", ui);
        Back(options.transform, null, game.HideOptionsScreen);
        GameObject settings = Obj("settingsScreen", ui, false), ar = Obj("arModeScreen", ui);
        Back(settings.transform, null, game.ShowOptionsScreen);
        // notesButtons exists only because Notes was called with inGame true. The menu's copy has
        // no such child.
        Back(grid.transform.Find("notesButtons"), null, notes.hideNotes);
        // If the level's animation asset cannot be loaded, cageAnimation stays null, because
        // Wire's fill step makes no blank for a TextAsset. The intro curves run from time 0 to 1:
        // angle from π to 0, height from 2 to 1 and distance from 3 to 1.75.
        Wire(game, "fadeScreenRefrence", Wire(Add<FadeScreen>("fadeScreen", ui), "noteImages", 27),
            "normalModeScreenRefrence", Rect(hud), "normalModeHelpButton", Obj("normalModeHelpButton", hud.transform),
            "unzoomButton", Rect(Obj("unzoomButton", hud.transform)), "arModeScreenRefrence", Rect(ar),
            "arModeHelpButton", Obj("arModeHelpButton", ar.transform),
            "placeCageScreenRefrence", Rect(Wire(Add<PlaceCageScreen>("placeCageScreen", ui))),
            "optionsScreenRefrence", Rect(options), "settingsScreenRefrence", Rect(settings),
            "notesGridRefrence", Rect(grid), "notesScreenRefrence", notes, "hintAdScreenRefrence", Rect(hint),
            "buyNoAdsScreenRefrence", Rect(Obj("buyNoAdsScreen", ui, false)), "gemTutorialScreenReference", Rect(Obj("gemTutorialScreen", ui, false)),
            "crossPromo", Rect(Obj("crossPromo", ui, false)), "hapticFeedback", Add<Text>("hapticFeedback", Obj("hapticRow", ui).transform),
            "canvas", ui.GetComponent<Canvas>(), "inventorySlots", Objs("inventorySlot", InventorySlots, bar.transform).Select(Rect).ToArray(),
            "inventoryItems", items, "noteGraphics", noteGraphics, "gemsText", 1, "postProcessVolumes", 3, "sceneCamera", camera,
            "cage", cage, "rootObject", cage.transform.Find("rootObject").gameObject,
            "cageRotationBase", cage.transform.Find(RotationBase(n)).gameObject, "cageBaseStatic", cage.transform.Find(BaseStatic(n)).gameObject,
            "cageAnimation", Resources.Load<TextAsset>("Animations/Level" + n), "audioLib", audioLib, "masterMixer", mixer,
            // The intro orbit ends where the free camera starts (angle 0, height 1, distance 1.75).
            "introCameraAngleAnimation", Ease(Mathf.PI, 0),
            "introCameraHeightAnimation", Ease(2f, 1f),
            "introCameraDistanceAnimation", Ease(3f, 1.75f));
        // A path such as "optionsScreenRefrence/musicButton" reads the RectTransform field, takes
        // its object (the options screen) and makes a musicButton below it.
        OnClick(game, ("unzoomButton", game.UnzoomCamera), ("restoreButton", game.Restore),
            ("normalModeHelpButton", game.ShowHintAdScreen), ("arModeHelpButton", game.ShowHintAdScreen),
            ("optionsScreenRefrence/musicButton", game.ToggleMusic), ("optionsScreenRefrence/soundButton", game.ToggleSound),
            ("optionsScreenRefrence/qualityButton", game.CycleGraphicsQualityLevel), ("hapticFeedback", game.toggleHapticFeedback),
            ("optionsScreenRefrence/settingsButton", game.ShowSettingsScreen), ("optionsScreenRefrence/achievementsButton", game.ShowAchievementsScreen),
            ("optionsScreenRefrence/menuButton", game.BackToMainMenu), ("gemTutorialScreenReference/closeButton", game.hideGemsScreen),
            ("crossPromo/linkButton", game.openCrossPromoLink));
        OnClick(notes, ("note", game.closeNote));
        OnClick(game.fadeScreenRefrence, ("notePanel", game.fadeScreenRefrence.dismissNote));
        OnClick(hint, ("backButton", hint.Back), ("optionsButton", game.ShowOptionsScreen),
            ("selectionScreenDiamondsButton", game.showGemsScreen), ("hintsScreenDiamondsButton", game.showGemsScreen),
            ("selectionScreenNotesButton", game.ShowNotesScreen), ("hintsScreenNotesButton", game.ShowNotesScreen),
            ("selectionScreen/yesButton", hint.ShowHintScreen), ("selectionScreen/iapButton", hint.showIAP), ("iapScreen/vipButton", hint.buyVip),
            ("iapScreen/noAdsButton", hint.buyNoAds), ("adErrorScreen/closeButton", hint.CloseErrorScreen), ("hintScreen/hintButton", hint.PlayHint));
        // The component is fetched back through the wired field, because PlaceCageScreen was
        // created inline inside the Wire call.
        PlaceCageScreen placeCage = game.placeCageScreenRefrence.GetComponent<PlaceCageScreen>();
        OnClick(placeCage, ("placeCageButton", placeCage.Play), ("playButton", placeCage.Play));
    }

    // The cage Cage_<n> is blank art: every path the registry looks up below it resolves (to an
    // object with an empty MeshRenderer). The mark is on the cage, where the lookups start.
    static GameObject Cage(int n, out GameObject[] items)
    {
        GameObject cage = new GameObject("Cage_" + n);
        // levelId is set right after the cage is created, so the container carries the level
        // number from the start.
        cage.AddComponent<LevelContainer>().levelId = n;
        Obj("rootObject", cage.transform);
        // The marking must happen before the lookups on the next lines, because their Find results
        // are used without a null check.
        EngineHost.MarkPlaceholder(cage);
        // Level 1 splits into three entries, so items become the objects
        // "inventorySlot.001/itemTriangleKey", "inventorySlot.000/itemBallKey" and
        // "inventorySlot.002/itemKey", in that order. A level with no key here throws
        // KeyNotFoundException, but only keys of this dictionary are registered.
        items = inventoryItems[n].Split(' ').Select(item => cage.transform.Find("inventorySlot." + item).gameObject).ToArray();
        return cage;
    }

    // The notes overlay: the letter that opens and the page scroller; the menu's copy is the
    // browser (nothing to hide while a note shows).
    static NotesScreen Notes(Transform ui, bool inGame, out GameObject grid)
    {
        NotesScreen notes = Add<NotesScreen>("notesScreen", ui);
        GameObject letter = Obj("note", notes.transform, false);
        // The grid starts visible only in the menu. In a level it stays hidden until the notes
        // screen is shown.
        grid = Obj("notesGrid", notes.transform, !inGame);
        ScrollRect scroll = grid.AddComponent<ScrollRect>(); // the grid scrolls: hideNotes hides it, ShowNotesScreen shows it again
        Obj("Content", scroll.transform);
        // The note prefab sits under an inactive "prefabs" object. It has an opened background
        // holding the note image, and a closed image.
        Image prefab = Add<Image>("scrollNote", Obj("prefabs", notes.transform, false).transform);
        Add<Image>("NoteImage", Add<Image>("OpenedBackground", prefab.transform).transform);
        Add<Image>("Closed", prefab.transform);
        // Values alternate between field name and value for Wire. The float cast matters because
        // an int given for an array field is read as a length.
        List<object> values = new List<object> {
            "note", letter, "notesGrid", grid, "scrollNote", Rect(prefab), "LetterText", Add<Text>("LetterText", letter.transform),
            "scrollView", Wire(scroll.gameObject.AddComponent<NotePageScroll>(), "pageCount", (float)NoteCount),
            "noteText", Add<Text>("noteText", Add<Image>("caption", notes.transform).transform), // shown with a found note too, so not in the grid
            "popInTime", 0.3f, "closedTime", 0.8f, "openTime", 1.1f, "paperUpTime", 1.8f, "paperDownTime", 2.4f, "hideTime", 0.4f,
            "objectToHideWhenNoteShown", inGame ? new[] { Obj("notesButtons", grid.transform) } : new GameObject[0] };
        // Each of the five letter parts gets a UI child under the letter and is passed as its
        // RectTransform.
        foreach (string part in "LetterClosed LetterOpenTop LetterPaper LetterTop LetterTopTop".Split(' '))
            values.AddRange(new object[] { part, Rect(Obj(part, letter.transform)) });
        // Because of the params parameter, the array is spread into Wire's name/value pairs.
        return Wire(notes, values.ToArray());
    }

    static void Tree()
    {
        TreeLevelUi tree = Wire(Canvas().gameObject.AddComponent<TreeLevelUi>());
        // The back button has no guard, so Escape returns to the menu whenever the button can be
        // pressed.
        Back(tree.transform, null, tree.BackToMenu);
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
    }

    static void Bird()
    {
        GameObject g = new GameObject("Bird");
        SkinnedMeshRenderer body = Obj("BirdBody", g.transform).AddComponent<SkinnedMeshRenderer>();
        EngineHost.MarkPlaceholder(g); // the bird model is blank art: its wings are found below it
        GameObject closed = g.transform.Find("WingClosed").gameObject, opened = g.transform.Find("WingOpened").gameObject;
        // All six body slots are filled with copies of the material read from the closed wing's
        // renderer.
        Material blank = closed.GetComponent<Renderer>().sharedMaterial;
        body.sharedMaterials = Enumerable.Range(0, 6).Select(i => new Material(blank)).ToArray(); // the body's six slots
        // The three colours are blue, yellow and red. The same array serves both feathers and
        // beaks.
        Color[] colors = { new Color(0.3f, 0.5f, 1f), new Color(1f, 0.9f, 0.2f), new Color(1f, 0.2f, 0.2f) };
        // particleSystems, bodyTextures and wingTextures each get three blanks of their element
        // types.
        Wire(g.AddComponent<Bird>(), "birdFlightAnimator", g.AddComponent<Animator>(), "activeWings", new[] { opened },
            "closedWings", new[] { closed }, "particleSystems", 3, "breatheMeshRenderer", body, "breathePeriod", 3f,
            "flyAwayDelay", 1f, "bodyTextures", 3, "wingTextures", 3, "featherColors", colors, "beakColors", colors);
    }

    // The AudioLib asset: every clip the game plays, blank, with a length; soundtracks are long
    // and fade in and out (the game changes tracks when one fades out). Seven game tracks: the
    // seventh is the Christmas tune.
    static AudioLib MakeAudioLib()
    {
        AudioLib lib = ScriptableObject.CreateInstance<AudioLib>();
        // GetFields without flags returns only public fields, so a private clip field stays unset.
        foreach (FieldInfo f in typeof(AudioLib).GetFields())
        {
            bool music = f.Name.StartsWith("soundtrack");
            // Soundtracks last 150 s, cage-open sounds 3 s, the button click and tweets 0.5 s, and
            // everything else 1 s.
            float seconds = music ? 150f : f.Name.Contains("CageOpen") ? 3f : f.Name == "buttonClick" || f.Name.Contains("Tweet") ? 0.5f : 1f;
            if (f.FieldType == typeof(LoadedAudioClip)) f.SetValue(lib, Clip(f.Name, seconds, music));
            if (f.FieldType == typeof(LoadedAudioClip[]))
                f.SetValue(lib, Enumerable.Range(0, music ? 7 : 3).Select(i => Clip(f.Name + i, seconds + 10 * i, music)).ToArray());
        }
        // Both tweet chances are set to 25.
        lib.birdTweetChance = lib.eagleTweetChance = 25f;
        return lib;
    }

    static LoadedAudioClip Clip(string name, float seconds, bool music)
    {
        // Each clip is mono at 22050 Hz, so a 150 s track has 3,307,500 samples. Music fades in
        // from 0 to 1 over 2 s and out from 1 to 0 over 3 s, while other clips get empty curves.
        return new LoadedAudioClip {
            clip = AudioClip.Create(name, (int)(seconds * 22050), 1, 22050, false),
            fadeIn = music ? AnimationCurve.Linear(0, 0, 2, 1) : new AnimationCurve(),
            fadeOut = music ? AnimationCurve.Linear(0, 1, 3, 0) : new AnimationCurve() };
    }

    // ---- builders ----

    // An object below parent; below a UI object it is a UI object (RectTransform).
    static GameObject Obj(string name, Transform parent = null, bool active = true)
    {
        // A child of a UI object needs a RectTransform to lay out as UI.
        GameObject g = parent is RectTransform ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
        // Passing false keeps the local position, rotation and scale rather than the world ones.
        if (parent != null) g.transform.SetParent(parent, false);
        // Inactive objects still exist and can be found with Transform.Find. They just do not run
        // their components' updates.
        g.SetActive(active);
        return g;
    }

    static GameObject[] Objs(string name, int count, Transform parent, bool active = true)
    {
        // Objects are named by suffixing the index, for example "inventorySlot0" to
        // "inventorySlot4".
        return Enumerable.Range(0, count).Select(i => Obj(name + i, parent, active)).ToArray();
    }

    static T Add<T>(string name, Transform parent, bool active = true) where T : Component
    {
        return Obj(name, parent, active).AddComponent<T>();
    }

    static Transform Canvas()
    {
        // Each scene gets its own root canvas, created with a RectTransform so that Obj makes UI
        // children below it.
        GameObject g = new GameObject("Canvas", typeof(RectTransform));
        g.AddComponent<Canvas>();
        return g.transform;
    }

    /// <summary>
    /// The curve has two keys, at times 0 and 1.
    /// </summary>
    static AnimationCurve Ease(float from, float to) => new AnimationCurve(new Keyframe(0, from), new Keyframe(1, to));
    /// <summary>
    /// GetComponent returns null here if the object has no RectTransform.
    /// </summary>
    static RectTransform Rect(GameObject g) => g.GetComponent<RectTransform>();
    static RectTransform Rect(Component c) => c.GetComponent<RectTransform>();

    static Sprite BlankSprite(string name)
    {
        // The sprite covers the whole 4×4 texture, with its pivot at the centre.
        Sprite s = Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));
        s.name = name;
        return s;
    }

    // A back button: Escape presses it while guard (if any) is hidden.
    static void Back(Transform parent, GameObject guard, UnityEngine.Events.UnityAction action)
    {
        Button button = Add<Button>("backButton", parent);
        button.onClick.AddListener(action);
        // A null guard means Escape can press the button at any time.
        button.gameObject.AddComponent<AndroidBackButton>().parent = guard;
    }

    // The inspector's onClick entries: the button on each named field's object (added if it has
    // none), or on a button "field/name" made below it, calls the handler.
    static void OnClick(Component c, params (string field, UnityAction handler)[] buttons)
    {
        foreach ((string field, UnityAction handler) in buttons)
        {
            string[] path = field.Split('/');
            // The field may be public or private, but it must exist on the component's own type
            // and hold an object, so this runs after Wire. A missing field or a null value throws.
            object v = c.GetType().GetField(path[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(c);
            GameObject g = v as GameObject ?? ((Component)v).gameObject;
            // A second path segment always creates a new child object. It does not look up an
            // existing one.
            if (path.Length > 1) g = Obj(path[1], g.transform);
            (g.GetComponent<Button>() ?? g.AddComponent<Button>()).onClick.AddListener(handler);
        }
    }

    // A price label (SyncPrice on a Text) below g.
    static GameObject Price(GameObject g, string product, string key, bool simple = false)
    {
        GameObject label = Obj("price", g.transform);
        label.AddComponent<Text>();
        // The label's Text is added before SyncPrice, so it is already there when SyncPrice is
        // added.
        Wire(label.AddComponent<SyncPrice>(), "product", product, "baseText", key, "simple", simple);
        // Returns g, not the label, so the call can sit inline where a field needs the labelled
        // object.
        return g;
    }

    // The inspector: sets the named fields (an int given for an array field is its length), then
    // gives every serialized reference field still empty a blank placeholder below the component.
    static T Wire<T>(T c, params object[] values) where T : Component
    {
        List<FieldInfo> fields = new List<FieldInfo>();
        // Walks from the component's type up to MonoBehaviour, leaving MonoBehaviour out, so the
        // component must derive from it. Readonly fields and [NonSerialized] fields are skipped,
        // as are private fields without [SerializeField].
        for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            fields.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(f => (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsNotSerialized && !f.IsInitOnly));
        // Values come as name/value pairs, so their count must be even.
        for (int i = 0; i < values.Length; i += 2)
        {
            // First throws if no serializable field has that name.
            FieldInfo f = fields.First(x => x.Name == (string)values[i]);
            object v = values[i + 1];
            // An int is read as a length only for array fields. For example, "pageIndicators", 4
            // gives four blanks named pageIndicators0 to pageIndicators3 under the component's
            // object.
            f.SetValue(c, f.FieldType.IsArray && v is int n ? Blanks(f.FieldType.GetElementType(), f.Name, n, c.transform) : v);
        }
        // Value-type fields are never null, so only reference fields are filled. Unset arrays
        // become empty, and reference fields get one blank each.
        foreach (FieldInfo f in fields)
            if (f.GetValue(c) == null)
                f.SetValue(c, f.FieldType.IsArray ? Blanks(f.FieldType.GetElementType(), f.Name, 0, c.transform) : Blank(f.FieldType, f.Name, c.transform));
        return c;
    }

    static Array Blanks(Type t, string name, int n, Transform parent)
    {
        Array a = Array.CreateInstance(t, n);
        // For project types Blank returns null, so such an array holds n nulls.
        for (int i = 0; i < n; i++) a.SetValue(Blank(t, name + i, parent), i);
        return a;
    }

    // Blank placeholders of engine types: objects and components below parent (UI ones as UI
    // objects), blank sprites and textures, empty curves. Project types are wired by hand.
    static object Blank(Type t, string name, Transform parent)
    {
        // Anything under a UI parent becomes a UI object, and so do RectTransforms, UnityEngine.UI
        // components and CanvasGroups wherever they go.
        bool ui = parent is RectTransform || t == typeof(RectTransform) || t.Namespace == "UnityEngine.UI" || t == typeof(CanvasGroup);
        if (t == typeof(GameObject)) return Obj(name, parent);
        if (t == typeof(Sprite)) return BlankSprite(name);
        if (t == typeof(Texture2D)) return new Texture2D(4, 4) { name = name };
        if (t == typeof(AnimationCurve)) return new AnimationCurve();
        // Strings are filled with an empty string.
        if (t == typeof(string)) return "";
        // Only component types from the engine's own assembly are created. Anything else, such as
        // a TextAsset or a project MonoBehaviour, stays null.
        if (!typeof(Component).IsAssignableFrom(t) || t.Assembly != typeof(GameObject).Assembly) return null;
        GameObject g = ui ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
        g.transform.SetParent(parent, false);
        // GetComponent comes first because a Transform or RectTransform is already present on a
        // new object and cannot be added a second time.
        return g.GetComponent(t) ?? g.AddComponent(t);
    }
}
