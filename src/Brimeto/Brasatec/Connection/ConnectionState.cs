namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Whether a sensor is connected to its instrument; the adapters check it before each call.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected,
        Connected
    }
}
