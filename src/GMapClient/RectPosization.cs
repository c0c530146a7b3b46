namespace GMapClient
{
    /// <summary>
    /// The grab zone of a selection box that a mouse point falls in.
    /// </summary>
    public enum RectPosization
    {
        Out,
        Center,
        Left_Top,
        Left_Bottom,
        Right_Top,
        Right_Bottom,
        Left,
        Right,
        Top,
        Bottom
    }
}
