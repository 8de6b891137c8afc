/*
 * Bridges the instrument's radio configuration to Brasatec types.
 * BrasatecRadioConfigurationAdapter checks the sensor connection, then lists supported radio
 * modes, creates or reads configurations, and writes one back. It translates between RadioMode and
 * RadioModeProxy through RadioModeMap. Each configuration it hands out is a
 * RadioConfigurationAdapter wrapping a native configuration proxy, whose Channel and NetworkId
 * setters forward to that proxy. SetRadioConfiguration accepts only objects that expose such a
 * proxy through IProxyObjectHolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.RadioConfigurationTS;

namespace App.Calibration
{
internal class RadioConfigurationAdapter : RadioConfiguration, IProxyObjectHolder<IRadioConfigurationTSProxy>
{
    private IRadioConfigurationTSProxy proxyObject;

    /// <summary>
    /// The channel and network id limits and the current values are read from the proxy once, when
    /// the adapter is built, and passed to the base. The mode is supplied by the caller rather than
    /// read from the proxy.
    /// </summary>
    public RadioConfigurationAdapter(IRadioConfigurationTSProxy radioConfigurationProxy, RadioMode radioMode)
        : base(radioMode, radioConfigurationProxy.GetChannelMin(), radioConfigurationProxy.GetChannelMax(), radioConfigurationProxy.GetNetworkIdMin(),
               radioConfigurationProxy.GetNetworkIdMax(), radioConfigurationProxy.GetChannel(), radioConfigurationProxy.GetNetworkId())
    {
        ProxyObject = radioConfigurationProxy;
    }

    public override int Channel
    {
        get { return base.Channel; }
        // The value is stored in the base first, so the getter returns it without a device call,
        // and is then forwarded to the configuration proxy.
        set
        {
            base.Channel = value;
            ProxyObject.SetChannel(value);
        }
    }

    public override int NetworkId
    {
        get { return base.NetworkId; }
        set
        {
            base.NetworkId = value;
            ProxyObject.SetNetworkId(value);
        }
    }

    /// <summary>
    /// This is exposed so SetRadioConfiguration can recover the native configuration from an
    /// IRadioConfigurationTS.
    /// </summary>
    public IRadioConfigurationTSProxy ProxyObject
    {
        get { return proxyObject; }
        private set { proxyObject = value; }
    }

    public void UpdateFromProxy()
    {
    }
}
internal class BrasatecRadioConfigurationAdapter : BrasatecRadioConfigurationTSBase
{
    private readonly TotalStationSensor sensor;
    private readonly IBrasatecRadioConfigurationTSProxy radioConfigurationProxy;
    private IRadioConfigurationTS currentConfiguration;

    public BrasatecRadioConfigurationAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
    {
        sensor = totalStationSensor;

        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        radioConfigurationProxy = IBrasatecRadioConfigurationTSProxy.getBrasatecRadioConfiguration(interfaceProxy);
    }

    #region BrasatecRadioConfigurationTSBase implementation

    public override IEnumerable<RadioMode> ListSupportedRadioModes()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        RadioModeVector lRadioModeVector = radioConfigurationProxy.listSupportedRadioModes();
        // Select is deferred, so the connection check runs at the call while each proxy mode is
        // mapped only when the result is enumerated.
        return lRadioModeVector.Select(MappingTable<RadioModeMap, RadioMode, RadioModeProxy>.Map.MapValueToKey);
    }

    public override IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode)
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The mode is mapped to its proxy value to create the native configuration, while the
        // unmapped mode is passed on as the adapter's RadioMode.
        return new RadioConfigurationAdapter(radioConfigurationProxy.createRadioConfiguration(MappingTable<RadioModeMap, RadioMode, RadioModeProxy>.Map.MapKeyToValue(mode)), mode);
    }

    public override IRadioConfigurationTS GetRadioConfiguration()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        IRadioConfigurationTSProxy radioConfigurationTSProxy = radioConfigurationProxy.getRadioConfiguration();

        // Here the adapter's mode is taken from the native configuration itself and mapped back
        // from RadioModeProxy.
        return new RadioConfigurationAdapter(radioConfigurationTSProxy,
                      MappingTable<RadioModeMap, RadioMode, RadioModeProxy>.Map.MapValueToKey(radioConfigurationTSProxy.GetRadioMode()));
    }

    public override void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration)
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // A null argument, or any IRadioConfigurationTS that does not implement IProxyObjectHolder
        // for a radio configuration proxy, leads to the ArgumentException below.
        var proxyObject = radioConfiguration as IProxyObjectHolder<IRadioConfigurationTSProxy>;
        if (proxyObject == null)
        {
            throw new ArgumentException("Unknown Radio Configuration", "radioConfiguration");
        }

        currentConfiguration = radioConfiguration;

        radioConfigurationProxy.setRadioConfiguration(proxyObject.ProxyObject);
    }

    #endregion
    /// <summary>
    /// Pairs RadioMode.Single and RadioMode.Base with their proxy values, and MapKeyToValue and
    /// MapValueToKey work from these two entries.
    /// </summary>
    private class RadioModeMap : MappingTable<RadioModeMap, RadioMode, RadioModeProxy>
    {
        protected override void Fill()
        {
            Add(RadioMode.Single, RadioModeProxy.RM_Single);
            Add(RadioMode.Base, RadioModeProxy.RM_Base);
        }
    }
}
}
