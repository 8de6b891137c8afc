/*
 * Managed mirrors of the native calibration enums. Values are implicit and follow declaration
 * order, so CalibrationTypeCompensator is 4, and the wrappers' int casts depend on that order
 * staying as declared.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    public enum CalibrationTypeProxy
    {
        CalibrationTypeAutolockAutomatic,
        CalibrationTypeAutolock,
        CalibrationTypeCollimationError,
        CalibrationTypeTrunnionAxisError,
        CalibrationTypeCompensator,
        CalibrationTypeGreenHighPowerLaser
    }

    public enum CalibrationStepTypeProxy
    {
        CalibrationStepTypeStep,
        CalibrationStepTypeSubstep
    }

    public enum CalibrationRequirementTypeProxy
    {
        Calibrationrequirementtype_vertical,
        Calibrationrequirementtype_slopedistance
    }

    public enum CalibrationParameterTypeProxy
    {
        CalibrationParameterTypeIgnoreWarning
    }
}
