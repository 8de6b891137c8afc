using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a laser plummet feature.
    /// </summary>
    public abstract class BrasatecLaserPlummetBase : IBrasatecLaserPlummet
    {
        public abstract int GetBrightness();

        public abstract void SetBrightness(int brightness);
    }
}
