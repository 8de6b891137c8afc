using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    /// <summary>
    /// Base of the targets: holds the driver's target object, which every target reads and writes
    /// through.
    /// </summary>
    internal abstract class TargetBase : ITarget, IProxyObjectHolder<ITargetProxy>
    {
        protected internal TargetBase(ITargetProxy iTargetProxy, TargetType targetType)
        {
            ProxyObject = iTargetProxy;
            TargetType = targetType;
        }

        public TargetType TargetType { get; private set; }

        public ITargetProxy ProxyObject { get; private set; }

        /// <summary>
        /// Nothing to copy: the targets keep no values of their own.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
