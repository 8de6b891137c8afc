namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Brightness of the plumb laser.
    /// </summary>
    public interface IBrasatecLaserPlummet : IBrasatecInterface
    {
        int GetBrightness();

        void SetBrightness(int brightness);
    }
}
