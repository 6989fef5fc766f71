namespace GarneTra
{
    // States of a crescent piece; DrawPieces marks PickedUp (2) and Magnetized (4), DestroyPieces spares Snapped (3).
    public enum CrePieceStateEnum
    {
        Waiting = 0,
        Moving = 1,
        PickedUp = 2,
        Snapped = 3,
        Magnetized = 4,
        NotSnorkled = 5
    }

    // States of a line segment piece, numbered as the crescents'.
    public enum LineSegPieceStateEnum
    {
        Waiting = 0,
        Moving = 1,
        PickedUp = 2,
        Snapped = 3,
        Magnetized = 4,
        NotSnorkled = 5
    }

    // Index into currentLevel.levelSounds as LoadTextFileLevel fills it.
    public enum LevelSoundsEnum
    {
        Sparks = 2
    }
}
