using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a servo focus feature.
    /// </summary>
    public abstract class BrasatecServoFocusBase : IBrasatecServoFocus
    {
        public abstract void SetFocusDistance(double slopeDistance);
    }
}
