namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A 360-degree cat's eye.
    /// </summary>
    public interface ICateye360DegreeTarget : IPrismWithSizeTarget
    {
    }
}
