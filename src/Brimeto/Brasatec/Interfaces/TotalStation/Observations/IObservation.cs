namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// One observation of a measurement or of tracking.
    /// </summary>
    public interface IObservation
    {
    }
}
