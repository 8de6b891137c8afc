/*
 * Its single value is passed to CreateParameter and GetTargetAimingParameter.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
    public enum TargetAimingParameterType
    {
        LostTargetFollowTime
    }
}
