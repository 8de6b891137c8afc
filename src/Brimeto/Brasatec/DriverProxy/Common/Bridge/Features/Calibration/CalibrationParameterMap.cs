using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Two-way table between calibration parameter types and the driver's, and the conversion of
    /// parameters for a run.
    /// </summary>
    public class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        protected override void Fill()
        {
            Add(CalibrationParameterType.IgnoreWarning, CalibrationParameterTypeProxy.CalibrationParameterTypeIgnoreWarning);
        }

        /// <summary>
        /// Collects the driver objects of the parameters; only parameters made by the driver are
        /// accepted.
        /// </summary>
        public CalibrationParameterVector MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
        {
            var parameterProxies = new CalibrationParameterVector();

            foreach (var parameter in parameters)
            {
                var holder = parameter as IProxyObjectHolder<ICalibrationParameterProxy>;
                if (holder == null)
                    throw new ArgumentException("Unknown calibration parameter", "parameters");

                parameterProxies.Add(holder.ProxyObject);
            }

            return parameterProxies;
        }
    }
}
