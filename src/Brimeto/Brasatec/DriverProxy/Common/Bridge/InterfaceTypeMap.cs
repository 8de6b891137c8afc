using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Pairs each instrument capability with the native interface that serves it. A capability
    /// stands for the public interface named IBrasatec, then the capability, then "Beta" or "s" or
    /// nothing.
    /// </summary>
    public class InterfaceTypeMap
    {
        private readonly Dictionary<InterfaceType, BrasatecInterfaceTypeProxy> _map = new Dictionary<InterfaceType, BrasatecInterfaceTypeProxy>();

        public InterfaceTypeMap()
        {
            Fill();
        }

        /// <summary>
        /// Adds the capabilities that every instrument kind shares.
        /// </summary>
        protected virtual void Fill()
        {
            Add(InterfaceType.Servo, BrasatecInterfaceTypeProxy.SERVO);
            Add(InterfaceType.Tilt, BrasatecInterfaceTypeProxy.TILT);
            Add(InterfaceType.Joystick, BrasatecInterfaceTypeProxy.JOYSTICK);
            Add(InterfaceType.ServiceInfo, BrasatecInterfaceTypeProxy.INFO);
            Add(InterfaceType.Calibration, BrasatecInterfaceTypeProxy.CALIBRATION);
        }

        protected void Add(InterfaceType capability, BrasatecInterfaceTypeProxy proxy)
        {
            _map[capability] = proxy;
        }

        public bool TryGetProxyType(Type interfaceType, out BrasatecInterfaceTypeProxy proxy)
        {
            foreach (var pair in _map)
            {
                string name = "IBrasatec" + pair.Key.Name;
                if (interfaceType.Name == name || interfaceType.Name == name + "Beta" || interfaceType.Name == name + "s")
                {
                    proxy = pair.Value;
                    return true;
                }
            }
            proxy = default(BrasatecInterfaceTypeProxy);
            return false;
        }
    }
}
