/*
 * Provides two adapters for a total-station driver. One mirrors a vertical turn-to angle into an
 * ITurnToParameterProxy by storing the angle locally and then writing it through. The other
 * forwards servo-focus distances to the device and checks the connection both when it is built and
 * on every call.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Servo;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;

namespace App.Calibration
{
    internal class TurnToVerticalAngleHolder : TurnToParameterVerticalAngle, IProxyObjectHolder<ITurnToParameterProxy>
    {
        private ITurnToParameterProxy _ProxyObject;

        /// <summary>
        /// The base is given the fixed values 0, π, π and 2π rather than values read from the
        /// proxy, and the local vertical angle is not refreshed from the device until
        /// UpdateFromProxy is called.
        /// </summary>
        public TurnToVerticalAngleHolder(ITurnToParameterProxy proxy)
            : base(0, Math.PI, Math.PI, 2 * Math.PI)
        {
            ProxyObject = proxy;
        }

        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).setVerticalAngle(value);
            }
        }

        public ITurnToParameterProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }

            private set
            {
                _ProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            // Goes through base.VerticalAngle so that the refresh does not write the angle back to
            // the proxy.
            base.VerticalAngle = ITurnToParameterProxy.getTurnToParameterVerticalAngle(ProxyObject).getVerticalAngle();
        }
    }

    internal class ServoFocusAdapter : BrasatecServoFocusBase
    {
        private readonly TotalStationSensor _TotalStation;
        private readonly IBrasatecServoFocusProxy _ProxyObject;

        public ServoFocusAdapter(TotalStationSensor totalStation, IBrasatecInterfaceProxy proxy)
        {
            _TotalStation = totalStation;

            if (_TotalStation.ConnectionState == ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }
            
            _ProxyObject = IBrasatecServoFocusProxy.getBrasatecServoFocus(proxy);
        }

        public override void SetFocusDistance(double slopeDistance)
        {
            if (_TotalStation.ConnectionState == ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            // Only negative distances are rejected; zero passes this check and is sent to the
            // device.
            if (0 > slopeDistance)
            {
                throw new ArgumentException("Slope distance should be greater than 0", "slopeDistance");
            }

            _ProxyObject.SetFocusDistance(slopeDistance);
        }
    }
}
