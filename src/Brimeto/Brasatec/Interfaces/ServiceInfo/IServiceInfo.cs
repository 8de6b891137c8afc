namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    /// <summary>
    /// One item of the instrument's service information; the concrete class tells which.
    /// </summary>
    public interface IServiceInfo
    {
    }
}
