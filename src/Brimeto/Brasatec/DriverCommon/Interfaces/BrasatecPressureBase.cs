using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base of a pressure feature.
    /// </summary>
    public abstract class BrasatecPressureBase : IBrasatecPressure
    {
        public abstract double GetPressure();
    }
}
