using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a horizontal angle adjustment feature.
    /// </summary>
    public abstract class BrasatecHorizontalAngleAdjustmentBase : IBrasatecHorizontalAngleAdjustment
    {
        public abstract double GetHorizontalAngleOffset();

        public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);
    }
}
