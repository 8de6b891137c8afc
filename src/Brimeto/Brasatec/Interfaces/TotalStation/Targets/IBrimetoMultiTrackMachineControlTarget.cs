namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A multi-track target for machine control.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
    {
    }
}
