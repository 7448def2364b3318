/// <summary>
/// Play mode, saved as a byte by PlayerSave, so the values are part of the save format. Custom
/// marks elements that are usable in both modes.
/// </summary>
public enum GameMode
{
    None = 0,
    Normal = 1,
    AR = 2,
    Custom = 3
}

/// <summary>
/// Steps of the AR cage setup, in the order Game.Update walks through them.
/// </summary>
public enum SetupState
{
    LookingForLocation,
    PlacingCage,
    CageReady,
    AnimatingCage,
    MovingCage,
    SetupDone
}

/// <summary>
/// Finger state of a frame, stored as a byte in hint recordings.
/// </summary>
public enum FingerState
{
    None = 0,
    Down = 1,
    Moving = 2,
    Up = 3
}

/// <summary>
/// What the menu shows when it is reached from a level. A dialog index of -1 means none.
/// </summary>
public class GameToMenu
{
    public int packFinishDialog;
    public int packShowDialog;
    public bool gameFinishDialog;
    public bool epilogueFinishDialog;
}

public enum DirectionRestriction
{
    Nowhere,
    OnlyLeft,
    OnlyRight
}

/// <summary>
/// Limits camera turning to one direction until the angle snaps to snapCameraAngle.
/// </summary>
public class MoveRestriction
{
    public DirectionRestriction direction;
    public float snapCameraAngle;
    public bool snapped;
}

/// <summary>
/// The camera limits a level sets through Game.setCameraRestrictions.
/// </summary>
public class CameraRestrictions
{
    public MoveRestriction move;
    public bool noZoom;
    public Element zoomArea;
    public bool noBack;
}

/// <summary>
/// Audio mixer group a sound plays through.
/// </summary>
public enum MixerGroup
{
    SFX,
    SOUNDTRACK
}

/// <summary>
/// Quality levels, contiguous from 0, as they are cycled by count and passed to
/// QualitySettings.SetQualityLevel.
/// </summary>
public enum GraphicsQualityLevel
{
    Low = 0,
    Medium = 1,
    High = 2
}
