/*
 * Declares the six total-station calibration procedures as shared static instances. They are the
 * values used with IBrasatecCalibration.ListSupportedCalibrationTypes and GetCalibration. With the
 * private constructor, no other instances of this class can exist. No Equals is overridden, so
 * types compare by reference and not by Name, which serves only as the ToString text.
 */
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The total-station calibration procedures.
    /// </summary>
    public class CalibrationTypeTotalStation : CalibrationType
    {
        public static readonly CalibrationType AutolockAutomatic = new CalibrationTypeTotalStation("AutolockAutomatic");

        public static readonly CalibrationType Autolock = new CalibrationTypeTotalStation("Autolock");

        public static readonly CalibrationType CollimationError = new CalibrationTypeTotalStation("CollimationError");

        public static readonly CalibrationType TrunnionAxisError = new CalibrationTypeTotalStation("TrunnionAxisError");

        public static readonly CalibrationType Compensator = new CalibrationTypeTotalStation("Compensator");

        public static readonly CalibrationType GreenHighPowerLaser = new CalibrationTypeTotalStation("GreenHighPowerLaser");

        private CalibrationTypeTotalStation(string name) : base(name)
        {
        }
    }
}
