/*
 * Leaves every measurement member abstract. The driver lists measurement types and, for each type,
 * the parameter types, and builds parameter objects for a parameter type. It also runs a
 * measurement from settings, cancels it and raises the state change event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base of a measurement feature.
    /// </summary>
    public abstract class BrasatecMeasurementBase : IBrasatecMeasurement
    {
        public abstract event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// Returns the observations as a container built by the derived class.
        /// </summary>
        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);

        public abstract void CancelMeasure();
    }
}
