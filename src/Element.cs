using UnityEngine;

/// <summary>
/// Events Game raises into a level's processEvent. Game raises only the first six; the other
/// names are aliases of Drag, so handlers written as "Down || DragEnd" run on every drag frame.
/// </summary>
public enum InteractionEvent {
    Drag,
    DragEnd,
    Up,
    Update,
    Animation,
    ResetCage,
    Down = Drag,
    DragStart = Drag,
    DragBegin = Drag,
    MouseDown = Drag,
    Press = Drag
}

/// <summary>
/// State of an element's clip player. A never played or stopped element is Idle, which the
/// levels also call AnimationIdle and Stopped.
/// </summary>
public enum AnimationState {
    Idle,
    AnimationIdle = Idle,
    Stopped = Idle,
    Playing,
    Finished
}

public enum DragType {
    Circular,
    Linear
}

public enum HotspotType {
    None,
    RepeatUniform,
    ClampUniform
}

/// <summary>
/// One registered scene object of a level. LevelBase creates it in registerElement and sets its
/// fields; Game does the per-frame work from them (input flags, clip player, tween, hotspot
/// snapping, visibility and the .paf timeline).
/// </summary>
public class Element {
    public GameObject gameObject;
    // Unique within the level: the element's index in LevelBase.elements.
    public int id;
    // The last path segment, tags included; the name of the element's timeline in the .paf.
    public string localName;
    // -1 means the .paf has no timeline of that name.
    public int timelineIndex = -1;
    // Index into Game.items2d; only inventory items get one.
    public int itemId = -1;

    public Vector3 originalLocalPosition;
    public Quaternion originalLocalRotation;
    public Vector3 originalLocalScale;
    public Color originalEmissionColor;

    // Custom is usable in every mode.
    public GameMode availableInMode = GameMode.Custom;
    public bool usable = true;
    public bool visible = true;
    public bool focused;
    public bool hit;
    // Click volume that focuses and hits this element.
    public Element area;
    // Inventory item taken when the element is released while focused.
    public Element take;

    // Position inside the current clip, 0..1.
    public float current;
    public float commited;
    public float currentPastFrame;

    public DragType dragType;
    // Non-zero: Game turns the element by current * 360 degrees about this local axis.
    public Vector3 rotationAxis;
    public Vector3 hideLocalVector;

    // Clip player (playAnimation)
    public AnimationState animationState = AnimationState.Idle;
    public int animationClip;
    public int animClipPastFrame;
    // The sign gives the direction.
    public float animationSpeed = 1f;
    public Element animationParent;
    public int animationClipCount = 1;
    // -1 plays to the end (or start) of the clip.
    public int animateToHotspot = -1;

    // Tween to a hotspot (play)
    public bool animating;
    public float animDelay;
    public int animTargetHotspot;
    public float animSpeed;

    // Hotspot list (setHotspots)
    public float[] hotspots = { 0f, 1f };
    public bool circular;
    // 0 means no snapping.
    public float hotspotSnapSpeed;

    // Uniform hotspots (hotspotRepeatUniform, hotspotClampUniform)
    public HotspotType hotspotType = HotspotType.None;
    public int hotspotCount;
    public int currentHotspot;
    public int commitedHotspot;

    // -1 means off; otherwise _EmissionColor follows originalEmissionColor * animateMaterialTo * current.
    public float animateMaterialTo = -1f;
}
