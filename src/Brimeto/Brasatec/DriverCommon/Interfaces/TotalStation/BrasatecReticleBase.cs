using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base of a reticle feature.
    /// </summary>
    public abstract class BrasatecReticleBase : IBrasatecReticle
    {
        public abstract void SetReticleBrightness(int level);

        public abstract int GetReticleBrightness();
    }
}
