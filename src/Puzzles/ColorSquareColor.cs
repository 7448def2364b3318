namespace Puzzles {
    /// <summary>
    /// The colour of one square of a RotatingColorPuzzle. The puzzle only compares colours with
    /// each other, so a level that builds one names the colours it uses here.
    /// </summary>
    public enum ColorSquareColor {
    }
}
