namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Native streaming state of a feature that sends values continuously.
    /// </summary>
    public enum StreamingStateProxy
    {
        STOPPED,
        RUNNING
    }
}
