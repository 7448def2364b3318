/*
 * Runs one puzzle level: Start loads the cage animation, builds the 2D inventory sprites, starts
 * music and additively loads a bird, eagle or dove scene whose creature is moved into the cage.
 * Update then drives audio, gem labels and the AR cage placement states, and calls gameUpdate.
 * gameUpdate turns touches into raycast hits, focus and drag deltas, which the level's delegate
 * pair consumes through processEvent; it also orbits or zooms the camera in normal mode, advances
 * element animation and hotspot snapping, and plays drag sounds chosen from short sample
 * histories. Much state is static (camera polar values, zoom targets, setup state, cage offset and
 * facing) so it outlives a scene reload and is shared with level code through LevelBase and the
 * public statics. Start must run before the static helpers, because it sets the instance,
 * cameraRestrictions and items2d that they read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.EventSystems;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.XR.iOS;
using Random = UnityEngine.Random;

public class Game : MonoBehaviour {
    /// <summary>
    /// Compared against levelIndex, which Start derives from the cage name minus one.
    /// getLevelDelegatesWithIndex routes 999 to the tutorial delegates and 1000 to the secret ones
    /// instead of indexing the array.
    /// </summary>
    public const int TutorialLevelIndex = 999;
    public const int FaceLevelIndex = 1001;
    public const int SecretLevelIndex = 1000;
    
    /// <summary>
    /// Random soundtrack picks in Start and Update replace this index with 5, so random rotation
    /// never lands on it.
    /// </summary>
    public const int christmasMelodyIndex = 6;

    /// <summary>
    /// Chooses which creature scene Start loads and which sprite folder item images come from;
    /// Update also compares it with 4 for the review prompt.
    /// </summary>
    public static int currentPuzzle = 0;
    public static int currentSelectedLevel = 0;
    /// <summary>
    /// Copied from currentSelectedLevel on every Start.
    /// </summary>
    public static int levelThatWasLastStarted = 0;
    /// <summary>
    /// Replaced by ten false flags on every Start.
    /// </summary>
    public static bool[] hintAdsSeen = null;

    /// <summary>
    /// Multipliers from relative drag (a fraction of the screen divided by cage scale) to the orbit
    /// targets: the angle in radians and the height in world units.
    /// </summary>
    private static readonly float cameraAngleDragSpeed = 2.0f;
    private static readonly float cameraHeightDragSpeed = 1.5f;
    private static readonly float cameraDistanceDragSpeed = 0.1f;

    /// <summary>
    /// Per-second factors for the proportional approach in the unzoomed branch of gameUpdate. Each
    /// value moves by 5 × its remaining gap × deltaTime, reduced while unzoom smoothing is active.
    /// </summary>
    private static readonly float cameraAngleSnapSpeed = 5;
    private static readonly float cameraHeightSnapSpeed = 5;
    private static readonly float cameraDistanceSnapSpeed = 5;

    // Camera limits
    private static readonly float cameraHeightTopCageLimit = 1.4f;
    /// <summary>
    /// Height range for drag clamping. Heights above cameraHeightTopCageLimit are mapped onto an
    /// arc over the cage by polarToTopCage instead of a plain cylinder.
    /// </summary>
    private static readonly float cameraMinHeight = 1.0f;
    private static readonly float cameraMaxHeight = 2.35f;
    private static readonly float cameraHeightClamp = 1.7f;
    /// <summary>
    /// Camera pitch in degrees: 15 at or below the top-cage limit, rising toward 80 at
    /// cameraMaxHeight.
    /// </summary>
    private static readonly float cameraTopMaxLookDownAngle = 80.0f;
    private static readonly float cameraLookDownAngle = 15.0f;
    // This is how much the angle is changed per unit of height
    private static readonly float rotationHeightToAngle = 1.5f;

    // Zoom speed
    private static readonly float cameraZoomTime = 0.4f;

    // Unzoom behavior
    private static readonly float cameraUnzoomedDistance = 1.75f;
    // When going back to unzoomed state, this value goes from 1 to 0 over time
    private static readonly float cameraUnzoomSmooth = 1.0f; // Values between 0 and 1 will smooth, other values are ignored
    /// <summary>
    /// cameraUnzoomSmoothCurrent is multiplied by exp(−2 × deltaTime) each frame, so after 0.5 s it
    /// has fallen from 1 to about 0.37.
    /// </summary>
    private static readonly float cameraUnzoomSmoothDecay = 2.0f;   // In seconds

    // The intro camera mode timer
    private static readonly float cameraInIntroModeTime = 5.0f;

    // Set globally in Unzoom and used in update to apply an added roation to "smooth out" the unzoom transition
    // Reset in Unzoom
    private static Quaternion unzoomRotation = Quaternion.identity;

    // Position of the cage relative to the camera in AR mode, updated in the game update
    // Used when returning from walkthrough in AR mode 
    private static Vector3 cageLastScenePosition = Vector3.zero;
    /// <summary>
    /// −1 means no stand height has been saved yet. Otherwise it holds the stand height in
    /// cage-scale units, saved when AR setup finished and used by syncArMode to rebuild the floor
    /// point.
    /// </summary>
    private static float cageHeightLastScene = -1;

    // Scale of the cage in AR mode
    private static float cageArScale = 0.25f;

    // Rotation between scenes restored after walkthrough
    private static Quaternion cageLastRotation = Quaternion.identity;

    /// <summary>
    /// Unzoomed orbit state in polar form: the angle in radians around the vertical axis, plus
    /// height and horizontal distance in world units. Drags and UnzoomCamera set the *Target
    /// values, and the current values chase them every frame.
    /// </summary>
    public static float normalCameraAngle;
    public static float normalCameraHeight;
    private static float normalCameraDistance;
    public static float normalCameraAngleTarget;
    public static float normalCameraHeightTarget;
    private static float normalCameraDistanceTarget;
    /// <summary>
    /// While true, drags in normal mode no longer orbit the camera.
    /// </summary>
    public static bool preventNonArCamMovement;
    /// <summary>
    /// While true, orbit dragging and all normal-mode camera placement in gameUpdate are skipped.
    /// </summary>
    private static bool cameraFlyMode;
    public static bool cameraZoomed;
    /// <summary>
    /// −1 means use cameraZoomTime (0.4 s). switchZoomCamera stores caller overrides and
    /// UnzoomCamera resets both.
    /// </summary>
    private static float cameraTranslationTimeOverride;
    private static float cameraRotationTimeOverride;
    /// <summary>
    /// Set to 1 by UnzoomCamera and decayed each frame. While it is near 1, the orbit barely moves
    /// toward its targets.
    /// </summary>
    private static float cameraUnzoomSmoothCurrent;
    /// <summary>
    /// The 2.5 s delay counts down first, then the timer counts from 5 s to 0 while the intro
    /// curves drive the camera. Drag orbiting, tap zooming and the HUD all wait until the timer
    /// reaches 0.
    /// </summary>
    private static float cameraInIntroModeTimer;
    private static float cameraInIntroModeTimerDelay;
    /// <summary>
    /// Pose the camera damps toward while zoomed. Update refreshes it from currentZoomCamera every
    /// frame, so a moving zoom camera is followed.
    /// </summary>
    private static Vector3 zoomCameraTargetPosition;
    private static Quaternion zoomCameraTargetRotation;
    /// <summary>
    /// SmoothDamp state for the zoom move. UnzoomCamera zeroes both so the next zoom starts from
    /// rest.
    /// </summary>
    private static Vector3 cameraCurrentVelocity;
    private static float cameraCurrentAngleVelocity;
    /// <summary>
    /// Zoom area whose usable flag is off while its camera is active, so it cannot be tapped again;
    /// it is re-enabled on switching or unzooming.
    /// </summary>
    private static Element currentZoomElement;
    private static Element currentZoomCamera;
    /// <summary>
    /// Found by clone name in Start, so either may be null. They are shown only while AR setup has
    /// not reached SetupDone.
    /// </summary>
    private static GameObject arModeParticles;
    private static GameObject arModeDebugPlane;
    /// <summary>
    /// Guards the one-time SetupDone work in Update; syncArMode resets it for each scene.
    /// </summary>
    public static bool cageSetupFinished;

    /// <summary>
    /// Base distance of 3D inventory items from the camera. gameUpdate subtracts (fov − 50) / 50,
    /// giving 1.6 at 60° and 2.0 at 40°.
    /// </summary>
    public static float itemInventoryDistanceFromCamera = 1.8f;
    /// <summary>
    /// When true, both HUD panels are hidden and LateUpdate leaves the field of view untouched.
    /// </summary>
    public static bool MIVINOR_MODE = false;

    private const float qualityAutoSetDelay = 1f;
    private const float qualityAutoSetPeriod = 4f;
    private const int qualityAutoSetMinFps = 30;
    private float qualityAutoSetTimer;
    private int qualityAutoSetFrameCounter;

    /// <summary>
    /// Set in Start for normal mode while the intro timer is positive, and cleared when the intro
    /// ends. While set, both HUD panels stay hidden.
    /// </summary>
    public static bool hideHud;

    /// <summary>
    /// State of AR placement, advanced in Update. Awake forces SetupDone outside AR, so the
    /// placement steps never run there.
    /// </summary>
    public static SetupState currentSetupState = SetupState.LookingForLocation;

    public static int levelAfterTutorial = 0;

    /// <summary>
    /// Pairs a level's one-time init, called from Start, with its event handler. gameUpdate and
    /// Update call the handler with Drag, DragEnd, Up, Update, Animation and ResetCage events.
    /// </summary>
    public class LevelDelegates {
        public delegate void InitDelegate();
        public InitDelegate init;
        
        public delegate void ProcessEventDelegate(InteractionEvent type);
        public ProcessEventDelegate processEvent;
        
        public LevelDelegates(InitDelegate init, ProcessEventDelegate processEvent) {
            this.init = init;
            this.processEvent = processEvent;
        }
    }

    /// <summary>
    /// Kept outside the array because their indices (999 and 1000) lie far past its end.
    /// </summary>
    private static LevelDelegates tutorialDelegates = new LevelDelegates(Level1000.init, Level1000.processEvent);
    private static LevelDelegates secretDelegates = new LevelDelegates(Level1001.init, Level1001.processEvent);
    /// <summary>
    /// Index i holds Level(i+1), so getLevelDelegatesWithIndex throws for any other index outside
    /// 0–24.
    /// </summary>
    private static LevelDelegates[] levelDelegates = {
        new LevelDelegates(Level1.init, Level1.processEvent),
        new LevelDelegates(Level2.init, Level2.processEvent),
        new LevelDelegates(Level3.init, Level3.processEvent),
        new LevelDelegates(Level4.init, Level4.processEvent),
        new LevelDelegates(Level5.init, Level5.processEvent),
        new LevelDelegates(Level6.init, Level6.processEvent),
        new LevelDelegates(Level7.init, Level7.processEvent),
        new LevelDelegates(Level8.init, Level8.processEvent),
        new LevelDelegates(Level9.init, Level9.processEvent),
        new LevelDelegates(Level10.init, Level10.processEvent),
        new LevelDelegates(Level11.init, Level11.processEvent),
        new LevelDelegates(Level12.init, Level12.processEvent),
        new LevelDelegates(Level13.init, Level13.processEvent),
        new LevelDelegates(Level14.init, Level14.processEvent),
        new LevelDelegates(Level15.init, Level15.processEvent),
        new LevelDelegates(Level16.init, Level16.processEvent),
        new LevelDelegates(Level17.init, Level17.processEvent),
        new LevelDelegates(Level18.init, Level18.processEvent),
        new LevelDelegates(Level19.init, Level19.processEvent),
        new LevelDelegates(Level20.init, Level20.processEvent),
        new LevelDelegates(Level21.init, Level21.processEvent),
        new LevelDelegates(Level22.init, Level22.processEvent),
        new LevelDelegates(Level23.init, Level23.processEvent),
        new LevelDelegates(Level24.init, Level24.processEvent),
        new LevelDelegates(Level25.init, Level25.processEvent)
    };

    // OBS! This mapping can NOT be broken as saved games rely on it! New level names and indexes can just be appended
    public static string[] levelMapping = {
        "Level6", "Level7", "Level8", "Level9", "Level10",
        "Level11", "Level12", "Level13", "Level14", "Level15",
        "Level1", "Level2", "Level3", "Level4", "Level5",
        "Level16", "Level17", "Level18", "Level19", "Level20",
        "Level21", "Level22", "Level23", "Level24", "Level25"
    };

    /// <summary>
    /// Dialog flags handed to the menu scene; BackToMainMenu resets it to the start-screen value
    /// before fading out.
    /// </summary>
    public static GameToMenu gameToMenu = gameToMenuStartScreen();

    /// <summary>
    /// Returns a new value with −1 in both pack dialog fields and false in both finish flags. This
    /// is the state used when returning to the start screen.
    /// </summary>
    public static GameToMenu gameToMenuStartScreen() {
        GameToMenu startValue = new GameToMenu();
        startValue.packFinishDialog = -1;
        startValue.packShowDialog = -1;
        startValue.gameFinishDialog = false;
        startValue.epilogueFinishDialog = false;
        return startValue;
    }

    /// <summary>
    /// Resets every restriction field. When zoomed, the unzoom button is shown again because noBack
    /// is now false. Reads instance, so Start must have run.
    /// </summary>
    public static void clearCameraRestrictions() {
        cameraRestrictions.move = null;
        cameraRestrictions.noZoom = false;
        cameraRestrictions.zoomArea = null;
        cameraRestrictions.noBack = false;
        if (cameraZoomed) instance.unzoomButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Clears first, so every omitted argument falls back to its default rather than keeping an
    /// earlier value.
    /// </summary>
    public static void setCameraRestrictions(MoveRestriction move = null, bool noZoom = false, Element zoomArea = null, bool noBack = false) {
        clearCameraRestrictions();

        cameraRestrictions.move = move;
        cameraRestrictions.noZoom = noZoom;
        cameraRestrictions.zoomArea = zoomArea;
        cameraRestrictions.noBack = noBack;
        
        // Fix since some puzzles uses a hardcoded value to hide / show this button
        bool visible = cameraZoomed && !noBack;
        // Recomputed from the new noBack; otherwise the clear above would leave the button visible
        // while zoomed with back disabled.
        instance.unzoomButton.gameObject.SetActive(visible);
    }

    /// <summary>
    /// True only when a move restriction exists and gameUpdate has snapped the orbit angle to it.
    /// </summary>
    public static bool isRestrictedCameraSnapped() {
        return (cameraRestrictions.move != null && cameraRestrictions.move.snapped);
    }

    /// <summary>
    /// Flips the saved flag, writes the save at once and swaps the label to the localized on or off
    /// text. Turning it on also plays a heavy impact, but only where the taptic plugin reports
    /// support.
    /// </summary>
    public void toggleHapticFeedback()
    {
        PlayerSave.current.hapticFeedback = !PlayerSave.current.hapticFeedback;
        PlayerSave.flush();
        if(PlayerSave.current.hapticFeedback == true)
        {
            hapticFeedback.text = Localization.lookupInDictionary("hapticFeedbackOn");

            if ((TapticPlugin.TapticManager.IsSupport())) {
                TapticPlugin.TapticManager.Impact(TapticPlugin.ImpactFeedback.Heavy);
            }
        }
        else
        {
            hapticFeedback.text = Localization.lookupInDictionary("hapticFeedbackOff");
        }
    }

    /// <summary>
    /// While this panel is open isAnyMenuOpen returns true, which hides the HUD and blocks world
    /// input in gameUpdate.
    /// </summary>
    public void showGemsScreen()
    {
        gemTutorialScreenReference.gameObject.SetActive(true);
    }
    public void hideGemsScreen()
    {
        gemTutorialScreenReference.gameObject.SetActive(false);
    }

    /// <summary>
    /// Archives each 2D item's parent, position and active state, then detaches and hides it.
    /// walkthroughEndEvent restores from the same index, so the two calls must be paired and
    /// items2d must not exceed the 20 archive entries.
    /// </summary>
    public void walkthroughStartEvent()
    {
        for (int i = 0; i < items2d.Length; i++)
        {
            archivedItems[i].parent = items2d[i].parent;
            archivedItems[i].position = items2d[i].position;
            archivedItems[i].active = items2d[i].gameObject.activeSelf;
            items2d[i].SetParent(null);
            items2d[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Puts each 2D item back under its archived parent, at its archived position and activity.
    /// Without a preceding start event it applies the default entries: no parent, zero position,
    /// inactive.
    /// </summary>
    public void walkthroughEndEvent()
    {
        for (int i = 0; i < items2d.Length; i++)
        {
            items2d[i].SetParent(archivedItems[i].parent);
            items2d[i].position = archivedItems[i].position;
            items2d[i].gameObject.SetActive(archivedItems[i].active);
        }
    }

    /// <summary>
    /// SmoothDamp time used both for inventory items returning to their resting pose and for 2D
    /// overlays sliding back into their slot.
    /// </summary>
    private float inventoryItemPickupTime = 0.35f;
    /// <summary>
    /// Per-slot SmoothDamp velocities, indexed by inventory slot i in gameUpdate.
    /// </summary>
    private Vector3[] inventoryItemCurrentPositionVelocities = new Vector3[10];
    private Vector3[] inventoryItemCurrentScaleVelocities = new Vector3[5];
    private float[] inventoryItemCurrentRotationVelocities = new float[5];

    /// <summary>
    /// Per-slot velocity for each 2D overlay's anchored position.
    /// </summary>
    private Vector3[] item2dCurrentVelocity = new Vector3[] { Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero };
    
    /// <summary>
    /// Inventory bar slide: a hide position of 0 is fully shown and 1 fully hidden, damped over 0.4
    /// s. The bar's x offset is 100 × that position.
    /// </summary>
    private float inventroyHideTime = 0.4f;
    private float inventroyCurrentHidePos;
    private float inventroyCurrentHideVelocity;
    private float inventroyHideOffset = 100;
    
    /// <summary>
    /// Its state gates the review prompt, and its fadingPaused flag is held on while the AR camera
    /// is not ready.
    /// </summary>
    public FadeScreen fadeScreenRefrence;
	public RectTransform normalModeScreenRefrence;
	public RectTransform arModeScreenRefrence;
    public RectTransform placeCageScreenRefrence;
	public RectTransform optionsScreenRefrence;
	public RectTransform settingsScreenRefrence;
	public RectTransform notesGridRefrence;
	public NotesScreen notesScreenRefrence;
	public RectTransform hintAdScreenRefrence;
    public RectTransform buyNoAdsScreenRefrence;
    public RectTransform gemTutorialScreenReference;
    public Image tutorialTextBackground;
	public Text tutorialText;
	public Image tutorialDrag;
	public GameObject normalModeHelpButton;
	public GameObject arModeHelpButton;
    
    public Text hapticFeedback;
    public RectTransform crossPromo;
    public GameObject restoreButton;

    public Canvas canvas;
    
    public static Bird bird;
    public static Eagle eagle;
    public static Dove dove;
    public static GameObject currentEnvironment = null;
    
    /// <summary>
    /// Slot i shows inventory entry i. The slot's rect centre also decides where the matching 3D
    /// item floats in front of the camera.
    /// </summary>
    public RectTransform[] inventorySlots;
    public GameObject[] inventoryItems;
    /// <summary>
    /// Shown on zoom and hidden on unzoom; setCameraRestrictions also hides it when noBack is set.
    /// </summary>
    public RectTransform unzoomButton;
    
    /// <summary>
    /// Indexed by item id, not by the order of inventoryItems.
    /// </summary>
    public static RectTransform[] items2d; // Item is instantiated on run-time during sort
    /// <summary>
    /// Snapshot of one 2D item, taken when a walkthrough starts.
    /// </summary>
    private struct ArchivedItem {
        public Transform parent;
        public Vector3 position;
        public bool active;
    }
    private ArchivedItem[] archivedItems = new ArchivedItem[20];    // As of writing, the max number of 2d items is 8 during walkthroughs
    
    /// <summary>
    /// Finger marker hidden at the start of every gameUpdate; syncWalkthroughPointer fades and
    /// positions it.
    /// </summary>
    public Image pointer;
    public Image gem2D;
    public Image unzoomButtonHighlight;
    public Image inventorySlot1Highlight;

    /// <summary>
    /// Handed to NotesScreen's static field in Start.
    /// </summary>
    public Sprite[] noteGraphics;
    /// <summary>
    /// Every label receives the same "n/3" count of this level's collected gems each frame.
    /// </summary>
    public Text[] gemsText;
    public PrologueFade prologueFade;
    
    /// <summary>
    /// Indexed by quality level; applyGraphicsQualityLevel enables only the volume at the current
    /// level.
    /// </summary>
    public PostProcessVolume[] postProcessVolumes;
    public PostProcessLayer postProcessLayer;

    /// <summary>
    /// Optional. When set, Update times each frame between startTiming and stopTiming.
    /// </summary>
    public FpsDisplay fpsDisplay;
    
    /// <summary>
    /// Reused as the pointer position when no single touch is active, and subtracted from the
    /// current position to get drag deltas.
    /// </summary>
    private Vector3 pointerPositionLast;
    /// <summary>
    /// Finger distance captured when the second touch began. A pinch is a shrink of more than 50 px
    /// from it.
    /// </summary>
    private float pinchDistanceLast;
    /// <summary>
    /// Set while two or more fingers are down and cleared only when none are, so a finger left
    /// behind after a pinch is not read as a single-finger drag.
    /// </summary>
    private bool wasMultiTouched;

    /// <summary>
    /// Created in Start; level code narrows camera movement and zooming through it.
    /// </summary>
    public static CameraRestrictions cameraRestrictions;
    
    /// <summary>
    /// Passed to Menu.toggleArModeShared and cleared by CameraPermissionCallback.
    /// </summary>
    private bool checkingPermission;

    /// <summary>
    /// Zero-based index parsed from the cage name in Start. It selects the level delegates and the
    /// gem save slots.
    /// </summary>
    private int levelIndex;

    /// <summary>
    /// Looping camera-move sound, or INVALID_SOUND_ID when none is playing.
    /// </summary>
    public SoundId moveSoundId;

    /// <summary>
    /// Normal-mode cage pose captured in Start and restored by syncArMode when leaving AR.
    /// </summary>
    private Vector3 originalCagePosition;
    private Vector3 originalCageScale;
    /// <summary>
    /// Loaded from cageAnimation in Start. The split arrays of its timelines give the clip
    /// boundaries used for element animation.
    /// </summary>
    private AnimationFile levelAnimation;
    public static AnimationFile levelAnimationShared;
    public Camera sceneCamera;
    public GameObject cage;
    /// <summary>
    /// AR-only marker created by syncArMode and destroyed when leaving AR.
    /// </summary>
    private GameObject cagePlaceMarker;
    public GameObject cagePlaceMarkerPrefab;
    /// <summary>
    /// Parent for the creature taken from the additive scene.
    /// </summary>
    public GameObject cageRotationBase;
    /// <summary>
    /// rootObject is turned to face the player in AR. cageBaseStatic's world rotation is saved
    /// beforehand and written back afterward, so that part does not turn with it.
    /// </summary>
    public GameObject cageBaseStatic;
    public GameObject rootObject;
    public ReflectionProbeGameObject arReflectionProbe;
    public TextAsset cageAnimation;
    public GameObject cageStandTopPrefab;
    public GameObject cageStandMidPrefab;
    public GameObject cageStandBotPrefab;
    /// <summary>
    /// Optional child; while it reports blocking, presses do not reach the world.
    /// </summary>
    private ColliderScreenBlocker colliderScreenBlocker;
    /// <summary>
    /// AR stand pieces drawn between the floor and the cage. The top and bottom pieces scale with
    /// height, and the middle piece stretches along its z axis.
    /// </summary>
    private GameObject cageStandTop;
    private GameObject cageStandMid;
    private GameObject cageStandBot;
    public Image helpButton;
    public AudioLib audioLib;
    public UnityEngine.Audio.AudioMixer masterMixer;
    /// <summary>
    /// Floor point under the AR cage. While moving, the cage's height is kept between 0 and 1.5
    /// units above it.
    /// </summary>
    private static Vector3 cageFloorPosition;
    /// <summary>
    /// Time.time at Start; hotspot changes in the first second after it make no vibration or sound.
    /// </summary>
    private float startTimestamp;
    /// <summary>
    /// Index of the current soundtrack, avoided when the next track is picked.
    /// </summary>
    private int ambientSoundIndex;
    public static SoundId ambientSoundId;
    private static SoundId arCageDragId;
    /// <summary>
    /// Set in Start; static helpers such as clearCameraRestrictions and isAnyMenuOpen read through
    /// it.
    /// </summary>
    public static Game instance;
    /// <summary>
    /// Reset in every Start, so the review prompt can appear once per load of level 4.
    /// </summary>
    private static bool storeReviewRequested;
    public ParticleSystem trackingParticleSystem;
    /// <summary>
    /// Evaluated at intro progress 0 to 1 to give the intro flight's angle (radians), height and
    /// distance.
    /// </summary>
    public AnimationCurve introCameraHeightAnimation;
    public AnimationCurve introCameraDistanceAnimation;
    public AnimationCurve introCameraAngleAnimation;
    public CameraFly flyCamera;

    /// <summary>
    /// Advances a ring-buffer index, wrapping 29 to 0 for the 30-entry histories.
    /// </summary>
    private static int incrementPointer(int pointer)
    {
        if(++pointer == MAX_SAMPLE_COUNT)
            pointer = 0;
        return pointer;
    }

    /// <summary>
    /// Steps a ring-buffer index back, wrapping 0 to 29; used to find the newest sample.
    /// </summary>
    private static int decrementPointer(int pointer)
    {
        if(--pointer < 0)
            pointer = MAX_SAMPLE_COUNT-1;
        return pointer;
    }

    /// <summary>
    /// Writes at the current index, then advances it. samples saturates at 30, so once the buffer
    /// is full each write overwrites the oldest entry.
    /// </summary>
    private static void addCurrentSample(FloatHistory history, float sample)
    {
        history.values[history.pointer] = sample;
        history.samples = Mathf.Min(history.samples+1, MAX_SAMPLE_COUNT);
        history.pointer = incrementPointer(history.pointer);
    }

    /// <summary>
    /// Same ring-buffer write as the float overload, for position samples.
    /// </summary>
    private static void addCurrentSample(Vec3History history, Vector3 sample)
    {
        history.values[history.pointer] = sample;
        history.samples = Mathf.Min(history.samples+1, MAX_SAMPLE_COUNT);
        history.pointer = incrementPointer(history.pointer);
    }
    
    /// <summary>
    /// Drag-sound state for one element, matched by element id. lastFrameActive is the frame of the
    /// latest sync; an element not synced in the current frame is dropped by
    /// updateDraggedSoundElements.
    /// </summary>
    private class SoundElement
    {
        public int elementId;
        public SoundId soundId;
        public LoadedAudioClip[] clips;
        public int lastFrameActive;
        public FloatHistory floatHistory = null;
        public Vec3History vec3History = null;
    }

    // This records history and calculates whether any changes has been made.
    // It's used for updating the sounds to fit the changes, so it doesn't
    // just play constantly when nothing's happening.
    private class FloatHistory {
        /// <summary>
        /// Ring buffer of MAX_SAMPLE_COUNT values. requiredDiff is the summed movement above which
        /// the element counts as changing.
        /// </summary>
        public float[] values;
        public float requiredDiff;
        public int samples;
        public int pointer;
    }

    /// <summary>
    /// Position variant of FloatHistory, where movement is summed as squared distance times 100.
    /// </summary>
    private class Vec3History {
        public Vector3[] values;
        public float requiredDiff;
        public int samples;
        public int pointer;
    }

    /// <summary>
    /// Capacity of every history, so a sound decision covers at most the last 30 samples.
    /// </summary>
    private const int MAX_SAMPLE_COUNT = 30;
    
    /// <summary>
    /// Orders hits nearest first, because Physics.RaycastNonAlloc returns them in no particular
    /// order.
    /// </summary>
    private class RaycastHitComparer : IComparer<RaycastHit>
    {
        public int Compare(RaycastHit a, RaycastHit b)
        {
            return a.distance.CompareTo(b.distance);
        }
    }

    /// <summary>
    /// Shared so gameUpdate allocates nothing per raycast; hits beyond 100 are dropped by
    /// RaycastNonAlloc.
    /// </summary>
    private static RaycastHitComparer raycastHitComparer = new RaycastHitComparer();
    private static RaycastHit[] sharedHits = new RaycastHit[100];

    /// <summary>
    /// Sums the movement across the buffered samples, from oldest to newest, and compares the total
    /// with requiredDiff.
    /// </summary>
    private static bool hasCurrentChanged(SoundElement soundElement) {
        bool result = false;

        if(soundElement.floatHistory != null) {
            FloatHistory v = soundElement.floatHistory;
            
            // Oldest sample index: with 30 samples and pointer 5, 5 − 30 = −25 wraps to 5, the
            // slot about to be overwritten.
            int startPointer = v.pointer - v.samples;
            if(startPointer < 0)
                startPointer = MAX_SAMPLE_COUNT + startPointer;
            float diff = 0f;
            int pointer2 = startPointer;
            // Newest sample is the slot just before pointer. The loop stops there, so a buffer
            // with only one sample sums nothing and reports no change.
            int pointer1 = decrementPointer(v.pointer);
            // When the newest value lies at or beyond 0.01 or 0.99, the element is treated as
            // resting at an end stop and reports no change, whatever the earlier samples did.
            if(v.values[pointer1] > 0.01f && v.values[pointer1] < 0.99f)
            {
                while(pointer2 != pointer1)
                {
                    var value1 = v.values[pointer2];
                    pointer2 = incrementPointer(pointer2);
                    var value2 = v.values[pointer2];
                    // Example: samples 0.2, 0.3 and 0.25 sum to 0.1 + 0.05 = 0.15, which exceeds
                    // the default requiredDiff of 0.1.
                    diff += Mathf.Abs(value2-value1);
                }

                result = diff > v.requiredDiff;
            }
        }

        // When a position history exists, its result replaces the float one.
        if(soundElement.vec3History != null)
        {
            Vec3History v = soundElement.vec3History;
            
            int startPointer = v.pointer - v.samples;
            if(startPointer < 0)
                startPointer = MAX_SAMPLE_COUNT + startPointer;
            float diff = 0f;
            int pointer2 = startPointer;
            int pointer1 = decrementPointer(v.pointer);
            while(pointer2 != pointer1)
            {
                var value1 = v.values[pointer2];
                pointer2 = incrementPointer(pointer2);
                var value2 = v.values[pointer2];
                // Squared step length times 100: a single 0.02-unit step adds 0.04, already above
                // the default requiredDiff of 0.01.
                diff += (value2-value1).sqrMagnitude*100;
            }

            result = diff > v.requiredDiff;
        }

        return result;
    }

    /// <summary>
    /// Elements that synced a drag value recently; the list is pre-sized for 64.
    /// </summary>
    private static List<SoundElement> draggedSoundElements = new List<SoundElement>(64);
    
    /// <summary>
    /// Called once near the end of gameUpdate, after the level's Update event, so syncs made during
    /// that frame keep their element alive.
    /// </summary>
    private static void updateDraggedSoundElements() {
        // Iterate all firstly to avoid concurrent mod
        for(int i = draggedSoundElements.Count - 1; i >= 0; i--) {
            // Remove the sound element if it hasn't been recently active
            var soundElement = draggedSoundElements[i];
            // Any gap of a frame or more stops the sound and drops the entry, so callers must sync
            // on every frame of a drag.
            if(Time.frameCount - soundElement.lastFrameActive > 0) {
                Audio.stopSound(soundElement.soundId);
                draggedSoundElements.RemoveAt(i);
            } else {
                bool changed = hasCurrentChanged(soundElement);
                
                // A still element stops its loop and forgets the id, so the next change starts a
                // fresh random clip.
                if(!changed && soundElement.soundId != Audio.INVALID_SOUND_ID) {
                    Audio.stopSound(soundElement.soundId);
                    soundElement.soundId = Audio.INVALID_SOUND_ID;
                }
                
                if (!changed) continue;
                if(soundElement.soundId == Audio.INVALID_SOUND_ID) {
                    // Loops on the SFX group until the element stops changing or stops syncing.
                    soundElement.soundId = Audio.playRandomSound(soundElement.clips, true, false, MixerGroup.SFX);
                }
            }
        }
    }

    /// <summary>
    /// Returns null for elements without an AudioTag or without drag clips, so syncs on them are
    /// ignored. Otherwise it finds the entry by element id with a linear search, or appends a new
    /// silent one.
    /// </summary>
    private static SoundElement getOrCreateSoundElement(Element element) {
        SoundElement soundElement = null;
        AudioTag tag = element.gameObject.GetComponent<AudioTag>();
        if (tag != null && tag.drag.Length > 0) {
            foreach (SoundElement se in draggedSoundElements) {
                if (se.elementId == element.id) {
                    soundElement = se;
                    break;
                }
            }
            if (soundElement == null) {
                soundElement = new SoundElement();
                soundElement.elementId = element.id;
                soundElement.clips = tag.drag;
                soundElement.soundId = Audio.INVALID_SOUND_ID;
                draggedSoundElements.Add(soundElement);
            }
        }
        return soundElement;
    }
    
    /// <summary>
    /// Level code calls this with an element's current value during a drag. The history and its
    /// requiredDiff are created on the first call only, so later diff arguments are ignored while
    /// the element stays listed.
    /// </summary>
    public static void syncToDraggedSoundElements(Element element, float current, float diff = 0.1f) {
        var soundElement = getOrCreateSoundElement(element);

        if(soundElement != null) {
            if(soundElement.floatHistory == null) {
                var v = new FloatHistory();
                v.values = new float[MAX_SAMPLE_COUNT];
                v.requiredDiff = diff;
                v.samples = 0;
                v.pointer = 0;
                soundElement.floatHistory = v;
            }
            soundElement.lastFrameActive = Time.frameCount;
            addCurrentSample(soundElement.floatHistory, current);
        }
    }

    /// <summary>
    /// Position overload. Its default 0.01 is compared against squared movement times 100; see
    /// hasCurrentChanged.
    /// </summary>
    public static void syncToDraggedSoundElements(Element element, Vector3 current, float diff = 0.01f) {
        var soundElement = getOrCreateSoundElement(element);

        if(soundElement != null) {
            if(soundElement.vec3History == null) {
                var v = new Vec3History();
                v.values = new Vector3[MAX_SAMPLE_COUNT];
                v.requiredDiff = diff;
                v.samples = 0;
                v.pointer = 0;
                soundElement.vec3History = v;
            }
            soundElement.lastFrameActive = Time.frameCount;
            addCurrentSample(soundElement.vec3History, current);
        }
    }

    /// <summary>
    /// Runs before Start and loads localization and the save so the game mode is known. Outside AR
    /// the setup state jumps straight to SetupDone, which skips every AR placement step in Update.
    /// </summary>
    void Awake()
    {
        Localization.init();
        Localization.translateCurrentScene();
        PlayerSave.init();
        if (PlayerSave.current.gameMode != GameMode.AR)
        {
            currentSetupState = SetupState.SetupDone;
        }
    }

    /// <summary>
    /// Order matters here: instance and cameraRestrictions are set before the level's init runs,
    /// and levelAnimation is loaded before element timeline indices are looked up. syncArMode comes
    /// last, after the normal cage pose has been captured.
    /// </summary>
    void Start ()
    {
        levelThatWasLastStarted = currentSelectedLevel;
        
        var levelStartEventData = new Dictionary<string, object>();
        levelStartEventData.Add("GameMode", PlayerSave.current.gameMode == GameMode.AR ? "AR" : "Normal");
        AnalyticsEvent.LevelStart(currentSelectedLevel, levelStartEventData);
        
        // Asks for 60 fps and keeps the screen from sleeping during play.
        Application.targetFrameRate = 60;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        NotesScreen.noteGraphics = noteGraphics;
        
        instance = this;
        storeReviewRequested = false;

        startTimestamp = Time.time;
        PlayerSave.init();
        
        Audio.init(audioLib, masterMixer);
        moveSoundId = Audio.INVALID_SOUND_ID;
        // Clears sounds left over from the previous scene before the soundtrack starts.
        Audio.stopAllSounds();

        
        if (isChristmasLevel()) {
            ambientSoundIndex = christmasMelodyIndex;
            ambientSoundId = Audio.playSound(Audio.lib.soundtracksGame[ambientSoundIndex], true, false, MixerGroup.SOUNDTRACK);
        } else {
            // Switch tracks once a tune is finished
            ambientSoundIndex = Random.Range(0, Audio.lib.soundtracksGame.Length);
            // Skip the christmas melody
            if (ambientSoundIndex == christmasMelodyIndex) ambientSoundIndex -= 1;
            // Played once rather than looped; Update picks the next track when this one starts
            // fading out.
            ambientSoundId = Audio.playSound(Audio.lib.soundtracksGame[ambientSoundIndex], false, false, MixerGroup.SOUNDTRACK);
        }

        arCageDragId = Audio.INVALID_SOUND_ID;
        Services.init();
        Products.init();

        restoreButton.SetActive(false);

        // Looked up by exact clone name, so both stay null unless such objects exist in the scene.
        arModeParticles = GameObject.Find("ParticlePrefab(Clone)");
        arModeDebugPlane = GameObject.Find("debugPlanePrefab(Clone)");

        // Parses the cage animation from the text asset's raw bytes. The static copy exposes the
        // same animation to other classes.
        using (MemoryStream ms = new MemoryStream(cageAnimation.bytes)) {
            using (BinaryReader reader = new BinaryReader(ms)) {
                levelAnimation = levelAnimationShared = AnimationSystem.loadAnimationFromStream(reader, "asset");
            }
        }
        
        // Ten unseen flags for this level start.
        hintAdsSeen = new bool[10];

        Cursor.lockState = CursorLockMode.Confined;

        LevelBase.cageGameObject = null;
        // The cage name must contain an underscore followed by the 1-based level number: suffix 3
        // gives index 2, 1000 gives the tutorial index 999 and 1001 the secret index 1000. A name
        // without that part throws.
        levelIndex = int.Parse(cage.name.Split('_')[1]) - 1;
        LevelBase.cageGameObject = cage;
        
        // Created before the level's init so that init may set restrictions.
        cameraRestrictions = new CameraRestrictions();
        clearCameraRestrictions();

        getLevelDelegatesWithIndex(levelIndex).init();
        // Filled by item id, so ids must be unique and lie in 0..Length−1. Otherwise a slot stays
        // null or the assignment throws.
        items2d = new RectTransform[inventoryItems.Length];
        for (int i = 0; i < inventoryItems.Length; i++)
        {
            GameObject item = inventoryItems[i];
            var g3 = new GameObject(item.name);
            RectTransform reft = g3.AddComponent<RectTransform>();
            reft.SetParent(canvas.gameObject.transform, false);
            // 75 × 75 canvas overlay, inactive until it is shown in a slot or dragged.
            reft.sizeDelta = new Vector2(75, 75);
            items2d[item.GetComponent<ElementReference>().reference.itemId] = reft; // Hack: We can't rely on this to be sorted
            
            // Sprite path built from the selected level and the item's object name: level 3 and an
            // item named Key give Items/Item_3_Key. A missing sprite leaves the image empty.
            StringBuilder builder = new StringBuilder("Items/Item_", 30);
            builder.Append(currentSelectedLevel.ToString());
            builder.Append("_");
            builder.Append(item.name);
            Sprite sprite = Resources.Load<Sprite>(builder.ToString());
            Image image = (Image)g3.AddComponent<Image>();
            image.sprite = sprite;
            image.raycastTarget = false;
            g3.SetActive(false);
            item.GetComponent<MeshRenderer>().enabled = false;
        }
        
        for (int i = 0; i < LevelBase.elementCount; i++)
        {
            Element elem = LevelBase.elements[i];
            // Links each element to the animation timeline with its local name; −1 means none, and
            // such elements are not posed from the file.
            elem.timelineIndex = AnimationSystem.timelineIndexForName(levelAnimation, elem.localName);
            
            AudioTag tag = elem.gameObject.GetComponent<AudioTag>();
            // Ambient loops are started once and their ids are not kept.
            if (tag != null && tag.loop.Length > 0) {
                Audio.playRandomSound(tag.loop, true, false, MixerGroup.SFX);
            }
            
            // Animate material property if elem needs it and it's already set to active
            if (elem.animateMaterialTo != -1)
            {
                Material mat = elem.gameObject.GetComponent<MeshRenderer>().material;
                // Sets the starting emission as original colour × animateMaterialTo × current, so
                // current 0.5 with factor 2 reproduces the original colour.
                mat.SetColor("_EmissionColor", elem.originalEmissionColor * elem.animateMaterialTo * elem.current);
            }
        }
        // Null when the cage has no blocker child.
        colliderScreenBlocker = cage.GetComponentInChildren<ColliderScreenBlocker>();
        
        originalCagePosition = cage.transform.position;
        originalCageScale = cage.transform.localScale;
        unzoomButton.gameObject.SetActive(false);
        // The camera starts in front of the cage at angle 0, height 1 and the unzoomed distance
        // 1.75. The targets match, so nothing moves until the intro or a drag.
        normalCameraAngle = 0;
        normalCameraHeightTarget = 1.0f;
        normalCameraHeight = 1.0f;
        normalCameraDistance = 1.75f;
        normalCameraAngleTarget = 0;
        normalCameraDistanceTarget = 1.75f;
        preventNonArCamMovement = false;
        cameraFlyMode = false;

        cameraZoomed = false;
        // −1 selects the default zoom time.
        cameraTranslationTimeOverride = -1;
        cameraRotationTimeOverride = -1;
        cameraUnzoomSmoothCurrent = 0;

        // In normal mode the intro waits 2.5 s, then flies for 5 s, with the HUD hidden until it
        // ends.
        cameraInIntroModeTimer = cameraInIntroModeTime;
        hideHud = PlayerSave.current.gameMode == GameMode.Normal && (cameraInIntroModeTimer > 0.0f);
        cameraInIntroModeTimerDelay = 2.5f;

        // Applies the saved quality level to Unity and to post-processing before the first frame.
        applyGraphicsQualityLevel();
        
        qualityAutoSetFrameCounter = 0;
        qualityAutoSetTimer = 0;
        
        // Starts at screen centre, so the first drag delta is measured from there if no touch has
        // been seen yet.
        pointerPositionLast = new Vector3(Screen.width/2f, Screen.height/2f, 0);
        wasMultiTouched = false;

        // Selected levels 15–19 load the Eagle scene and 20–24 the Dove scene; every other value,
        // the tutorial and secret ones included, loads Bird. The scene is added on top and
        // unloaded once its creature has been moved into this cage.
        if (currentSelectedLevel >= 15 && currentSelectedLevel <= 19)
        {
            SceneManager.LoadScene("Eagle", LoadSceneMode.Additive);
        }
        else if (currentSelectedLevel >= 20 && currentSelectedLevel <= 24)
        {
            SceneManager.LoadScene("Dove", LoadSceneMode.Additive);
        }
        else {
            SceneManager.LoadScene("Bird", LoadSceneMode.Additive);
        }

        // Subscribing after LoadScene still catches the load, because LoadScene completes in the
        // next frame. OnSceneLoaded unsubscribes on the first creature scene.
        SceneManager.sceneLoaded += OnSceneLoaded;
        tutorialTextBackground.gameObject.SetActive(false);
        tutorialDrag.gameObject.SetActive(false);
        hapticFeedback.gameObject.transform.parent.gameObject.SetActive(false);
        
        // Runs after the cage's normal position and scale were captured, so leaving AR can restore
        // them.
        syncArMode();
    }

    /// <summary>
    /// Switches the scene between AR and normal presentation; it also runs mid-level when the mode
    /// toggles. In AR it creates the marker and stand pieces, scales the cage to 0.25 and places it
    /// at the offset saved from the previous scene. In normal mode it stops AR, destroys those
    /// objects and restores the pose captured in Start.
    /// </summary>
    private void syncArMode()
    {
        if(PlayerSave.current.gameMode == GameMode.AR)
        {
            RenderSettings.fog = false;

            ARManager.Init(sceneCamera.GetComponent<UnityARVideo>(), arReflectionProbe);

            cagePlaceMarker = Instantiate(cagePlaceMarkerPrefab);
            cageStandTop = Instantiate(cageStandTopPrefab);
            cageStandMid = Instantiate(cageStandMidPrefab);
            cageStandBot = Instantiate(cageStandBotPrefab);

            cageStandTop.SetActive(false);
            cageStandMid.SetActive(false);
            cageStandBot.SetActive(false);
            
            cagePlaceMarker.transform.position = cageLastScenePosition;
            cage.transform.position = cageLastScenePosition;
            
            // Rebuilds the floor point under the saved cage: a height of 2 cage-scale units at
            // scale 0.25 puts the floor 0.5 below the cage. Skipped until a height has been saved.
            if (cageHeightLastScene != -1) cageFloorPosition = new Vector3(cageLastScenePosition.x, cageLastScenePosition.y - (cageHeightLastScene * cageArScale), cageLastScenePosition.z);
            
            // Unless setup finished in an earlier scene, placement restarts. The
            // LookingForLocation check further down then hides both cage and marker until a
            // surface is found.
            if (currentSetupState != SetupState.SetupDone)
            {
                cagePlaceMarker.SetActive(true);
                cage.SetActive(false);
                currentSetupState = SetupState.LookingForLocation;
            }
            else {
                cagePlaceMarker.SetActive(false);
                cage.SetActive(true);
            }

            // Lets the SetupDone branch in Update redo anchoring and stand placement for this
            // scene.
            cageSetupFinished = false;
            
            instance.placeCageScreenRefrence.gameObject.SetActive(true);
            cage.transform.localScale = cageArScale * Vector3.one;
            instance.arModeScreenRefrence.gameObject.SetActive(true);
            instance.normalModeScreenRefrence.gameObject.SetActive(false);

            if (currentSetupState == SetupState.LookingForLocation)
            {
                cage.SetActive(false);
                cagePlaceMarker.SetActive(false);
            }
        }
        else {
            RenderSettings.fog = true;

            // Stopped only where AR is supported.
            if (ARManager.IsSupported())
                ARManager.Stop();

            if (cagePlaceMarker != null)
                Destroy(cagePlaceMarker);
            cagePlaceMarker = null;

            if (cageStandTop != null)
                Destroy(cageStandTop);
            cageStandTop = null;

            if (cageStandMid != null)
                Destroy(cageStandMid);
            cageStandMid = null;

            if (cageStandBot != null)
                Destroy(cageStandBot);
            cageStandBot = null;

            cage.transform.position = originalCagePosition;
            instance.placeCageScreenRefrence.gameObject.SetActive(false);
            cage.transform.localScale = originalCageScale;
            instance.arModeScreenRefrence.gameObject.SetActive(false);
            instance.normalModeScreenRefrence.gameObject.SetActive(true);
            cage.SetActive(true);
        }
    }

    private void pauseEvent(bool isPaused) {
    }

    /// <summary>
    /// True only in normal mode while the intro timer runs; AR has no intro.
    /// </summary>
    public bool isCamInIntroMode() {
        return PlayerSave.current.gameMode == GameMode.Normal ? cameraInIntroModeTimer > 0.0f : false;
    }

    void OnApplicationFocus(bool focus)
    {
        pauseEvent(!focus);
    }

    void OnApplicationPause(bool pauseStatus)
    {
        pauseEvent(pauseStatus);
    }

    /// <summary>
    /// Handles the additive creature scene. It finds the creature by object name, parents it under
    /// cageRotationBase, makes a hidden copy of the cage for WalkthroughSystem, keeps a static
    /// reference to the creature and unloads the helper scene. Scenes with other names are ignored
    /// and leave the handler subscribed.
    /// </summary>
    private void OnSceneLoaded(Scene loadedScene, LoadSceneMode mode)
    {
        if (loadedScene.name == "Bird" || loadedScene.name == "Eagle" || loadedScene.name == "Dove")
        {
            bool isBirdScene = loadedScene.name == "Bird";
            bool isDoveScene = loadedScene.name == "Dove";
            // Unsubscribes first, so this work runs for one creature scene only.
            SceneManager.sceneLoaded -= OnSceneLoaded;
            if (isBirdScene)
            {
                GameObject birdObject = GameObject.Find("Bird");

                if (birdObject != null)
                {
                    // In AR the cage is set back to unit scale while the creature is parented and
                    // the walkthrough copy is made, then returned to 0.25, so both use unscaled
                    // cage size.
                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = Vector3.one;

                    birdObject.transform.SetParent(cageRotationBase.transform);
                    // SetParent keeps the world position, so adding the base position shifts the
                    // creature by the base's offset from where its own scene put it.
                    birdObject.transform.position += cageRotationBase.transform.position;
                    // The secret level keeps no visible creature: it is moved far away and
                    // deactivated.
                    if (currentSelectedLevel == SecretLevelIndex)
                    {
                        birdObject.transform.position = Vector3.one * 1000;
                        birdObject.SetActive(false);
                    }

                    // Copy taken after the creature is attached, so the walkthrough's cage
                    // contains it too; the copy stays inactive.
                    GameObject walkthroughCageObject = Instantiate(cage);
                    walkthroughCageObject.SetActive(false);
                    WalkthroughSystem.init(cage.GetComponent<LevelContainer>(), walkthroughCageObject);

                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = cageArScale * Vector3.one;

                    bird = birdObject.GetComponent<Bird>();
                }
                else
                {
                    Debug.LogError("Can't find Bird GameObject");
                }

                // The creature survives the unload because it now sits in this scene's hierarchy
                // under the cage.
                SceneManager.UnloadSceneAsync("Bird");
            }
            else if (isDoveScene)
            {
                GameObject doveObject = GameObject.Find("Dove");
                
                if (doveObject != null)
                {
                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = Vector3.one;

                    doveObject.transform.SetParent(cageRotationBase.transform);
                    doveObject.transform.position += cageRotationBase.transform.position;
                    if (currentSelectedLevel == SecretLevelIndex)
                    {
                        doveObject.transform.position = Vector3.one * 1000;
                        doveObject.SetActive(false);
                    }

                    GameObject walkthroughCageObject = Instantiate(cage);
                    walkthroughCageObject.SetActive(false);
                    WalkthroughSystem.init(cage.GetComponent<LevelContainer>(), walkthroughCageObject);

                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = cageArScale * Vector3.one;

                    dove = doveObject.GetComponent<Dove>();
                }
                else
                {
                    Debug.LogError("Can't find Dove GameObject");
                }

                SceneManager.UnloadSceneAsync("Dove");
            }
            else {
                // The eagle needs two objects. Both are placed 0.85 along the base's local z, and
                // the flying one is hidden and handed to the standing eagle.
                GameObject eagleStanding = GameObject.Find("EagleStanding");
                GameObject eagleFly = GameObject.Find("EagleFly");
                if (eagleStanding != null && eagleFly != null)
                {
                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = Vector3.one;

                    eagleStanding.transform.SetParent(cageRotationBase.transform);
                    eagleStanding.transform.localPosition = new Vector3(0, 0, 0.85f);
                    eagleFly.transform.SetParent(cageRotationBase.transform);
                    eagleFly.transform.localPosition = new Vector3(0, 0, 0.85f);
                    eagleFly.SetActive(false);

                    GameObject walkthroughCageObject = Instantiate(cage);
                    walkthroughCageObject.SetActive(false);
                    WalkthroughSystem.init(cage.GetComponent<LevelContainer>(), walkthroughCageObject);

                    if (PlayerSave.current.gameMode == GameMode.AR)
                        cage.transform.localScale = cageArScale * Vector3.one;

                    eagle = eagleStanding.GetComponent<Eagle>();
                    eagle.addFlyObject(eagleFly);
                }
                else {
                    Debug.LogError("Can't find Eagle GameObject");
                }
                
                SceneManager.UnloadSceneAsync("Eagle");
            }
            
            // Restores the facing chosen in an earlier AR scene; identity means none was saved.
            // The root turns while cageBaseStatic keeps its world rotation.
            if(cageLastRotation != Quaternion.identity)
            {
                Quaternion bkp = cageBaseStatic.transform.rotation;
                rootObject.transform.rotation = cageLastRotation;
                cageBaseStatic.transform.rotation = bkp;
            }
        }
    }

    // Simple method to call when the walkthrough ends and we need to reinit the AR system
    public void refreshAR()
    {
        // Drops the anchor and restarts placement from LookingForLocation. Clearing
        // cageLastRotation makes the next AnimatingCage face the camera anew.
        if(PlayerSave.current.gameMode == GameMode.AR)
        {
            ARManager.RemoveAnchor();
            instance.placeCageScreenRefrence.gameObject.SetActive(true);
            currentSetupState = SetupState.LookingForLocation;
            cage.SetActive(false);
            cagePlaceMarker.SetActive(true);
            cageLastRotation = Quaternion.identity;
        }
    }

    /// <summary>
    /// Keeps the horizontal field of view fixed in normal mode by deriving the vertical one from
    /// the aspect ratio every frame. Aspect 1 gives 2 × 0.349 rad, about 40°, and aspect 2 gives
    /// about 20.6°.
    /// </summary>
    void LateUpdate()
    {
        if (PlayerSave.current.gameMode == GameMode.Normal && MIVINOR_MODE == false)
        {
            // https://forum.unity.com/threads/fixed-field-of-view-with-change-in-resolution-and-aspect-ratio.732155/#post-4804022
            float fovRads = Mathf.Atan(Mathf.Tan(0.34906584f) / sceneCamera.aspect);
            sceneCamera.fieldOfView = fovRads*2.0f * Mathf.Rad2Deg ;
        }
    }

    /// <summary>
    /// Order matters: gameUpdate runs before HUD and AR placement so they see this frame's menu and
    /// setup state, and WalkthroughSystem.update runs last with the finger state gameUpdate
    /// produced.
    /// </summary>
    void Update ()
    {
        bool showFingerPointer = true;
        if (fpsDisplay != null)
        {
            fpsDisplay.startTiming();
        }
        
        // The review prompt waits until no fade is running and, in normal mode, until the intro
        // has ended.
        bool shouldRequestReview = fadeScreenRefrence.state == FadeState.Idle && (PlayerSave.current.gameMode == GameMode.AR || cameraInIntroModeTimer <= 0);
        
        // Request review after the outro
        if (shouldRequestReview && currentSelectedLevel == 4 && !storeReviewRequested)
        {
            // Shows a rating dialog once through the Android Java bridge; storeReviewRequested
            // prevents repeats until the next Start.
            AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaObject appRateObject = new AndroidJavaObject("com.tjeannin.apprate.AppRate", jo);
            appRateObject.Call("init");
            appRateObject.Call("showDefaultDialog");

            storeReviewRequested = true;
        }

        Audio.update(sceneCamera.gameObject.transform.position, sceneCamera.gameObject.transform.rotation);

        // When the current track starts fading out, a new random track starts. Index 6 maps to 5,
        // and the pick repeats while it equals the current track, as long as more than one track
        // exists.
        if(Audio.isSoundFadingOut(ambientSoundId) && !isChristmasLevel()) {
            int newIndex;
            do {
                newIndex = Random.Range(0, Audio.lib.soundtracksGame.Length);
                if (newIndex == christmasMelodyIndex) newIndex -= 1;
            } while(newIndex == ambientSoundIndex && Audio.lib.soundtracksGame.Length > 1);

            ambientSoundIndex = newIndex;
            ambientSoundId = Audio.playSound(Audio.lib.soundtracksGame[ambientSoundIndex], false, false, MixerGroup.SOUNDTRACK);
        }
        
        Services.update();
        
        // Added to the save in memory only; this method does not flush it.
        PlayerSave.current.playTime += Time.deltaTime;
        
        int gemsForLevel = 0;
        // Skips the tutorial (999) and secret (1000) indices, which have no gem slots. Level i
        // owns save slots 3i to 3i+2, so index 2 reads 6, 7 and 8.
        if (levelIndex < 900)
        {
            for (int i = 0; i < 3; i++)
            {
                if (PlayerSave.current.gemsCollected[levelIndex * 3 + i] == 1)
                {
                    gemsForLevel++;
                }
            }
        }
        foreach (Text text in gemsText)
        {
            text.text = gemsForLevel + "/3";   
        }

        if (arReflectionProbe != null && PlayerSave.current.gameMode == GameMode.Normal)
        {
            arReflectionProbe.gameObject.SetActive(false);
        }

        // Fading is held while the AR camera is not ready and resumes once it is.
        if (PlayerSave.current.gameMode == GameMode.AR && ARManager.IsCameraReady() == false)
        {
            instance.fadeScreenRefrence.fadingPaused = true;
        }
        else
        {
            instance.fadeScreenRefrence.fadingPaused = false;
        }
        
        FingerState fingerState;
        Vector2 fingerScreenPosition;
        bool guiConsumesEvents;
        
        // Runs input, camera and element logic; its out values feed WalkthroughSystem.update at
        // the end of this method.
        gameUpdate(out fingerState, out fingerScreenPosition, out guiConsumesEvents);
        
        // Each HUD panel shows only in its own game mode, and only while no walkthrough plays,
        // hideHud and MIVINOR_MODE are false and no menu is open.
        instance.arModeScreenRefrence.gameObject.SetActive(!MIVINOR_MODE && !WalkthroughSystem.isPlaying() && !hideHud && !isAnyMenuOpen() && PlayerSave.current.gameMode == GameMode.AR);
        instance.normalModeScreenRefrence.gameObject.SetActive(!MIVINOR_MODE && !WalkthroughSystem.isPlaying() && !hideHud && !isAnyMenuOpen() && PlayerSave.current.gameMode == GameMode.Normal);
        // Force disable slots rather than the menu panel because walkthrough could want to show it
        foreach (RectTransform slot in inventorySlots)
        {
            // Because showFingerPointer stays true, slots are visible whenever no menu is open or
            // a walkthrough is playing.
            slot.gameObject.SetActive(isAnyMenuOpen() == false || WalkthroughSystem.isPlaying() == showFingerPointer);
        }

        
        // Synchronize camera and environment mode
        if (PlayerSave.current.gameMode == GameMode.Normal || (PlayerSave.current.gameMode == GameMode.AR && WalkthroughSystem.isPlaying()))
        {
            // Normal mode, and AR while a walkthrough plays, draw the skybox and environment. AR
            // otherwise clears to a colour and hides the environment.
            sceneCamera.clearFlags = CameraClearFlags.Skybox;
            if (currentEnvironment != null)
                currentEnvironment.SetActive(true);
        }
        else
        {
            sceneCamera.clearFlags = CameraClearFlags.Color;
            if (currentEnvironment != null)
                currentEnvironment.SetActive(false);
        }
        
        // Update camera sync
        if(cameraZoomed && currentZoomCamera != null) {
            // Re-reads the zoom camera's pose every frame while zoomed.
            zoomCameraTargetPosition = currentZoomCamera.gameObject.transform.position;
            zoomCameraTargetRotation = currentZoomCamera.gameObject.transform.rotation;
        }
        
        if(PlayerSave.current.gameMode == GameMode.AR) {
            ARManager.UpdateCamera(sceneCamera);
            
            // Cage management    
            if (currentSetupState == SetupState.LookingForLocation)
            {
                // Make a raycast here to see if we can already show it
                bool canShow = ARManager.TestRaycastScreenSpace(new Vector2(Screen.width / 2f, Screen.height / 2f));
                // A hit at screen centre moves to PlacingCage and shows the marker; otherwise cage
                // and marker stay hidden. The stand pieces stay hidden in both cases.
                if (canShow)
                {
                    cage.SetActive(false);
                    cagePlaceMarker.SetActive(true);   
                    currentSetupState = SetupState.PlacingCage;
                }
                else
                {
                    cage.SetActive(false);
                    cagePlaceMarker.SetActive(false);
                }
                cageStandTop.SetActive(false);
                cageStandMid.SetActive(false);
                cageStandBot.SetActive(false);   

            }
            else if ((currentSetupState == SetupState.PlacingCage) || (currentSetupState == SetupState.CageReady))
            {
                // Marker and cage follow the surface hit under screen centre, keeping their last
                // pose on a miss. The floor point follows the cage, and the first hit sets
                // CageReady.
                Vector3 pos = cagePlaceMarker.transform.position;
                Quaternion rot = cagePlaceMarker.transform.rotation;
                bool canShow = ARManager.RaycastScreenSpace(new Vector2(Screen.width / 2f, Screen.height / 2f), ref pos, ref rot);
                if (canShow)
                {
                    cagePlaceMarker.transform.position = pos;
                    cagePlaceMarker.transform.rotation = rot;
                    cage.transform.position = pos;
                    cage.transform.rotation = rot;
                    cageFloorPosition = cage.transform.position;
                    currentSetupState = SetupState.CageReady;
                }
            }
            else if (currentSetupState == SetupState.AnimatingCage)
            {
                cagePlaceMarker.SetActive(false);
                cage.SetActive(true);
                
                // Faces the cage toward the camera on the ground plane, unless a facing was saved
                // earlier. The x angle is forced to −90 degrees, and the result is saved so later
                // frames and scenes reuse it.
                Quaternion lookAtRotation = Quaternion.identity;
                if(cageLastRotation != Quaternion.identity)
                {
                    lookAtRotation = cageLastRotation;
                }
                else {
                    Vector3 directionToCam = sceneCamera.transform.position - cage.transform.position;
                    directionToCam.y = 0.0f; // Make sure the player only looks at x and z
                    // With the camera exactly above the cage the flat direction is zero, so
                    // identity is kept before the −90 tilt.
                    if (directionToCam.x != 0.0f || directionToCam.z != 0.0f)
                    {
                        lookAtRotation = Quaternion.LookRotation(directionToCam);
                    }
                    Vector3 asEuler = lookAtRotation.eulerAngles;
                    asEuler.x = -90;
                    lookAtRotation = Quaternion.Euler(asEuler);
                    cageLastRotation = lookAtRotation;
                }
                
                // The level receives a ResetCage event on every frame this state lasts.
                getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.ResetCage);
                
                // Turns the root, then writes back cageBaseStatic's world rotation so that part
                // stays as placed.
                Quaternion bkp = cageBaseStatic.transform.rotation;
                rootObject.transform.rotation = lookAtRotation;
                cageBaseStatic.transform.rotation = bkp;

            } else if (currentSetupState == SetupState.MovingCage)
            {
                if (LevelBase.pointerPressed)
                {
                    // changeRelative was already divided by the 0.25 cage scale in gameUpdate, so
                    // this factor brings it back to screen fractions. Dragging a tenth of the
                    // screen height moves the cage 0.1 units.
                    cage.transform.position += (Vector3.up * LevelBase.changeRelative.y * 0.25f);
                }
                
                
                // Kept between the floor point and 1.5 units above it.
                if (cage.transform.position.y < cageFloorPosition.y)
                {
                    cage.transform.position = cageFloorPosition;
                }

                if (cage.transform.position.y > cageFloorPosition.y + 1.5f)
                {
                    cage.transform.position = cageFloorPosition + 1.5f * Vector3.up;
                }

                // When a clip is assigned, the drag loop plays while a finger is down and stops on
                // release.
                if (Audio.lib.arCageDrag.clip != null) {
                    if(arCageDragId == Audio.INVALID_SOUND_ID && LevelBase.pointerPressed) {
                        arCageDragId = Audio.playSound(Audio.lib.arCageDrag, true, false, MixerGroup.SFX);
                    }
                    if(arCageDragId != Audio.INVALID_SOUND_ID && !LevelBase.pointerPressed) {
                        Audio.stopSound(arCageDragId);
                        arCageDragId = Audio.INVALID_SOUND_ID;
                    }
                }

                // Stand height in cage-scale units: 0.3 above the floor at scale 0.25 gives 1.2.
                float normalizedHeight = (cage.transform.position.y - cageFloorPosition.y) / (cageArScale);
                
                cageStandTop.SetActive(true);
                cageStandMid.SetActive(true);
                cageStandBot.SetActive(true);

                cageStandTop.transform.position = cage.transform.position;
                cageStandMid.transform.position = cageFloorPosition;
                cageStandBot.transform.position = cageFloorPosition;

                // The top and bottom pieces reach full size within the first 0.2 units of
                // normalized height: 1.2 gives scale 0.25 and 0.08 gives 0.1. The middle piece
                // stretches along z by the height.
                cageStandTop.transform.localScale = cageArScale * (Mathf.Clamp01(5 * normalizedHeight) * Vector3.one);
                cageStandMid.transform.localScale = cageArScale * new Vector3(1, 1, normalizedHeight);
                cageStandBot.transform.localScale = cageArScale * (Mathf.Clamp01(5 * normalizedHeight) * Vector3.one);
            } else if (currentSetupState == SetupState.SetupDone)
            {
                // One-time work per scene after setup ends. It shows the cage, recreates any
                // missing stand piece, places the pieces, anchors the cage and saves the height
                // for the next scene.
                if (!cageSetupFinished)
                {
                    // We have to do this here too in case the player has never animated the cage from the making up of the cage!
                    cage.SetActive(true);
                    cagePlaceMarker.SetActive(false);
                    
                    float normalizedHeight = (cage.transform.position.y - cageFloorPosition.y) / (cageArScale);
                    if (cageStandTop == null) {
                        cageStandTop = Instantiate(cageStandTopPrefab);
                    }

                    if (cageStandMid == null)
                    {
                        cageStandMid = Instantiate(cageStandMidPrefab);
                    }
                    
                    if (cageStandBot == null)
                    {
                        cageStandBot = Instantiate(cageStandBotPrefab);
                    }

                    cageStandTop.SetActive(true);
                    cageStandMid.SetActive(true);
                    cageStandBot.SetActive(true);
                    
                    cageStandTop.transform.position = cage.transform.position;
                    cageStandMid.transform.position = cageFloorPosition;
                    cageStandBot.transform.position = cageFloorPosition;
                    
                    cageStandTop.transform.localScale = cageArScale * (Mathf.Clamp01(5 * normalizedHeight) * Vector3.one);
                    cageStandMid.transform.localScale = cageArScale * new Vector3(1, 1, normalizedHeight);
                    cageStandBot.transform.localScale = cageArScale * (Mathf.Clamp01(5 * normalizedHeight) * Vector3.one);

                    ARManager.SetObjectAsAnchor(cage);
                    // Read by the next scene's syncArMode to rebuild the floor point.
                    cageHeightLastScene = normalizedHeight;
                    
                    cageSetupFinished = true;
                }
                
                // Stops a drag loop left playing from MovingCage.
                if (Audio.lib.arCageDrag.clip != null && arCageDragId != Audio.INVALID_SOUND_ID)
                {
                    Audio.stopSound(arCageDragId);
                    arCageDragId = Audio.INVALID_SOUND_ID;
                }
                
			}
            
            
            // Placement particles and the debug plane show only until setup is done.
            if (arModeParticles != null)
                arModeParticles.SetActive(!(currentSetupState == SetupState.SetupDone));
            
            if (arModeDebugPlane != null)
                arModeDebugPlane.SetActive(!(currentSetupState == SetupState.SetupDone));
        }

        // Saves the cage's offset from the camera, turned into a frame where the camera's flat
        // forward is +Z: with the camera facing +X and the cage one unit ahead, the stored offset
        // is (0, 0, 1). The next scene's syncArMode uses it as the cage position.
        cageLastScenePosition = cage.transform.position - sceneCamera.gameObject.transform.position;
        Vector3 projectedForward = Vector3.ProjectOnPlane(sceneCamera.gameObject.transform.forward, Vector3.up);
        float angle = Vector3.SignedAngle(Vector3.forward, projectedForward, Vector3.up);
        cageLastScenePosition = Quaternion.AngleAxis(-angle, Vector3.up) * cageLastScenePosition;
        
        // −1 when nothing is being dragged.
        int currentItem = LevelBase.selectedItem != null ? LevelBase.selectedItem.itemId : -1;
        WalkthroughSystem.update(this, sceneCamera.transform, LevelBase.inventory, currentItem, fingerState, fingerScreenPosition, guiConsumesEvents);
        
        if (fpsDisplay != null)
        {
            fpsDisplay.stopTiming();
            fpsDisplay.updateDisplay();
            fpsDisplay.resetTimer();
        }
    }

    void OnGUI()
    {
        Services.onGUI();
    }
    
    

    /// <summary>
    /// True while any overlay panel is active; gameUpdate then refuses world input and orbiting,
    /// and Update hides the HUD. The AR place-cage panel counts too, so world input is off during
    /// AR placement.
    /// </summary>
    public static bool isAnyMenuOpen()
    {
        bool showingEndScreen = false;
        return instance.placeCageScreenRefrence.gameObject.activeSelf ||
               instance.optionsScreenRefrence.gameObject.activeSelf ||
               instance.settingsScreenRefrence.gameObject.activeSelf ||
               instance.notesGridRefrence.gameObject.activeSelf ||
               instance.notesScreenRefrence.IsShowing() || 
               instance.hintAdScreenRefrence.gameObject.activeSelf ||
               instance.gemTutorialScreenReference.gameObject.activeSelf ||
               instance.buyNoAdsScreenRefrence.gameObject.activeSelf ||
               showingEndScreen ||
               instance.crossPromo.gameObject.activeSelf;
    }
    
    /// <summary>
    /// Rotates counter-clockwise by the given degrees about the origin: (1, 0) rotated by 90 gives
    /// (0, 1).
    /// </summary>
    private static Vector2 rotatePoint(Vector2 point, float degrees)
    {
        float radians = degrees * Mathf.Deg2Rad;
        float sin = Mathf.Sin(radians);
        float cos = Mathf.Cos(radians);

        float tx = point.x;
        float ty = point.y;

        Vector2 newPoint = new Vector2(tx * cos - ty * sin, ty * cos + tx * sin);

        return newPoint;
    }

    /// <summary>
    /// Hands the switch to the menu's shared logic, which may change the mode or wait for camera
    /// permission. syncArMode runs only if the mode actually changed.
    /// </summary>
    public void toggleArMode()
    {
        GameMode before = PlayerSave.current.gameMode;
        Menu.toggleArModeShared(gameObject, checkingPermission);
        if (before != PlayerSave.current.gameMode)
        {
            syncArMode();
        }
    }

    /// <summary>
    /// Steps to the next quality level and wraps, so with three levels, 2 goes to 0; then applies
    /// and saves it.
    /// </summary>
    public void CycleGraphicsQualityLevel() {
        SetQualityLevel((GraphicsQualityLevel)((PlayerSave.current.qualityLevel + 1) %
                                               Enum.GetValues(typeof(GraphicsQualityLevel)).Length));
        applyGraphicsQualityLevel();
        PlayerSave.flush();
    }

    /// <summary>
    /// Sets Unity's quality level and enables only the post-process volume whose index equals it;
    /// the post layer stays on only if that volume exists. On OpenGL ES 2 the layer is switched off
    /// instead. The render scale for the level is set last.
    /// </summary>
    public void applyGraphicsQualityLevel() {
        QualitySettings.SetQualityLevel(PlayerSave.current.qualityLevel, true);

        // Disable all postprocess volumes if the platform doesn't support them
        if (SystemInfo.graphicsDeviceType != UnityEngine.Rendering.GraphicsDeviceType.OpenGLES2) {
            var useLocalPostProcess = false;
            for (int i = 0; i < postProcessVolumes.Length; i++)
            {
                if (postProcessVolumes[i] != null)
                {
                    var enabled = i == PlayerSave.current.qualityLevel;
                    useLocalPostProcess = useLocalPostProcess || enabled;
                    postProcessVolumes[i].enabled = enabled;
                }
            }
            postProcessLayer.enabled = useLocalPostProcess;
        } else {
            postProcessLayer.enabled = false;
        }

        CustomSizeRenderTarget.screenPercentage = CustomSizeRenderTarget.screenScaleForQualityLevel(PlayerSave.current.qualityLevel);
    }
    
    /// <summary>
    /// Resets AR placement so the next level starts from LookingForLocation. Then restores the
    /// start-screen dialog flags, fades toward level select and closes options.
    /// </summary>
    public void BackToMainMenu() {
        // AR - Reinitialize cage only if we're in AR mode
        if(PlayerSave.current.gameMode == GameMode.AR) {
            refreshAR();
        }
        ARManager.Stop();
        currentSetupState = SetupState.LookingForLocation;
        gameToMenu = gameToMenuStartScreen();
        fadeScreenRefrence.fadeToBlack(FadeTo.SelectLevels);
        HideOptionsScreen();
    }

    public void openCrossPromoLink() {
        Services.openBC2Link();
    }

    /// <summary>
    /// Opening options closes the other overlay panels that could be open with it.
    /// </summary>
    public void ShowOptionsScreen()
    {
        instance.optionsScreenRefrence.gameObject.SetActive(true);
        instance.settingsScreenRefrence.gameObject.SetActive(false);
        instance.notesGridRefrence.gameObject.SetActive(false);
        instance.buyNoAdsScreenRefrence.gameObject.SetActive(false);
        instance.hintAdScreenRefrence.gameObject.SetActive(false);
    }

    public void HideOptionsScreen()
    {
        instance.optionsScreenRefrence.gameObject.SetActive(false);
    }

    public void ShowNotesScreen()
    {
        instance.notesScreenRefrence.showNotesScreen();
        instance.notesScreenRefrence.gameObject.SetActive(true);
        instance.notesGridRefrence.gameObject.SetActive(true);
        instance.optionsScreenRefrence.gameObject.SetActive(false);
        instance.hintAdScreenRefrence.gameObject.SetActive(false);
    }

    public void ShowAchievementsScreen()
    {
        Services.showAchievementsUI();
    }

    public void ShowSettingsScreen()
    {
        instance.settingsScreenRefrence.gameObject.SetActive(true);
        instance.optionsScreenRefrence.gameObject.SetActive(false);
    }

    /// <summary>
    /// The tutorial shows the options panel instead of the hint ad panel.
    /// </summary>
    public void ShowHintAdScreen()
    {
        bool isTutorial = (levelIndex == TutorialLevelIndex);
        if (isTutorial)
        {
            ShowOptionsScreen();
        }
        else
        {
            instance.hintAdScreenRefrence.gameObject.SetActive(true);
        }
    }
    
    public void ToggleMusic()
    {
        Audio.toggleSoundtrack();
    }

    public void ToggleSound()
    {
        Audio.toggleSfxs();
    }

    public void Restore() {
        Products.restorePurchases();
    }
    
    public void buttonClick()
    {
        Audio.playSound(Audio.lib.buttonClick, false, false, MixerGroup.SFX);
    }

    /// <summary>
    /// Receives the permission answer as a string. Only exactly "true" switches to AR and syncs the
    /// scene; any other value leaves the mode unchanged, and checkingPermission is cleared either
    /// way.
    /// </summary>
    public void CameraPermissionCallback(string hasCamPermission) {
        if(hasCamPermission == "true") {
            GameMode before = PlayerSave.current.gameMode;
            PlayerSave.current.gameMode = GameMode.AR;
            if (before != PlayerSave.current.gameMode)
            {
                syncArMode();
            }
        } else {
            // VIEW Missing camera permission
        }
        checkingPermission = false;
    }
    

    /// <summary>
    /// Finds the camera in LevelBase.zoomCameras; the same index in zoomAreas gives the area to
    /// disable while zoomed. An unknown camera changes nothing beyond the zoom-in sound already
    /// played. Overrides of −1 keep the 0.4 s default.
    /// </summary>
    public static void switchZoomCamera (Element newZoomCamera, float zoomTimeOverride = -1, float rotationTimeOverride = -1)
    {
        Audio.playSound(Audio.lib.zoomIn, false, false, MixerGroup.SFX);
        int abIndex = System.Array.IndexOf (LevelBase.zoomCameras, newZoomCamera);
        if (abIndex != -1) {
            if (currentZoomElement != null) {
                currentZoomElement.usable = true;
                currentZoomElement = null;
            }
            if (LevelBase.zoomAreas[abIndex] != null) {
                currentZoomElement = LevelBase.zoomAreas[abIndex];
                currentZoomElement.usable = false;
            }

            currentZoomCamera = newZoomCamera;
            zoomCameraTargetPosition = LevelBase.zoomCameras[abIndex].gameObject.transform.position;
            zoomCameraTargetRotation = LevelBase.zoomCameras[abIndex].gameObject.transform.rotation;
            cameraTranslationTimeOverride = zoomTimeOverride;
            cameraRotationTimeOverride = rotationTimeOverride;
            cameraZoomed = true;
        }
    }

    /**
     * Returns the Element for the currently set zoom camera.
     *
     * @returns the Element, or null if no zoom camera active
     */
    public static Element getZoomCamera()
    {
        return currentZoomCamera;
    }
    
    
    /**
     * Test if a given Element zoom camera is currently active.
     * This also requires a second parameter with a default value for AR mode,
     * where the cameras aren't zoomed at all, so all of these tests would otherwise
     * return false.
     *
     * @param testCam The Element zoom camera to test. Will return true if currently zoomed on this camera.
     * @param defaultForArMode Returns this in AR mode
     * @returns Boolean whether a given cam is set as zoom camera or not
     */
    public static bool isZoomCamera(Element testCam, bool defaultForArMode = true)
    {
        return (PlayerSave.current.gameMode == GameMode.AR) ? defaultForArMode : (currentZoomCamera == testCam);
    }
    
    /// <summary>
    /// Returns to orbit without a jump. The current camera position is turned back into polar
    /// values (top-cage form above 1.4), which become the start point and angle target; height is
    /// kept at least 1.0 and distance heads for 1.75. unzoomRotation stores the gap between the
    /// actual rotation and the orbit rotation, so the view starts where it is and eases into orbit.
    /// </summary>
    public void UnzoomCamera() {
        if (cameraZoomed) {
            Audio.playSound(Audio.lib.zoomOut, false, false, MixerGroup.SFX);
            if (currentZoomElement != null) {
                currentZoomElement.usable = true;
            }
            currentZoomElement = null;
            currentZoomCamera = null;

            cameraTranslationTimeOverride = -1;
            cameraRotationTimeOverride = -1;
            cameraCurrentAngleVelocity = 0;
            cameraCurrentVelocity = Vector3.zero;
            cameraZoomed = false;
            unzoomButton.gameObject.SetActive(false);
            
            if (sceneCamera.gameObject.transform.position.y > cameraHeightTopCageLimit) {
                topCageToPolar(sceneCamera.gameObject.transform.position, out normalCameraAngle, out normalCameraHeight,
                    out normalCameraDistance);
            } else {
                cartesianToPolar(sceneCamera.gameObject.transform.position, out normalCameraAngle, out normalCameraHeight,
                    out normalCameraDistance);
            }

            normalCameraAngleTarget = normalCameraAngle;
            // Unzooming from height 0.8 targets 1.0, so the camera rises back into the allowed
            // range.
            normalCameraHeightTarget = Mathf.Max(normalCameraHeight, cameraMinHeight);
            normalCameraDistanceTarget = cameraUnzoomedDistance;

            // Full smoothing at first: the orbit starts almost still and speeds up as this decays.
            cameraUnzoomSmoothCurrent = cameraUnzoomSmooth;

            if (normalCameraHeight > cameraHeightTopCageLimit) {
                // Pitch grows linearly with height above the top-cage limit: height 2.0 gives 15 +
                // 65 × 0.6 / 0.95 ≈ 56°.
                float lookDownAngle =
                    cameraLookDownAngle + (cameraTopMaxLookDownAngle - cameraLookDownAngle) *
                    ((normalCameraHeight - cameraHeightTopCageLimit) /
                     (cameraMaxHeight - cameraHeightTopCageLimit));

                // The current rotation times the inverse of the orbit rotation. gameUpdate
                // multiplies it back onto the orbit rotation, which reproduces the current view on
                // the first frame.
                unzoomRotation = sceneCamera.transform.rotation * Quaternion.Inverse (
                    Quaternion.Euler (new Vector3 (lookDownAngle,
                        normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                        0)));
            } else {
                unzoomRotation = sceneCamera.transform.rotation * Quaternion.Inverse(
                    Quaternion.Euler(new Vector3(cameraLookDownAngle,
                        normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                        0)));
            }
        }
    }

    /// <summary>
    /// Rebuilds the inventory overlay from a recorded walkthrough frame. itemIndicies holds one
    /// item id per slot (−1 for empty), and selectedItemId is the dragged item or −1. The dragged
    /// item follows the recorded finger while moving; other items rest in their slots.
    /// </summary>
    public void syncWalkthroughItems(int[] itemIndicies, int selectedItemId, Vector2 position, float recordingFov, FingerState state) {
        // Items sit this far left of their slot centre, about 57 px on a screen 1080 px high.
        Vector3 hideItemOffset = Vector3.right * Screen.height * 0.053f;
        
        // Reset all slots
        foreach(RectTransform trans in items2d) {
            trans.gameObject.SetActive(false);
        }

        if(selectedItemId != -1) {
            // Falls back to slot 0 when the selected item is in none of the slots.
            int selectedIndex = 0;

            for(int i = 0; i < itemIndicies.Length; i++) {
                if(itemIndicies[i] == selectedItemId) {
                    selectedIndex = i;
                    break;
                }
            }

            var trans = items2d[selectedItemId];
            trans.SetParent(instance.inventorySlots[selectedIndex]);
            if(state == FingerState.Moving) {
                // Rescales the recorded vertical position around screen centre by the FOV ratio: y
                // 0.8 recorded at FOV 60 and shown at 40 becomes 0.5 + 0.3 × 1.5 = 0.95.
                position.y = (position.y - 0.5f) * (recordingFov / sceneCamera.fieldOfView) + 0.5f;
                position = new Vector2(position.x * Screen.width, position.y * Screen.height);
                trans.position = position;
            } else {
                trans.position = inventorySlots[selectedIndex].position - hideItemOffset;
            }
            trans.gameObject.SetActive(true);
        }

        for(int i = 0; i < itemIndicies.Length; i++) {
            if(itemIndicies[i] != -1) {
                // The selected item was placed above, so it is skipped here.
                if(selectedItemId == -1 || selectedItemId != itemIndicies[i]) {
                    var trans = items2d[itemIndicies[i]];
                    trans.SetParent(instance.inventorySlots[i]);
                    trans.position = inventorySlots[i].position - hideItemOffset;
                    trans.gameObject.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Fades the finger marker toward visible or hidden at 10 alpha per second, with None and Up
    /// hiding it. It is disabled below 0.01 alpha and positioned with the same FOV correction as
    /// syncWalkthroughItems.
    /// </summary>
    public void syncWalkthroughPointer(Vector2 position, float recordingFov, FingerState state) {
        
        float targetAlpha = state == FingerState.None || state == FingerState.Up ? 0 : 1;
        pointer.color = new Color(1, 1, 1, Mathf.MoveTowards(pointer.color.a, targetAlpha, Time.deltaTime * 10));
        pointer.gameObject.SetActive(pointer.color.a >= 0.01f);

        position.y = (position.y - 0.5f) * (recordingFov / sceneCamera.fieldOfView) + 0.5f;
        pointer.GetComponent<RectTransform>().position = new Vector2(position.x * Screen.width, position.y * Screen.height);
    }

    private static bool isChristmasLevel() {
        return false;
    }

    /// <summary>
    /// Any index other than 999 or 1000 indexes the array directly, so it must lie in 0–24.
    /// </summary>
    private static LevelDelegates getLevelDelegatesWithIndex(int index) {
        if(index == TutorialLevelIndex) {
            return tutorialDelegates;
        } else if(index == SecretLevelIndex) {
            return secretDelegates;
        } else {
            return levelDelegates[index];
        }
    }

    /// <summary>
    /// Angle in radians, measured from +Z toward +X: angle 0, height 1 and distance 1.75 give (0,
    /// 1, 1.75), the starting camera position.
    /// </summary>
    private static Vector3 polarToCartesian(float angle, float height, float distance) {
        return new Vector3(distance * Mathf.Sin(angle), height, distance * Mathf.Cos(angle));
    }

    /// <summary>
    /// Inverse of polarToCartesian; distance is measured in the horizontal plane only.
    /// </summary>
    private static void cartesianToPolar(Vector3 vecIn, out float angle, out float height, out float distance) {
        angle = Mathf.Atan2(vecIn.x, vecIn.z);
        height = vecIn.y;
        distance = Mathf.Sqrt(Mathf.Pow(vecIn.x, 2f) + Mathf.Pow(vecIn.z, 2));
    }

    /// <summary>
    /// Above the top-cage limit, extra height becomes an angle over the cage (1.5 rad per unit),
    /// moving the camera on an arc of the given radius around height 1.4. At the maximum 2.35 with
    /// distance 1.75 the angle is 1.425 rad, giving height ≈ 3.13 and horizontal distance ≈ 0.25.
    /// </summary>
    private static Vector3 polarToTopCage(float polarAngle, float polarHeight, float polarDistance) {
        float topAngle = rotationHeightToAngle * (polarHeight - cameraHeightTopCageLimit);
        float height = cameraHeightTopCageLimit + polarDistance * Mathf.Sin(topAngle);
        float distance = polarDistance * Mathf.Cos(topAngle);
        return polarToCartesian(polarAngle, height, distance);
    }

    /// <summary>
    /// Inverse of polarToTopCage, used by UnzoomCamera above 1.4. The arc angle is recovered with
    /// Atan2 and divided by 1.5 to get the orbit height.
    /// </summary>
    static void topCageToPolar(Vector3 topCagePos, out float polarAngle, out float polarHeight, out float polarDistance) {
        float angle;
        float height;
        float distance;
        cartesianToPolar(topCagePos, out angle, out height, out distance);
        float topAngle = Mathf.Atan2(height - cameraHeightTopCageLimit, distance);
        polarHeight = topAngle / rotationHeightToAngle + cameraHeightTopCageLimit;
        polarDistance = distance / Mathf.Cos(topAngle);
        polarAngle = angle;
    }

    /// <summary>
    /// Averages the four world corners and projects the centre to the screen, then divides by the
    /// render scale. gameUpdate multiplies by the same factor before casting rays.
    /// </summary>
    public static Vector3 RectTransformCenterToScreenSpace(RectTransform transform, Camera camera)
    {
        Vector3[] corners = new Vector3[4];
        transform.GetWorldCorners(corners);
        Vector3 center = (corners[0] + corners[1] + corners[2] + corners[3]) * 0.25f;
        Vector3 screenPoint = camera.WorldToScreenPoint(center) / CustomSizeRenderTarget.screenPercentage;
        
        return screenPoint;
    }

    /// <summary>
    /// Marks gem gemIndex (0–2) in slot 3 × levelIndex + gemIndex and saves at once. Then checks
    /// the per-level and all-gems achievements and plays a pickup sound.
    /// </summary>
    public static void registerGemPickup(int levelIndex, int gemIndex) {
        PlayerSave.current.gemsCollected[levelIndex * 3 + gemIndex] = Convert.ToByte(true);
        PlayerSave.flush();
        if (Convert.ToBoolean(PlayerSave.current.gemsCollected[levelIndex * 3]) && 
            Convert.ToBoolean(PlayerSave.current.gemsCollected[levelIndex * 3 + 1]) && 
            Convert.ToBoolean(PlayerSave.current.gemsCollected[levelIndex * 3 + 2])) {
            Services.saveAchievement("ACHIEVEMENT_ID_ALL_GEMS_IN_LEVEL");
        }
        checkForAllGems();
        Audio.playRandomSound(Audio.lib.diamondPickup, false, false, MixerGroup.SFX);
    }

    /// <summary>
    /// Scans gem slots up to the save's maximum; the first missing gem ends the scan.
    /// </summary>
    public static void checkForAllGems() {
        bool hasCollectedAllGems = true;
        for (int i = 0; i < PlayerSave.getMaxGemCount(); i++) {
            if (!Convert.ToBoolean(PlayerSave.current.gemsCollected[i])) {
                hasCollectedAllGems = false;
                break;
            }
        }
        if (hasCollectedAllGems) {
            Services.saveAchievement("ACHIEVEMENT_ID_ALL_GEMS");
        }
    }

    /// <summary>
    /// Unlocks the all-cages achievement when the finished flag at index 19 is set.
    /// </summary>
    public static void checkForAllCages() {
        if (Convert.ToBoolean(PlayerSave.current.levelsFinished[19])) {
            Services.saveAchievement("ACHIEVEMENT_ID_ALL_CAGES");
        }
    }

    public static void checkForNote()
    {
    }

    /// <summary>
    /// Saves the note for the level, then counts collected notes. The three-notes achievement
    /// unlocks once three are found, and the count stops there.
    /// </summary>
    public static void registerNotePickup(int levelIndex) {
        PlayerSave.current.notesCollected[levelIndex] = Convert.ToByte(true);
        PlayerSave.flush();
        int notesCollected = 0;
        for(int i = 0; i < PlayerSave.current.notesCollected.Length; i++) {
            if(Convert.ToBoolean(PlayerSave.current.notesCollected[i])) {
                notesCollected++;
                if(notesCollected >= 3) {
                    Services.saveAchievement("ACHIEVEMENT_ID_THREE_NOTES");
                    break;
                }
            }
        }
    }

    public void closeNote() {
        notesScreenRefrence.HideNote();
    }

    /// <summary>
    /// Stores and saves the level only; applyGraphicsQualityLevel must run for it to take effect.
    /// </summary>
    public static void SetQualityLevel(GraphicsQualityLevel qualityLevel)
    {
        PlayerSave.current.qualityLevel = (short)qualityLevel;
        PlayerSave.flush();
    }

    /// <summary>
    /// An item counts as dragged from the press that lands on it until the release clears the
    /// selection.
    /// </summary>
    public static bool isDraggingItem()
    {
        return LevelBase.selectedItem != null;
    }
    
    /// <summary>
    /// Handles one frame of play. It places 3D inventory items and the sliding bar, reads touches
    /// into LevelBase pointer state, raycasts for items and elements, sets focus and hit flags, and
    /// sends Drag, DragEnd, Up, Animation and Update events to the level. It also moves the camera,
    /// advances element animation and hotspots, takes items and starts zooms on release, and
    /// updates drag and move sounds. guiConsumesEvents stays true unless a press reached the world
    /// this frame.
    /// </summary>
    public void gameUpdate(out FingerState fingerState, out Vector2 fingerScreenPosition, out bool guiConsumesEvents) {
        fingerState = FingerState.None;
        fingerScreenPosition = Vector2.zero;
        // Hidden every frame; walkthrough playback shows it again through syncWalkthroughPointer.
        pointer.gameObject.SetActive(false);
        guiConsumesEvents = true;

        // Make sure all 2D items are hidden, unless one is restored below
        foreach(var item in items2d) {
            item.gameObject.SetActive(false);
        }

        for (int i = 0; i < LevelBase.inventory.Length; i++)
        {
            Element elem = LevelBase.inventory[i];
            if (elem == null)
                continue;
            
            Transform originTransform = elem.gameObject.transform;
            
            
            // A ray through the slot's centre, scaled to render-target pixels, fixes where the 3D
            // item floats in front of the camera. A wider field of view brings it closer.
            Ray inventoryRay = sceneCamera.ScreenPointToRay(inventorySlots[i].transform.TransformPoint(inventorySlots[i].rect.center) * CustomSizeRenderTarget.screenPercentage);
            originTransform.parent.position = inventoryRay.origin + inventoryRay.direction * (itemInventoryDistanceFromCamera - ((sceneCamera.fieldOfView - 50) / 50f));
            originTransform.parent.localRotation = Quaternion.identity * Quaternion.Euler(90, 0, 0) * Quaternion.Euler(0, 180, 0);
            
            // Don't animate if selected
            if (LevelBase.selectedItem != elem) {
                // Returns the item to its resting local pose over about 0.35 s, and sets it
                // exactly once within 0.001.
                if ((originTransform.localPosition - elem.originalLocalPosition).magnitude > 0.001f) {
                    originTransform.localPosition = Vector3.SmoothDamp(originTransform.localPosition,
                        elem.originalLocalPosition, ref inventoryItemCurrentPositionVelocities[i],
                        inventoryItemPickupTime);
                    // Rotation is damped through the remaining angle: the angle is SmoothDamped
                    // toward 0 and the lerp factor is the share covered this frame, so 30°
                    // shrinking to 20° gives 1/3.
                    float targetDifference = Quaternion.Angle(originTransform.localRotation, elem.originalLocalRotation);
                    float rotMidFramesValue =
                        Mathf.SmoothDamp(targetDifference, 0.001f, ref inventoryItemCurrentRotationVelocities[i],
                            inventoryItemPickupTime);
                    originTransform.localRotation = Quaternion.Lerp(originTransform.localRotation,
                        elem.originalLocalRotation, (targetDifference - rotMidFramesValue) / targetDifference);
                    originTransform.localScale = Vector3.SmoothDamp(originTransform.localScale,
                        elem.originalLocalScale, ref inventoryItemCurrentScaleVelocities[i],
                        inventoryItemPickupTime);
                } else {
                    originTransform.localPosition = elem.originalLocalPosition;
                    originTransform.localRotation = elem.originalLocalRotation;
                    originTransform.localScale = elem.originalLocalScale;
                }
            }
            
            // Show 2d item overlay
            if(!WalkthroughSystem.isPlaying() && inventorySlots[i].childCount > 0) {
                // The slot's first child is the 2D overlay; it slides back to the slot centre.
                RectTransform child = inventorySlots[i].GetChild(0) as RectTransform;
                if(child != null) {
                    child.gameObject.SetActive(true);
                    child.anchoredPosition = Vector3.SmoothDamp(child.anchoredPosition, Vector3.zero, ref item2dCurrentVelocity[i], inventoryItemPickupTime);
                }
            }
        }

        // The bar shows during walkthroughs or while items are held, never after the level is
        // completed. Normal mode also requires being zoomed or in a walkthrough.
        bool inventroyHasItem = !LevelBase.isInventoryEmpty();
        bool inventroyShouldShow = (WalkthroughSystem.isPlaying() || inventroyHasItem) && !LevelBase.levelCompleted;
        if(PlayerSave.current.gameMode == GameMode.Normal) {
            inventroyShouldShow &= cameraZoomed || WalkthroughSystem.isPlaying();
        }

        float inventroyHideTargetPos = inventroyShouldShow ? 0.0f : 1.0f;
        inventroyCurrentHidePos = Mathf.SmoothDamp(inventroyCurrentHidePos, inventroyHideTargetPos, ref inventroyCurrentHideVelocity, inventroyHideTime);
        
        // Only x changes: 0 when shown, 100 when hidden.
        Vector2 hiddenInventoryPos = inventorySlots[0].parent.GetComponent<RectTransform>().anchoredPosition;
        hiddenInventoryPos.x = inventroyHideOffset * inventroyCurrentHidePos;
        inventorySlots[0].parent.GetComponent<RectTransform>().anchoredPosition = hiddenInventoryPos;

        Element targetItem = null;
        Element focusedElement = null;
        Vector3 pointerPosition = pointerPositionLast;
        bool pointerDown = false;
        bool pointerUp = false;
        bool pointerDragging = false;
        // Escape, which is the Android back key, unzooms just like a pinch.
        bool androidBack = Input.GetKeyDown(KeyCode.Escape);
        bool pinch = false;

        // Two or more touches never produce pointer events; only pinch detection runs.
        if(Input.touchCount >= 2) {
            var touch1 = Input.GetTouch(0);
            var touch2 = Input.GetTouch(1);

            float currentDistance = (touch1.position - touch2.position).magnitude;

            if(touch2.phase == TouchPhase.Began) {
                pinchDistanceLast = currentDistance;
            }

            // A pinch is a shrink of more than 50 px since the second finger landed: 300 px to 240
            // px counts, while 300 to 260 does not.
            if(currentDistance - pinchDistanceLast < -50) {
                pinch = true;
            }
            
            wasMultiTouched = true;
        } else if(Input.touchCount == 1 && !wasMultiTouched) {
            var touch = Input.GetTouch(0);
            // Stationary counts as dragging, so a held finger keeps producing Drag events with
            // zero change.
            pointerDown = touch.phase == TouchPhase.Began;
            pointerUp = touch.phase == TouchPhase.Ended;
            pointerDragging = touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary;
            pointerPosition = touch.position;
        } else if(Input.touchCount == 0) {
            wasMultiTouched = false;
        }

        // Becomes the walkthrough finger state; with no touch it stays None.
        if(pointerDown) {
            fingerState = FingerState.Down;
        } else if(pointerUp) {
            fingerState = FingerState.Up;
        } else if(pointerDragging) {
            fingerState = FingerState.Moving;
        }

        LevelBase.pointerPosition = pointerPosition;
        // Relative position: x and y as fractions of the screen size.
        LevelBase.pointerPositionRelative.x = LevelBase.pointerPosition.x / Screen.width;
        LevelBase.pointerPositionRelative.y = LevelBase.pointerPosition.y / Screen.height;
        bool pointerPressed = pointerDown || pointerDragging || pointerUp;
        // Level code sees the raw press. The local flag is then cleared during walkthrough
        // playback or while a screen blocker is active, which stops raycasts and focus.
        LevelBase.pointerPressed = pointerPressed;
        if(WalkthroughSystem.isPlaying()) {
            pointerPressed = false;
        }
        if(colliderScreenBlocker != null && colliderScreenBlocker.isBlocking()) {
            pointerPressed = false;
        }

        bool isPointerOverUI;
        // A press over any UI raycast target is kept from reaching the world.
        PointerEventData pointerEvent = new PointerEventData(EventSystem.current);
        pointerEvent.position = new Vector2(pointerPosition.x, pointerPosition.y);
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(pointerEvent, results);
        if(results.Count > 0) {
            isPointerOverUI = true;
        } else {
            isPointerOverUI = false;
        }
        
        if (pointerPressed && !isPointerOverUI  && !LevelBase.levelCompleted && !isAnyMenuOpen())
        {
            // The screen position is multiplied by the render scale because the camera renders
            // into a scaled target.
            Ray interactRay = sceneCamera.ScreenPointToRay(pointerPosition * CustomSizeRenderTarget.screenPercentage);
            int count = Physics.RaycastNonAlloc(interactRay, sharedHits);
            
            guiConsumesEvents = false;
            fingerScreenPosition = LevelBase.pointerPositionRelative;
            
            // Sorted nearest first, so the loops below pick the closest visible item and the
            // closest usable element.
            System.Array.Sort(sharedHits, 0, count, raycastHitComparer);
            
            for (int i = 0; i < count; i++)
            {
                ItemReference itemReference = sharedHits[i].collider.gameObject.GetComponent<ItemReference>();
                if (itemReference != null && itemReference.item != null && itemReference.item.visible)
                {
                    targetItem = itemReference.item;
                    break;
                }
            }
            
            for (int i = 0; i < count; i++)
            {
                ElementReference elementReference = sharedHits[i].collider.gameObject.GetComponent<ElementReference>();
                // Elements marked Custom respond in every mode; all others only in their own mode.
                bool availableInMode = elementReference == null ? false : (elementReference.reference.availableInMode == GameMode.Custom || elementReference.reference.availableInMode == PlayerSave.current.gameMode);
                if (elementReference != null && elementReference.reference.usable && elementReference.reference.visible && availableInMode)
                {
                    focusedElement = elementReference.reference;
                    // The world point of the press is saved on the down frame only.
                    if (pointerDown)
                        LevelBase.pointerDownPositionWorldSpace = sharedHits[i].point;
                    break;
                }
            }
        }

        if(pointerDown) {
            // A press on an item leaves element focus and hit flags unchanged. Otherwise an
            // element is focused when it is the hit element or, if usable and visible with an
            // area, when its area was hit. Elements with an area that are unusable or hidden keep
            // their old flags.
            if (targetItem == null) {
                for (int i = 0; i < LevelBase.elementCount; i++)
                {
                    if (LevelBase.elements[i].area == null) {
                        LevelBase.elements[i].focused = LevelBase.elements[i] == focusedElement;
                        LevelBase.elements[i].hit = LevelBase.elements[i] == focusedElement;
                    } else if (LevelBase.elements[i].usable && LevelBase.elements[i].visible) {
                        LevelBase.elements[i].focused = LevelBase.elements[i] == focusedElement ||
                                                        LevelBase.elements[i].area == focusedElement;
                        LevelBase.elements[i].hit = LevelBase.elements[i] == focusedElement ||
                                                    LevelBase.elements[i].area == focusedElement;
                    }
                }
            }
            // Selects the pressed item, or clears the selection when the press missed every item.
            LevelBase.selectedItem = targetItem;
            LevelBase.pointerStartPositionRelative = LevelBase.pointerPositionRelative;
        }
        
        // pointerPressed is still true on the release frame, so focus survives until the release
        // handling at the end of this method, where focused elements hand over their take item.
        if (!pointerPressed)
        {
            for (int i = 0; i < LevelBase.elementCount; i++)
            {
                LevelBase.elements[i].focused = false;
            }
        }

        if(pointerDragging) {
            // Drag delta in pixels since the previous frame.
            LevelBase.changeInPixels.x = pointerPosition.x - pointerPositionLast.x;
            LevelBase.changeInPixels.y = pointerPosition.y - pointerPositionLast.y;
            
            // Rotate pointer sceen space relative to get correct controls, rotation needed to correct for scene camera being rotated
            float cameraRotation = sceneCamera.transform.localEulerAngles.z;
            Vector2 pointerScreenSpaceRelative = rotatePoint(LevelBase.changeInPixels, cameraRotation);
            Vector2 relativeChange = LevelBase.changeRelative;
            relativeChange.x = pointerScreenSpaceRelative.x / Screen.width;
            relativeChange.y = pointerScreenSpaceRelative.y / Screen.height;
            // Adjust for cage scale in world space
            relativeChange /= (cage.transform.localScale.x); 
            // After dividing by screen size and cage scale, 100 px on a screen 1000 px wide
            // becomes 0.1 at cage scale 1 and 0.4 at the AR scale of 0.25.
            LevelBase.changeRelative = relativeChange;

            // The level's Drag handler runs before this frame's hit flags are refreshed below, so
            // it sees the hits from the press or the previous frame.
            getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Drag);
            
            if (LevelBase.selectedItem != null) {
                RectTransform item2d = items2d[LevelBase.selectedItem.itemId];
                item2d.gameObject.SetActive(true);
                // The dragged overlay follows the finger, offset right by half its width.
                item2d.anchoredPosition = item2d.parent.InverseTransformPoint(pointerPosition) + Vector3.right * item2d.rect.width/2;
            }
            
            for(int i = 0; i < LevelBase.elementCount; i++) {
                if (targetItem == null) {
                    if (LevelBase.elements[i].area == null) {
                        LevelBase.elements[i].hit = LevelBase.elements[i] == focusedElement;
                    } else if (LevelBase.elements[i].usable && LevelBase.elements[i].visible) {
                        LevelBase.elements[i].hit = (LevelBase.elements[i] == focusedElement ||
                                                     LevelBase.elements[i].area == focusedElement);
                    }
                } else {
                    // While an item is held, no element counts as hit.
                    LevelBase.elements[i].hit = false;
                }
            }

            // Only rotate freely if Normal mode, not zoomed, and no item selected
            if (PlayerSave.current.gameMode == GameMode.Normal &&
                !cameraZoomed &&
                cameraInIntroModeTimer <= 0.0f &&
                LevelBase.selectedItem == null &&
                !preventNonArCamMovement &&
                !cameraFlyMode &&
                !isAnyMenuOpen()) {

                // Check then for any camera restrictions
                MoveRestriction move = cameraRestrictions.move;
                // Height follows vertical drag only when there is no move restriction; dragging up
                // lowers the camera. The target is clamped to 1.0–2.35.
                if (move == null)
                {
                    normalCameraHeightTarget += cameraHeightDragSpeed * -LevelBase.changeRelative.y;
                    normalCameraHeightTarget = Mathf.Clamp(normalCameraHeightTarget, cameraMinHeight, cameraMaxHeight);
                }

                bool allowLeft = LevelBase.changeRelative.x < 0;
                bool allowRight = LevelBase.changeRelative.x > 0;
                
                // Under a restriction, only drags toward the permitted side turn the camera, and
                // only until it snaps. OnlyRight admits negative x changes and OnlyLeft positive
                // ones.
                if(move == null ||
                    (move.direction == DirectionRestriction.OnlyRight && allowLeft && !move.snapped) ||
                    (move.direction == DirectionRestriction.OnlyLeft && allowRight && !move.snapped)) {

                    normalCameraAngleTarget += cameraAngleDragSpeed * LevelBase.changeRelative.x;

                    // Same trick for angle snapping every frame to snap when close
                    if(move != null && Mathf.Abs(move.snapCameraAngle - normalCameraAngleTarget) < 0.25f) {
                        normalCameraAngleTarget = move.snapCameraAngle;
                        // Once snapped, the restricted branch above admits no further rotation
                        // until the restriction is cleared or replaced.
                        move.snapped = true;
                    }
                    
                    // Keep angles within the understandable -Pi to Pi range
                    if (normalCameraAngleTarget > Mathf.PI)
                    {
                        // Target and current shift together by 2π, so the smoothing never swings
                        // the long way round: 3.2 becomes −3.08.
                        normalCameraAngleTarget -= 2* Mathf.PI;
                        normalCameraAngle -= 2* Mathf.PI;
                    }
                        
                    if (normalCameraAngleTarget < -Mathf.PI)
                    {
                        normalCameraAngleTarget += 2* Mathf.PI;
                        normalCameraAngle += 2* Mathf.PI;
                    }
                }
            }
        }

        // Unzoom on back button or pinch
        if (androidBack || pinch) {
            // Pinch stays true on every frame the fingers are closer, but unzooming happens only
            // while zoomed.
            if (cameraZoomed) {
                UnzoomCamera();
            }
        }

        // Kept for the next frame's drag delta, and as the fallback position when no single touch
        // is active.
        pointerPositionLast = pointerPosition;

        // This if has no braces and covers the whole zoomed, intro and orbit chain, so AR and fly
        // mode skip all camera placement here.
        if (PlayerSave.current.gameMode == GameMode.Normal && !cameraFlyMode)
            if (cameraZoomed) {
                // −1 means no override was given.
                float translationTime = cameraTranslationTimeOverride != -1 ? cameraTranslationTimeOverride : cameraZoomTime;
                float rotationTime =
                    cameraRotationTimeOverride != -1 ? cameraRotationTimeOverride : cameraZoomTime;

                sceneCamera.transform.position = Vector3.SmoothDamp(sceneCamera.transform.position,
                    zoomCameraTargetPosition,
                    ref cameraCurrentVelocity, translationTime);
                // Same remaining-angle damping as the inventory items, here toward the zoom
                // camera's rotation.
                float angleDifference =
                    Quaternion.Angle(sceneCamera.transform.rotation, zoomCameraTargetRotation);
                float rotMidFramesValue =
                    Mathf.SmoothDamp(angleDifference, 0.001f, ref cameraCurrentAngleVelocity, rotationTime);
                sceneCamera.transform.rotation = Quaternion.Lerp(sceneCamera.transform.rotation,
                    zoomCameraTargetRotation, (angleDifference - rotMidFramesValue) / angleDifference);
            } else if (cameraInIntroModeTimer > 0) {
                // The 2.5 s delay runs first; the timer then drives progress from 0 to 1 over 5 s.
                cameraInIntroModeTimerDelay -= Time.deltaTime;

                if (cameraInIntroModeTimerDelay < 0)
                {
                    cameraInIntroModeTimer -= Time.deltaTime;
                    
                    if(cameraInIntroModeTimer <= 0.0f)
                    {
                        hideHud = false;
                    }
                    // With 2 s left, progress is 1 − 2/5 = 0.6.
                    float progress = 1 - (cameraInIntroModeTimer / cameraInIntroModeTime);
                    normalCameraAngle = introCameraAngleAnimation.Evaluate(progress);
                    normalCameraHeight = introCameraHeightAnimation.Evaluate(progress);
                    normalCameraDistance = introCameraDistanceAnimation.Evaluate(progress);

                    if (normalCameraHeight > cameraHeightTopCageLimit) {
                        sceneCamera.transform.position = polarToTopCage(normalCameraAngle, normalCameraHeight,
                            normalCameraDistance);
                        // Pitch rises with the 1.5 power of the height above the limit, unlike the
                        // linear rise in the orbit branch: height 2.0 gives 15 + 65 × 0.63^1.5 ≈
                        // 47.6°.
                        float heightFactor = Mathf.Pow((normalCameraHeight - cameraHeightTopCageLimit) /
                                                       (cameraMaxHeight - cameraHeightTopCageLimit), 1.5f);
                        float lookDownRange = cameraTopMaxLookDownAngle - cameraLookDownAngle;
                        float lookDownAngle = cameraLookDownAngle + lookDownRange * heightFactor;

                        sceneCamera.transform.rotation = unzoomRotation * Quaternion.Euler(new Vector3(lookDownAngle,
                                                             normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                                                             0));
                    } else {
                        sceneCamera.transform.position = polarToCartesian(normalCameraAngle, normalCameraHeight,
                            normalCameraDistance);

                        // Adding 180° to the yaw turns the camera, placed at the orbit angle, back
                        // toward the cage's vertical axis.
                        sceneCamera.transform.rotation = unzoomRotation * Quaternion.Euler(new Vector3(cameraLookDownAngle,
                                                             normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                                                             0));
                    }

                    // Any leftover unzoom offset fades toward identity at a rate of 1/0.4 per
                    // second.
                    unzoomRotation = Quaternion.Lerp(unzoomRotation, Quaternion.identity,
                        (1.0f / cameraZoomTime) * Time.deltaTime);
                }
            }
            // No need to smooth unzoom transition if we're going from the intro
            // Could be made smoother, but then the intro wouldn't look like the one in the trailer
            else
            {
                // Each value moves by 5 × its remaining gap × deltaTime, scaled by (1 −
                // smoothing). A 1-radian gap at 60 fps without smoothing closes about 8% per
                // frame; right after unzooming the factor is 0 and nothing moves.
                normalCameraAngle = Mathf.MoveTowards(normalCameraAngle, normalCameraAngleTarget, (1.0f - cameraUnzoomSmoothCurrent) *
                                                                                              cameraAngleSnapSpeed * Mathf.Abs(normalCameraAngle - normalCameraAngleTarget) * Time.deltaTime);
                normalCameraHeight = Mathf.MoveTowards(normalCameraHeight, normalCameraHeightTarget, (1.0f - cameraUnzoomSmoothCurrent) *
                                                                                            cameraHeightSnapSpeed * Mathf.Abs(normalCameraHeight - normalCameraHeightTarget) * Time.deltaTime);
                normalCameraDistance = Mathf.MoveTowards(normalCameraDistance, normalCameraDistanceTarget, (1.0f - cameraUnzoomSmoothCurrent) *
                                                                                                cameraDistanceSnapSpeed * Mathf.Abs(normalCameraDistance - normalCameraDistanceTarget) *
                                                                                                Time.deltaTime);

                cameraUnzoomSmoothCurrent *= Mathf.Exp(-cameraUnzoomSmoothDecay *
                                                       Time.deltaTime);
                
                // Above the top-cage limit the camera rides the arc and pitches down linearly, up
                // to 80° at maximum height. Below it, the camera orbits on a cylinder at a fixed
                // 15° pitch.
                if (normalCameraHeight > cameraHeightTopCageLimit) {
                    sceneCamera.transform.position = polarToTopCage(normalCameraAngle, normalCameraHeight,
                        normalCameraDistance);
                    float lookDownAngle = cameraLookDownAngle + (cameraTopMaxLookDownAngle - cameraLookDownAngle) *
                                          ((normalCameraHeight - cameraHeightTopCageLimit) /
                                           (cameraMaxHeight - cameraHeightTopCageLimit));

                    sceneCamera.transform.rotation = unzoomRotation * Quaternion.Euler(new Vector3(lookDownAngle,
                                                         normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                                                         0));
                } else {
                    sceneCamera.transform.position = polarToCartesian(normalCameraAngle, normalCameraHeight,
                        normalCameraDistance);

                    sceneCamera.transform.rotation = unzoomRotation * Quaternion.Euler(new Vector3(cameraLookDownAngle,
                                                         normalCameraAngle * Mathf.Rad2Deg + 180.0f,
                                                         0));
                }

                unzoomRotation = Quaternion.Lerp(unzoomRotation, Quaternion.identity,
                    (1.0f / cameraZoomTime) * Time.deltaTime);
            }

        // Handle the animation
        for (int i = 0; i < LevelBase.elementCount; i++) {
            Element currentElement = LevelBase.elements[i];
            // Plays elements whose clip was started and which do not wait on a parent animation;
            // current runs from 0 to 1 across one clip of the timeline.
            if (currentElement.animationState == AnimationState.Playing && currentElement.animationParent == null) {
                // splits holds clip end times: clip k spans split[k−1] to split[k], starting from
                // 0 for clip 0. With splits 2 and 5, clip 1 spans 2 to 5, so b = 3 and speed 1
                // takes 3 s.
                float[] split = levelAnimation.timelines [currentElement.timelineIndex].splits;
                float a = (currentElement.animationClip == 0) ? 0 : split [currentElement.animationClip - 1];
                float b = (split [currentElement.animationClip] - a);
				float target;
				if(currentElement.animateToHotspot == -1)
				{
                    // Positive speed plays forward to 1, otherwise backward to 0; a hotspot target
                    // uses that hotspot's value instead.
                    target = Mathf.Sign(currentElement.animationSpeed) > 0.0f ? 1 : 0;
				}
				else
				{
					target = LevelBase.getHotspotValue(currentElement, currentElement.animateToHotspot);
				}
                float modifiedSpeed = Mathf.Abs(currentElement.animationSpeed);

                currentElement.current = Mathf.MoveTowards(currentElement.current, target,
                    Time.deltaTime * modifiedSpeed / b);

                // MoveTowards lands exactly on the target, so exact comparison detects the clip's
                // end.
                if (currentElement.current == target) {
                    if (currentElement.animateToHotspot == -1)
                    {
                        // Remaining chained clips play next in the direction of speed, restarting
                        // from the clip's start.
                        if (currentElement.animationClipCount > 1)
                        {
                            // Play next animation
                            currentElement.animationClipCount--;
                            LevelBase.setAnimationClip(currentElement, currentElement.animationClip + (currentElement.animationSpeed > 0.0f ? 1 : -1), 0.0f);
                            currentElement.animationState = AnimationState.Playing;
                            currentElement.current = currentElement.animationSpeed > 0.0f ? 0.0f : 1.0f;
                        } else {
                            // Elements that named this one as their animation parent are released,
                            // so their own playing animations advance from now on.
                            LevelBase.animationEnded = currentElement;
                            for (int otherElementIndex = 0; otherElementIndex < LevelBase.elementCount;
                                otherElementIndex++) {
                                if (LevelBase.elements[otherElementIndex].animationParent ==
                                    LevelBase.animationEnded)
                                    LevelBase.elements[otherElementIndex].animationParent = null;
                            }

                            currentElement.animationState = AnimationState.Finished;
                            // The level gets an Animation event, with LevelBase.animationEnded
                            // naming the element.
                            getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Animation);
                        }
                    } else {
                        // Hotspot-targeted playback finishes after one clip and clears its target.
                        currentElement.animateToHotspot = -1;
                        currentElement.animationState = AnimationState.Finished;
                        LevelBase.animationEnded = currentElement;
                        getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Animation);
                    }
                }
            }

            // Representation states of an animation:
            // animating
            if (currentElement.animating && currentElement.animDelay > 0)
                currentElement.animDelay -= Time.deltaTime;
            else if (currentElement.animating) {
                // After animDelay runs out, moves current toward the target hotspot's value at
                // animSpeed per clip length; the range is 1 when the element has no timeline.
                float target = currentElement.hotspots[currentElement.animTargetHotspot];

                float range;
                if (currentElement.timelineIndex != -1)
                {
                    float[] split = levelAnimation.timelines [currentElement.timelineIndex].splits;
                    float a = (currentElement.animationClip == 0) ? 0 : split [currentElement.animationClip - 1];
                    float b = (split [currentElement.animationClip] - a);
                    range = b;
                }
                else {
                    range = 1;
                }
                
                if (currentElement.circular)
                {
                    // Circular values wrap at 1, and a gap over 0.5 goes the other way round. From
                    // 0.9 to 0.1 the target becomes 1.1, current passes 1 and Repeat wraps it back
                    // near 0.
                    float diff = target - currentElement.current;
                    if (Mathf.Abs(diff) > 0.5f)
                        target -= Mathf.Sign(diff);
                    currentElement.current = Mathf.MoveTowards(currentElement.current, target, Time.deltaTime * currentElement.animSpeed / range);
                    currentElement.current = Mathf.Repeat(currentElement.current, 1.0f);
                }
                else 
                    currentElement.current = Mathf.MoveTowards(currentElement.current, target, Time.deltaTime * currentElement.animSpeed / range);

                // Reaching the target ends the animation and sends the level an Animation event.
                if (currentElement.current == target) {
                    currentElement.animating = false;
                    LevelBase.animationEnded = currentElement;
                    getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Animation);
                }
            }
        }

        // Before calling the update function on the specific level, do some universal
        // Perform updates _one_ frame after the level specific updates
        for (int elementIndex = 0; elementIndex < LevelBase.elementCount; elementIndex++) {

            Element currentElement = LevelBase.elements[elementIndex];
            // Set by hotspot changes below, to trigger vibration and a hotspot sound.
            bool reachedNewHotspot = false;
            
            // Active state
            if (currentElement.gameObject.activeSelf != currentElement.visible)
                currentElement.gameObject.SetActive(currentElement.visible);
            
            // Element with rotation axis
            if (currentElement.rotationAxis != Vector3.zero)
                currentElement.gameObject.transform.localRotation = currentElement.originalLocalRotation * Quaternion.AngleAxis(currentElement.current * 360, currentElement.rotationAxis);

            // Element with hotspot
            if (currentElement.hotspotType != HotspotType.None &&
                currentElement.animationState != AnimationState.Playing) {

                // Hotspot changes in the first second after Start are recorded without vibration
                // or sound.
                bool introspotsInitFinished = Time.time - startTimestamp > 1;
                
                float introspotSize = LevelBase.hotspotIntervalSize(currentElement);

                // Uniform behavior
                if (currentElement.hotspotType == HotspotType.RepeatUniform) {
                    // While held, the hotspot is only tracked. Once released, current eases to the
                    // nearest multiple of the hotspot interval at 0.3 × animationSpeed per second.
                    if (currentElement.focused) {
                        int introspotTemp = LevelBase.getCurrentHotspot(currentElement);
                        reachedNewHotspot = currentElement.currentHotspot != introspotTemp && introspotsInitFinished;
                        currentElement.currentHotspot = introspotTemp;
                    } else {
                        // Snap
                        float normalizedIntrospot = currentElement.current / introspotSize;
                        float returnInt = Mathf.Floor(normalizedIntrospot);
                        float leftover = normalizedIntrospot - returnInt;
                        // Nearest multiple: interval 0.25 and current 0.6 give 2.4, floor 2 and
                        // leftover 0.4, which is below 0.5, so the snap point is 0.5.
                        float snap = (returnInt + (leftover < 0.5f ? 0 : 1)) * introspotSize;

                        currentElement.current = Mathf.MoveTowards(currentElement.current, snap,
                            Time.deltaTime * 0.3f * currentElement.animationSpeed);

                        int introspotTemp = LevelBase.getCurrentHotspot(currentElement);
                        reachedNewHotspot = currentElement.currentHotspot != introspotTemp && introspotsInitFinished;
                        currentElement.currentHotspot = introspotTemp;

                        // The committed hotspot updates only once current is within 0.01 of the
                        // snap point.
                        if (LevelBase.closeEnough(currentElement.current, snap, 0.01f))
                            currentElement.commitedHotspot = currentElement.currentHotspot;
                    }
                }
                // Clamped behavior
                else if (currentElement.hotspotType == HotspotType.ClampUniform) {
                    // Clamped elements use the same tracking and snapping steps as the repeating
                    // ones.
                    if (currentElement.focused) {
                        int introspotTemp = LevelBase.getCurrentHotspot(currentElement);
                        reachedNewHotspot = currentElement.currentHotspot != introspotTemp && introspotsInitFinished;
                        currentElement.currentHotspot = introspotTemp;
                    } else {
                        // Snap
                        float normalizedIntrospot = currentElement.current / introspotSize;
                        float returnInt = Mathf.Floor(normalizedIntrospot);
                        float leftover = normalizedIntrospot - returnInt;
                        float snap = (returnInt + (leftover < 0.5f ? 0 : 1)) * introspotSize;

                        currentElement.current = Mathf.MoveTowards(currentElement.current, snap,
                            Time.deltaTime * 0.3f * currentElement.animationSpeed);

                        int introspotTemp = LevelBase.getCurrentHotspot(currentElement);
                        reachedNewHotspot = currentElement.currentHotspot != introspotTemp && introspotsInitFinished;
                        currentElement.currentHotspot = introspotTemp;

                        if (LevelBase.closeEnough(currentElement.current, snap, 0.01f))
                            currentElement.commitedHotspot = currentElement.currentHotspot;
                    }
                }
            }
            
            // Element with snapping behavior 
            if (!currentElement.animating && !currentElement.focused && currentElement.hotspotSnapSpeed != 0) {
                // Released, non-animating elements with a snap speed ease toward their hotspot
                // value. Circular ones take the shorter way across the 0/1 seam, as in the
                // animating path.
                if (currentElement.circular) {
                    float target = currentElement.hotspots [LevelBase.getHotspot(currentElement, -1)];
                    float diff = target - currentElement.current;
                    if (Mathf.Abs(diff) > 0.5f)
                        target -= Mathf.Sign(diff);
                    currentElement.current = Mathf.MoveTowards(currentElement.current, target, currentElement.hotspotSnapSpeed * Time.deltaTime);
                    currentElement.current = Mathf.Repeat(currentElement.current, 1.0f);
                } else
                    currentElement.current = Mathf.MoveTowards(currentElement.current, currentElement.hotspots[LevelBase.getHotspot(currentElement, -1)], currentElement.hotspotSnapSpeed * Time.deltaTime);

                // A hotspot that differs between last frame's value and this frame's counts as
                // reaching a new one.
                int newHs = LevelBase.getHotspot(currentElement, -1);
                int oldHs = LevelBase.getHotspot(currentElement, currentElement.currentPastFrame);
                if (newHs != oldHs) {
                    reachedNewHotspot = true;
                }
            }

            // Emissive property animation
            if (currentElement.current != currentElement.currentPastFrame) {
                // Emission scales with current, so an element at 0 emits nothing.
                if (currentElement.animateMaterialTo != -1)
                {
                    Material mat = currentElement.gameObject.GetComponent<MeshRenderer>().material;
                    mat.SetColor("_EmissionColor", currentElement.originalEmissionColor * currentElement.animateMaterialTo * currentElement.current);
                }
            }
            
            // Animate regardless of any of the above states
            if (currentElement.current != currentElement.currentPastFrame ||
                currentElement.animationClip != currentElement.animClipPastFrame) {
                if (currentElement.timelineIndex != -1) {
                    float[] split = levelAnimation.timelines [currentElement.timelineIndex].splits;
                    float a = (currentElement.animationClip <= 0) ? 0 : split [currentElement.animationClip - 1];
                    float b = (split [currentElement.animationClip] - a);
                    // Re-samples the timeline whenever the value or the clip changed: a clip
                    // spanning 2 to 5 with current 0.5 gives frame 3.5.
                    float frameBegin = a + currentElement.current * b;
                    AnimationSystem.animateTransform(levelAnimation, currentElement.gameObject.transform, frameBegin, currentElement.localName, AnimationClamp.Clamp);
                }
            }

            // Play sound file if we snapped to a new hotspot
            if (reachedNewHotspot) {
                // Vibrates, and plays a random hotspot clip when the element has any.
                LevelBase.vibrateElement(currentElement);
                AudioTag tag = currentElement.gameObject.GetComponent<AudioTag>();
                if (tag != null && tag.hotspot.Length > 0) {
                    Audio.playRandomSound(tag.hotspot, false, false, MixerGroup.SFX);
                }
            }

            // Stored last, so the next frame can detect changes in value and clip.
            currentElement.currentPastFrame = currentElement.current;
            currentElement.animClipPastFrame = currentElement.animationClip;
        }

        // After the level code, perform global completion of it
        if (pointerUp) {
            // DragEnd, then Up, go to the level before items are taken and zooms start.
            getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.DragEnd);
            getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Up);
            for (int elementIndex = 0; elementIndex < LevelBase.elementCount; elementIndex++) {
                Element currentElement = LevelBase.elements[elementIndex];
                // On release, a focused element with a take item hands that item to the inventory.
                if (currentElement.focused && currentElement.take != null) {
                    LevelBase.takeItem(currentElement, currentElement.take);
                }
            }

            // Zooms only after the intro, and only for a tap (movement under 0.032 of the screen,
            // about 32 px on a screen 1000 px wide) or while an item was carried. The first hit
            // zoom area allowed by the restrictions wins.
            if (cameraInIntroModeTimer <= 0.0f && (LevelBase.selectedItem != null || Vector3.Distance(LevelBase.pointerStartPositionRelative, LevelBase.pointerPositionRelative) < 0.032f)) {
                for (int i = 0; i < LevelBase.zoomAreasCount; i++) {
                    if (LevelBase.zoomAreas[i] != null && LevelBase.zoomCameras[i] != null && LevelBase.zoomAreas[i].hit && !cameraRestrictions.noZoom) {
                        if (cameraRestrictions.zoomArea == null ||
                            cameraRestrictions.zoomArea == LevelBase.zoomAreas[i]) {

                            switchZoomCamera(LevelBase.zoomCameras[i]);
                            unzoomButton.gameObject.SetActive(true);
                            break;
                        }
                    }
                }
            }
            // The held item is cleared on every release.
            LevelBase.selectedItem = null;
        }

        // The level's per-frame Update event runs after all element updates and release handling.
        getLevelDelegatesWithIndex(levelIndex).processEvent(InteractionEvent.Update);
        
        // Synchronize properties on elements to the active sound elements
        updateDraggedSoundElements();

        // The move sound loops while the orbit angle is more than 0.05 rad from its target, and
        // stops once it is closer.
        float distanceToTarget = Mathf.Abs(normalCameraAngleTarget - normalCameraAngle);
        float smoothedDistanceEpsilon = 0.05f;

        if (distanceToTarget > smoothedDistanceEpsilon && moveSoundId == Audio.INVALID_SOUND_ID)
        {
            moveSoundId = Audio.playSound(Audio.lib.move, true, false, MixerGroup.SFX);
        }

        if (distanceToTarget < smoothedDistanceEpsilon && moveSoundId != Audio.INVALID_SOUND_ID)
        {
            Audio.stopSound(moveSoundId);
            moveSoundId = Audio.INVALID_SOUND_ID;
        }
    }
}
