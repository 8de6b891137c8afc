/*
 * A measurement takes these steps: list the supported MeasurementTypes, list the parameter types
 * for the chosen one, create each parameter, then wrap the type and parameters in
 * MeasurementSettings and pass them to Measure, which returns the observations. CancelMeasure is
 * the cancel call, and state changes arrive on MeasurementStateChanged.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measures angles and distances.
    /// </summary>
    public interface IBrasatecMeasurement : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the measurement state changes.
        /// </summary>
        event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        IObservationContainer Measure(MeasurementSettings measurementSettings);

        void CancelMeasure();
    }
}
