namespace GUIComponentLib
{
    /// <summary>
    /// How a BGBox shows its picture: Normal and SCALE size the box to the picture, Stretch
    /// stretches the picture over the box's own size.
    /// </summary>
    public enum ImageOperationMode
    {
        Normal,
        Stretch,
        SCALE
    }
}
