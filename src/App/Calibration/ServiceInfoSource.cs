/*
 * Supplies service and maintenance information from a connected total station as a sequence of
 * IServiceInfo objects. The constructor refuses a disconnected sensor and obtains the service-info
 * interface from the driver's interface proxy. ServiceInfos then queries seven info types one
 * after another. It converts each raw value into a DateTime or TimeSpan where needed and yields
 * only the types for which a non-null proxy came back.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Brasatec.Interfaces.ServiceInfo;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Connection;

namespace App.Calibration
{
    internal class ServiceInfoSource : BrasatecServiceInfoBase
    {
        private readonly TotalStationSensor _TotalStation;
        private readonly IBrasatecServiceInfoProxy _ProxyObject;

        public ServiceInfoSource(TotalStationSensor totalStation, IBrasatecInterfaceProxy proxy)
        {
            _TotalStation = totalStation;
            
            // The check comes before the proxy lookup, so a disconnected sensor never gets a
            // service-info proxy; ServiceInfos repeats the check so that a sensor disconnected
            // later is refused as well.
            if (_TotalStation.ConnectionState == ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }
            
            _ProxyObject = IBrasatecServiceInfoProxy.getBrasatecServiceInfo(proxy);
        }

        protected override IEnumerable<IServiceInfo> ServiceInfos
        {
            get
            {
                // Because this getter is an iterator, the check runs when enumeration starts, not
                // when the property is read, and it runs only once per enumeration.
                if (_TotalStation.ConnectionState == ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }

                IServiceRequiredInfoProxy serviceRequiredInfoProxy = IServiceInfoProxy.getServiceRequiredInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_ServiceRequiredInfo));
                // A null result for an info type is skipped, so the sequence can hold anywhere
                // from zero to seven items.
                if (serviceRequiredInfoProxy != null)
                {
                    yield return new ServiceRequiredInfo { Value = serviceRequiredInfoProxy.getValue() };
                }

                INextServiceDateInfoProxy nextServiceDateInfoProxy = IServiceInfoProxy.getNextServiceDateInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_NextServiceDate));
                if (nextServiceDateInfoProxy != null)
                {
                    var epoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    // The raw value is a count of seconds since the Unix epoch; the epoch DateTime
                    // has Unspecified kind, which ToLocalTime treats as UTC, so for example 3600
                    // becomes one hour after the epoch in UTC, then shifted to local time.
                    DateTime nextServiceDate = epoch.AddSeconds(nextServiceDateInfoProxy.getValue()).ToLocalTime();
                    yield return new NextServiceDateInfo { Value = nextServiceDate };
                }

                IRuntimeInfoProxy runtimeInfoProxy = IServiceInfoProxy.getRuntimeInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_RuntimeInfo));
                if (runtimeInfoProxy != null)
                {
                    // Runtime is taken as seconds: a value of 3600 gives a TimeSpan of one hour.
                    yield return new RuntimeInfo { Value = new TimeSpan(0, 0, runtimeInfoProxy.getValue()) };
                }

                IRuntimeLeftInfoProxy runtimeLeftInfoProxy = IServiceInfoProxy.getRuntimeLeftInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_RuntimeLeftInfo));
                if (runtimeLeftInfoProxy != null)
                {
                    // Remaining runtime is taken as hours, not seconds: a value of 5 gives a
                    // TimeSpan of five hours.
                    yield return new RuntimeLeftInfo { Value = new TimeSpan(runtimeLeftInfoProxy.getValue(), 0, 0) };
                }

                ILaserNeedsServiceInfoProxy laserNeedsServiceInfoProxy = IServiceInfoProxy.getLaserNeedsServiceInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_LaserNeedsService));
                if (laserNeedsServiceInfoProxy != null)
                {
                    yield return new LaserNeedsServiceInfo(laserNeedsServiceInfoProxy.getValue());
                }

                ILaserLowPowerRuntimeInfoProxy laserLowPowerRuntimeInfoProxy = IServiceInfoProxy.getLaserLowPowerRuntimeInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_LaserLowPowerRuntime));
                if (laserLowPowerRuntimeInfoProxy != null)
                {
                    // Both laser runtimes are taken as seconds, built the same way as the general
                    // runtime.
                    yield return new LaserLowPowerRuntimeInfo(new TimeSpan(0, 0, laserLowPowerRuntimeInfoProxy.getValue()));
                }

                ILaserHighPowerRuntimeInfoProxy laserHighPowerRuntimeInfoProxy = IServiceInfoProxy.getLaserHighPowerRuntimeInfo(_ProxyObject.getInfo(ServiceInfoTypeProxy.SIT_LaserHighPowerRuntime));
                if (laserHighPowerRuntimeInfoProxy != null)
                {
                    yield return new LaserHighPowerRuntimeInfo(new TimeSpan(0, 0, laserHighPowerRuntimeInfoProxy.getValue()));
                }
            }
        }
    }
}
