/// <summary>
/// Steps of the Level1000 tutorial.
/// </summary>
public enum TutorialStep
{
    Start,
    ZoomToDoors,
    ZoomToBox,
    PressButton,
    TakeKey,
    MoveSlider,
    ZoomBackToDoors,
    RotateKey,
    InsertKey,
    MoveCloserToKey,
    Finished,
    MoveBackToFindKey,
    MoveRightToBox,
    MoveBackFromBox,
    MoveLeftToDoors
}

/// <summary>
/// Level12 hint indices for Game.currentPuzzle, in solving order.
/// </summary>
public enum puzzle
{
    PowerSource = 0,
    GemExtraction = 1,
    SphereField = 2,
    FieldGenerator = 3,
    AccessDoor = 4,
    Solved = 5
}
