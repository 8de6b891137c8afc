namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// The state of a feature that streams values (tilt, idle angles).
    /// </summary>
    public enum StreamingState
    {
        Stopped,
        Starting,
        Started,
        Running,
        Stopping
    }
}
