namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Brightness of the telescope reticle, from 0 to 100.
    /// </summary>
    public interface IBrasatecReticle : IBrasatecInterface
    {
        void SetReticleBrightness(int level);

        int GetReticleBrightness();
    }
}
