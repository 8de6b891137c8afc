using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// Parameter that lets a calibration run on despite warnings.
    /// </summary>
    public class CalibrationParameterIgnoreWarning : ICalibrationParameter, IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterIgnoreWarning(ICalibrationParameterProxy proxy)
        {
            this.ProxyObject = proxy;
        }

        public ICalibrationParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Left empty; the parameter keeps no values of its own.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
