/*
 * Two-way table between the public calibration requirement types and the proxy enum, holding two
 * pairs. It also converts a proxy requirement object into a typed requirement carrying its min and
 * max bounds. AutolockCalibrator uses the shared Map instance for both directions of lookup and
 * for this conversion.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Calibration;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.TotalStation.Calibration;

// ReSharper disable ArrangeRedundantParentheses

namespace App.Calibration
{
    class CalibrationRequirementMap : MappingTable<CalibrationRequirementMap, CalibrationRequirementType,
        CalibrationRequirementTypeProxy>
    {
        protected override void Fill()
        {
            // Only slope distance and vertical angle are paired here, so other requirement types
            // have no entry in this table.
            Add(CalibrationRequirementTypeTotalstation.SlopeDistance,
                CalibrationRequirementTypeProxy.Calibrationrequirementtype_slopedistance);
            Add(CalibrationRequirementTypeTotalstation.VerticalAngle,
                CalibrationRequirementTypeProxy.Calibrationrequirementtype_vertical);
        }

        public ICalibrationRequirement MapProxyToRequirement(ICalibrationRequirementProxy calibrationRequirement)
        {
            // Branches on the type the proxy reports. It then gets the typed proxy through that
            // interface's static getter before reading the bounds.
            switch (calibrationRequirement.getType())
            {
                case CalibrationRequirementTypeProxy.Calibrationrequirementtype_vertical:
                    {
                        var typedCalibrationRequirement =
                            ICalibrationRequirementVerticalAngleProxy.getCalibrationRequirementVerticalAngle(
                                calibrationRequirement);
                        // Bounds are passed in min-then-max order, the same as for slope distance
                        // below.
                        return new CalibrationRequirementVerticalAngle(typedCalibrationRequirement.getVerticalAngleMin(),
                            typedCalibrationRequirement.getVerticalAngleMax());
                    }
                case CalibrationRequirementTypeProxy.Calibrationrequirementtype_slopedistance:
                    {
                        var typedCalibrationRequirement =
                            ICalibrationRequirementSlopeDistanceProxy.getCalibrationRequirementSlopeDistance(
                                calibrationRequirement);
                        return new CalibrationRequirementSlopeDistance(
                            typedCalibrationRequirement.getSlopeDistanceMin(),
                            typedCalibrationRequirement.getSlopeDistanceMax());
                    }
            }
            // Any reported type other than vertical angle or slope distance ends here with an
            // ArgumentOutOfRangeException that has no message.
            throw new System.ArgumentOutOfRangeException();
        }
    }
}
