namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism for fine-lock aiming.
    /// </summary>
    public interface IPrismFinelockTarget : IPrismTarget
    {
    }
}
