/*
 * Exposes a total station's target-aiming settings through a managed interface by forwarding calls
 * to a proxy obtained once, at construction. Each operation that talks to the proxy first checks
 * that the sensor is connected. It then converts between managed parameter objects and proxy
 * parameter objects. Creating, setting and getting handle only the lost-target follow time. A
 * nested mapping table turns the proxy's parameter types back into managed enum values when
 * supported types are listed.
 */
namespace App.Calibration
{
    using Brimeto.Brasatec;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming;
    using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
    using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Implementation of target aiming through the proxy layer.
    /// </summary>
    internal class TargetAimingDriver : BrasatecTargetAimingBase
    {
        #region private data
        private readonly TotalStationSensor m_Sensor;
        private readonly IBrasatecTargetAimingProxy m_targetAimingProxy;
        /// <summary>
        /// Shared by the set and get methods so that their fetch of a proxy parameter and the later
        /// write or read are not interleaved across threads; listing and CreateParameter do not
        /// take it.
        /// </summary>
        private readonly object m_lock = new object();
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor to initialize the BrasatecTargetAiming proxy.
        /// </summary>
        public TargetAimingDriver(
            TotalStationSensor sensor, 
            IBrasatecInterfaceProxy brasatecInterface) : base()
        {
            this.m_Sensor = sensor;
            // The connection is checked before the proxy is requested, so construction fails on a
            // disconnected sensor and no instance ever exists without a proxy.
            if (m_Sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            m_targetAimingProxy = IBrasatecTargetAimingProxy.getTargetAiming(brasatecInterface);
        }
        #endregion

        #region TargetAiming Member

        public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
        {
            // Because the method is an iterator, this check and the proxy call run only when
            // enumeration begins, not when the method is called; a caller who enumerates later
            // sees the connection state at that moment.
            if (m_Sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            foreach (var item in m_targetAimingProxy.listSupportedParameterTypes())
            {
                // Each proxy enum value is turned back into its managed key through the table
                // built in Fill.
                yield return ParameterTypeMap.Map.MapValueToKey(item);
            }
        }

        public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
        {
            switch (parameterType)
            {
                case TargetAimingParameterType.LostTargetFollowTime:
                    // Builds a new managed object without contacting the sensor;
                    // GetTargetAimingParameter uses it as the container it fills from the proxy.
                    return new TargetAimingParameterLostTargetFollowTime(0.0, 10.0);

                default:
                    throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported");
            }
          
        } // end CreateParameter

        public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
        {
            lock (m_lock)
            {
                if (m_Sensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // check for null
                if (parameter == null)
                {
                    throw new ArgumentNullException("parameter"); // parameter suggests Argument null exception
                }

                ITargetAimingParameterLostTargetFollowTimeProxy targetAimingParameter_proxy;
                if (parameter is ITargetAimingParameterLostTargetFollowTime)
                {
                    var parameter_managed = parameter as ITargetAimingParameterLostTargetFollowTime;
                    // The proxy parameter object comes from the proxy itself; only its follow time
                    // is overwritten before it is passed back to setTargetAimingParameter.
                    targetAimingParameter_proxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(
                        m_targetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
                    targetAimingParameter_proxy.setLostTargetFollowTime(parameter_managed.LostTargetFollowTime);
                    // use it to set parameter
                    m_targetAimingProxy.setTargetAimingParameter(targetAimingParameter_proxy);
                }
                else
                {
                    // This is reached only after the connection and null checks pass, so a
                    // disconnected sensor reports NotConnectedException even for a parameter of
                    // the wrong type.
                    throw new ArgumentException("Invalid TargetAiming.", "parameter");
                }
            }
        } // end SetTargetAimingParameter

        public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
        {
            lock (m_lock)
            {
                if (m_Sensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Any other enum value skips this block and ends at the ArgumentException below
                // while still inside the lock.
                if (parameter == TargetAimingParameterType.LostTargetFollowTime)
                {
                    // Create Managed parameter 
                    ITargetAimingParameterLostTargetFollowTime Retvalue = (ITargetAimingParameterLostTargetFollowTime)CreateParameter(parameter);
                    
                    // Instantiate the proxy parameter
                    ITargetAimingParameterLostTargetFollowTimeProxy TargetParameter = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(
                        m_targetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));

                    // Get parameter
                    Retvalue.LostTargetFollowTime = TargetParameter.getLostTargetFollowTime();

                    // The returned object is detached from the proxy; changing it has no effect
                    // until it is passed to SetTargetAimingParameter.
                    return Retvalue;
                }
                // else invalid
                // Exception  
                throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
            } // lock this obj
        } // end GetTargetAimingParameter
        #endregion 
        #region TargetAimingSnsr Mapping tables
        /// <summary>
        /// Mapping Table for TargetAimingParameterType
        /// </summary>
        private class ParameterTypeMap : MappingTable<ParameterTypeMap, TargetAimingParameterType, TargetAimingParameterTypeProxy>
        {
            protected override void Fill()
            {
                // This is the table's single entry; supporting another parameter type needs an
                // entry here as well as matching cases in CreateParameter,
                // SetTargetAimingParameter and GetTargetAimingParameter.
                Add(TargetAimingParameterType.LostTargetFollowTime, TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime);
               
            }
        }

        #endregion
    } // end TargetAimingDriver class
} // end App.Calibration namespace
