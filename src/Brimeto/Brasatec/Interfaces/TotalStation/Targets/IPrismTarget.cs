namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism.
    /// </summary>
    public interface IPrismTarget : ITarget
    {
    }
}
