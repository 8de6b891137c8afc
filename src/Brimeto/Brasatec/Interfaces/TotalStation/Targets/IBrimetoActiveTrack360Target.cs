namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An active 360-degree tracking target.
    /// </summary>
    public interface IBrimetoActiveTrack360Target : IPrismIdTarget
    {
    }
}
