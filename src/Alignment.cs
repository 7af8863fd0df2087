/// <summary>
/// Lists placement choices: None as zero, then six named top and bottom positions.
/// </summary>
public enum Alignment {
    None = 0,
    LeftTop = 1,
    RightTop = 2,
    LeftBot = 3,
    RightBot = 4,
    MiddleTop = 5,
    MiddleBot = 6
};
