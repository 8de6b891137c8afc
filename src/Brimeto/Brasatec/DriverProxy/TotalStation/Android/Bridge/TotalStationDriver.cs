using Brimeto.Brasatec.DriverProxy.Common.Android.Bridge;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Android.Bridge
{
    /// <summary>
    /// The total station driver that a host creates, over the native library
    /// Brimeto.Brasatec.CSWrapped.TotalStation and the common library it needs.
    /// </summary>
    public class TotalStationDriver : ProxyTotalStationDriver
    {
        public TotalStationDriver(IApplicationLicense license) :
            base(license, "Brimeto.Brasatec.CSWrapped.TotalStation", new[] { "Brimeto.Brasatec.CSWrapped.Common" })
        {
        }
    }
}
