namespace Brimeto.Brasatec.DriverProxy.Common.Android.Bridge
{
    /// <summary>
    /// The host application's licence, handed to the driver that the host creates.
    /// </summary>
    public interface IApplicationLicense
    {
    }
}
