/*
 * Adapts the driver's targets interface to the public BrasatecTargetsBase API. Public TargetType
 * values go down to the driver through TargetTypeMap, and driver target objects come back up
 * through ToTarget, which wraps each in the class matching its reported type. Every public member
 * checks that the sensor is connected before touching the driver. Target-change notifications
 * reach subscribers through a ListenerBridgeContainer that is handed the driver's add and remove
 * listener methods; TargetChangedListener turns each driver callback into an entry on an event
 * queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    /// <summary>
    /// Targets adapter: creates the target objects over the driver's targets and sets the one the
    /// instrument aims at. It can only be built for a connected sensor.
    /// </summary>
    internal class TargetsAdapter : BrasatecTargetsBase
    {
        /// <summary>
        /// Read by every public method for its ConnectionState.
        /// </summary>
        private readonly TotalStationSensor sensor;
        /// <summary>
        /// Obtained once in the constructor; all target calls go through it.
        /// </summary>
        private readonly IBrasatecTargetsProxy targetsProxy;
        /// <summary>
        /// Holds the TargetChanged subscriptions and is built in the constructor with the driver's
        /// add and remove methods.
        /// </summary>
        private readonly ListenerBridgeContainer<TargetChangedEventArgs, TargetChangedListener> targetChangedListenerBridge;

        /// <summary>
        /// Two-way table between the public target types and the driver's; driver types without an
        /// entry have no target class here and are not offered.
        /// </summary>
        private class TargetTypeMap : MappingTable<TargetTypeMap, TargetType, TargetTypeProxy>
        {
            /// <summary>
            /// Fill pairs each public type with one driver type, 14 entries in all, each with a
            /// case in ToTarget. An entry added here without a case there makes ToTarget throw.
            /// </summary>
            protected override void Fill()
            {
                Add(TargetType.DirectReflex, TargetTypeProxy.TT_DirectReflex);
                Add(TargetType.DirectReflexHighPowerLaser, TargetTypeProxy.TT_DirectReflexHighPowerLaser);
                Add(TargetType.DirectReflexAdvanced, TargetTypeProxy.TT_DirectReflexAdvanced);
                Add(TargetType.Prism, TargetTypeProxy.TT_Prism);
                Add(TargetType.PrismId, TargetTypeProxy.TT_PrismId);
                Add(TargetType.PrismFinelock, TargetTypeProxy.TT_PrismFinelock);
                Add(TargetType.PrismFinelockLongRange, TargetTypeProxy.TT_PrismFinelockLongRange);
                Add(TargetType.PrismLongRange, TargetTypeProxy.TT_PrismLongRange);
                Add(TargetType.PrismWithSize, TargetTypeProxy.TT_PrismWithSize);
                Add(TargetType.ReflectiveFoilSticker, TargetTypeProxy.TT_ReflectiveFoilSticker);
                Add(TargetType.CateyeSticker, TargetTypeProxy.TT_CateyeSticker);
                Add(TargetType.Cateye360Degree, TargetTypeProxy.TT_Cateye360Degree);
                Add(TargetType.BrimetoActiveTrack360, TargetTypeProxy.TT_BrimetoActiveTrack360);
                Add(TargetType.BrimetoMultiTrackMachineControl, TargetTypeProxy.TT_BrimetoMultiTrackMachineControl);
            }
        }

        /// <summary>
        /// Receives the driver's target changes and hands them to the event queue; with no queue
        /// the change is dropped.
        /// </summary>
        private class TargetChangedListener : ITargetChangedListenerProxy, IListenerBridge<TargetChangedEventArgs>
        {
            public IEventInvokeQueue<TargetChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TargetChangedEventArgs> EventHandler { get; set; }

            public override void targetChanged(TargetChangedEventProxy arg0)
            {
                // The property is read once into a local so that a concurrent reset to null
                // between the check and Enqueue cannot cause a NullReferenceException.
                var eventInvokeQueue = EventInvokeQueue;
                if (eventInvokeQueue == null) return;

                // The event args carry nothing from arg0, so subscribers learn only that the
                // target changed and must ask GetCurrentTarget for the new one.
                eventInvokeQueue.Enqueue(new TargetChangedEventArgs());
            }
        }

        public TargetsAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            sensor = totalStationSensor;
            // This is checked before getBrasatecTargets, so no driver interface or listener bridge
            // is set up for a disconnected sensor.
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            targetsProxy = IBrasatecTargetsProxy.getBrasatecTargets(interfaceProxy);
            // The add and remove methods are passed as method groups, so registration with the
            // driver goes through the bridge rather than through this class.
            targetChangedListenerBridge =
                new ListenerBridgeContainer<TargetChangedEventArgs, TargetChangedListener>(
                    totalStationSensor,
                    targetsProxy.addTargetChangedListener,
                    targetsProxy.removeTargetChangedListener);
        }

        public override event EventHandler<TargetChangedEventArgs> TargetChanged
        {
            // Each subscribe and unsubscribe is forwarded to the bridge; the accessors keep no
            // handler list of their own.
            add { targetChangedListenerBridge.Add(value); }
            remove { targetChangedListenerBridge.Remove(value); }
        }

        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            // This check is repeated in each public method because the constructor's check does
            // not cover a connection lost later.
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // The public types are listed whose driver type the driver supports, so driver types
            // without a target class here are left out.
            var targetTypes = targetsProxy.listSupportedTargetTypes().ToList();
            // For example, if the driver lists TT_PrismId and TT_Prism, the result is Prism and
            // PrismId in the order Enum.GetValues yields (by underlying value), not in the
            // driver's order.
            return Enum.GetValues(typeof(TargetType)).Cast<TargetType>()
                .Where(t => targetTypes.Contains(TargetTypeMap.Map.MapKeyToValue(t))).ToList();
        }

        public override bool IsTargetSupported(TargetType targetType)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // The public type is mapped to the driver type, and the driver's answer is returned
            // unchanged.
            return targetsProxy.isTargetSupported(TargetTypeMap.Map.MapKeyToValue(targetType));
        }

        public override ITarget CreateTarget(TargetType targetType)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // The driver's result goes through ToTarget, so a null from the driver becomes null
            // here.
            return ToTarget(targetsProxy.createTarget(TargetTypeMap.Map.MapKeyToValue(targetType)));
        }

        public override ITarget GetCurrentTarget()
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // This returns null when the driver reports no current target, through ToTarget's null
            // check.
            return ToTarget(targetsProxy.getCurrentTarget());
        }

        public override void SetTarget(ITarget target)
        {
            if (sensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

            // Only targets made here carry a driver object; any other ITarget is rejected.
            var proxyObjectHolder = target as IProxyObjectHolder<ITargetProxy>;
            // A null target also fails the as-cast and lands here, so it throws ArgumentException
            // rather than ArgumentNullException.
            if (proxyObjectHolder == null) throw new ArgumentException("Unknown Target subclass", "target");

            targetsProxy.setTarget(proxyObjectHolder.ProxyObject);
        }

        /// <summary>
        /// Wraps a driver target in the target class of its type; a null driver target gives null.
        /// </summary>
        private static ITarget ToTarget(ITargetProxy targetProxy)
        {
            if (targetProxy == null) return null;

            // The type the driver object reports picks the class, not the type requested. If
            // createTarget(TT_Prism) returned an object reporting TT_PrismId, the result would be
            // a PrismIdTarget.
            var targetType = TargetTypeMap.Map.MapValueToKey(targetProxy.getTargetType());
            switch (targetType)
            {
                case TargetType.DirectReflex:
                    return new DirectReflexTarget(targetProxy, targetType);
                case TargetType.DirectReflexHighPowerLaser:
                    return new DirectReflexLaserTarget(targetProxy, targetType);
                case TargetType.DirectReflexAdvanced:
                    return new DirectReflexAdvancedTarget(targetProxy, targetType);
                case TargetType.Prism:
                    return new PrismTarget(targetProxy, targetType);
                case TargetType.PrismId:
                    return new PrismIdTarget(targetProxy, targetType);
                case TargetType.PrismFinelock:
                    return new PrismFinelockTarget(targetProxy, targetType);
                case TargetType.PrismFinelockLongRange:
                    return new PrismFinelockLongRangeTarget(targetProxy, targetType);
                case TargetType.PrismLongRange:
                    return new PrismLongRangeTarget(targetProxy, targetType);
                case TargetType.PrismWithSize:
                    return new PrismWithSizeTarget(targetProxy, targetType);
                case TargetType.ReflectiveFoilSticker:
                    return new ReflectiveFoilStickerTarget(targetProxy, targetType);
                case TargetType.CateyeSticker:
                    return new CateyeStickerTarget(targetProxy, targetType);
                case TargetType.Cateye360Degree:
                    return new Cateye360Target(targetProxy, targetType);
                case TargetType.BrimetoActiveTrack360:
                    return new ActiveTrack360PrismTarget(targetProxy, targetType);
                case TargetType.BrimetoMultiTrackMachineControl:
                    return new MultiTrackMachineControlPrismTarget(targetProxy, targetType);
                default:
                    // Every map entry has a case above, so this is reached only when the mapped
                    // key is none of the 14 listed types.
                    throw new ArgumentOutOfRangeException("targetProxy");
            }
        }
    }
}
