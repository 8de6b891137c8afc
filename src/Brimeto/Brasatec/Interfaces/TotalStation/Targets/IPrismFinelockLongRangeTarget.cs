namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for long-range fine-lock aiming.
    /// </summary>
    public interface IPrismFinelockLongRangeTarget : IPrismTarget
    {
    }
}
