namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// A parameter of target aiming, created by the target aiming feature.
    /// </summary>
    public interface ITargetAimingParameter
    {
    }
}
