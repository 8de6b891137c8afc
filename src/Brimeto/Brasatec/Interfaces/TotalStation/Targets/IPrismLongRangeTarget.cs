namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for long ranges.
    /// </summary>
    public interface IPrismLongRangeTarget : IPrismTarget
    {
    }
}
