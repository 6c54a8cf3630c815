namespace QuabeDor
{
    /// <summary>
    /// The camera window's state: nothing started yet, previewing, stopped, or recording.
    /// </summary>
    public enum playmode
    {
        empty,
        play,
        stop,
        record
    }
}
