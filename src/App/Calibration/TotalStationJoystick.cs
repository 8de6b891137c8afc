/*
 * Exposes the total station's joystick by forwarding calls to a native joystick proxy taken from
 * the interface proxy. The constructor requires a connected sensor, and each method except the
 * TurningState getter checks the connection again and throws NotConnectedException when it is
 * lost. CreateTurn wraps the new native turn in one of the adapter classes, and StartJoystick
 * accepts only turns that hold a proxy, keeping that proxy until StopJoystick clears it.
 * Turning-state changes reach subscribers through a native listener that maps each state and
 * enqueues it. The listener container attaches to the native proxy through the add and remove
 * methods it was given.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Joystick;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Joystick;
using System;
using System.Linq;
using System.Collections.Generic;

namespace App.Calibration
{
  internal class TotalStationJoystick : BrasatecJoystickBase
  {
    private readonly TotalStationSensor _totalStationSensor;
    private readonly IBrasatecJoystickProxy _brasatecJoystickProxy;
    /// <summary>
    /// Subscriptions to TurningStateChanged go through this container, which calls the proxy's add
    /// and remove listener methods it was handed.
    /// </summary>
    private readonly ListenerBridgeContainer<TurningStateChangedEventArgs, TurningStateListener> _turningStateChangedListener;
    
    /// <summary>
    /// Set by StartJoystick and reset to null by StopJoystick.
    /// </summary>
    private IJoystickTurnProxy _lastStartedTurnProxy;

    public TotalStationJoystick(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy brasatecInterfaceProxyWrapper)
    {
      _totalStationSensor = totalStationSensor;
      // The check comes before the joystick proxy is requested, so a disconnected sensor fails
      // before anything is fetched from the driver.
      if (_totalStationSensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      _brasatecJoystickProxy = IBrasatecJoystickProxy.getBrasatecJoystick(brasatecInterfaceProxyWrapper);
      _turningStateChangedListener = new ListenerBridgeContainer<TurningStateChangedEventArgs, TurningStateListener>(totalStationSensor,
                                                                                                      _brasatecJoystickProxy.addTurningStateChangedListener,
                                                                                                      _brasatecJoystickProxy.removeTurningStateChangedListener);
    }

    public override event EventHandler<TurningStateChangedEventArgs> TurningStateChanged
    {
      add => _turningStateChangedListener.Add(value);
      remove => _turningStateChangedListener.Remove(value);
    }

    public override TurningState TurningState
    {
      // Unlike the other members, this getter does no connection check, and it maps the proxy
      // state on every read.
      get => MappingTable<TurningStateMap, TurningState, TurningStateProxy>.Map.MapValueToKey(_brasatecJoystickProxy.getTurningState());
    }
    public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
    {
      if (_totalStationSensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();
      var nativeSupportedJoystickTurnTypes = _brasatecJoystickProxy.listSupportedTurnTypes();
      // Select is lazy, so each native type is mapped only when the caller enumerates the result,
      // not when this method returns.
      return nativeSupportedJoystickTurnTypes.Select(t => MappingTable<TurnTypeMap, JoystickTurnType, JoystickTurnTypeProxy>.Map.MapValueToKey(t));
    }

    public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
    {
      if (_totalStationSensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();

      // The native turn is created before the switch, so it already exists when the default case
      // throws.
      var nativeTurn = _brasatecJoystickProxy.createTurn(MappingTable<TurnTypeMap, JoystickTurnType, 
        JoystickTurnTypeProxy>.Map.MapKeyToValue(turnType));
      switch (turnType)
      {
        case JoystickTurnType.VariableDirection:
          return new VariableDirectionTurn(nativeTurn);
        case JoystickTurnType.PresetDirection:
          return new PresetDirectionTurn(nativeTurn);
        default:
          throw new ArgumentOutOfRangeException("turnType");
      }
    }

    public override void StartJoystick(IJoystickTurn turn)
    {
      if (_totalStationSensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();
      // Both adapter classes implement this holder interface; any other IJoystickTurn is rejected
      // because it has no proxy to pass to the driver.
      var joystickTurn = turn as IProxyObjectHolder<IJoystickTurnProxy>;
      if (joystickTurn == null) throw new ArgumentException("Unkown JoystickTurn subclass", "turn");
      // The proxy is stored before the driver call, so it stays stored even if startJoystick
      // throws.
      _lastStartedTurnProxy = joystickTurn.ProxyObject;

      _brasatecJoystickProxy.startJoystick(_lastStartedTurnProxy);
    }

    public override void StopJoystick()
    {
      if (_totalStationSensor.ConnectionState != ConnectionState.Connected) throw new NotConnectedException();
      _brasatecJoystickProxy.stopJoystick();
      // Cleared only after stopJoystick returns, so a throwing stop leaves the last started proxy
      // in place.
      _lastStartedTurnProxy = null;
    }

    private class TurnTypeMap
      : MappingTable<TurnTypeMap,JoystickTurnType,JoystickTurnTypeProxy>
    {
      protected override void Fill()
      {
        Add(JoystickTurnType.PresetDirection,JoystickTurnTypeProxy.JTT_PresetDirection);
        Add(JoystickTurnType.VariableDirection,JoystickTurnTypeProxy.JTT_VariableDirection);
      }
    }

    private class TurningStateMap : MappingTable<TurningStateMap, TurningState, TurningStateProxy>
    {
      protected override void Fill()
      {
        Add(TurningState.Starting, TurningStateProxy.TS_Starting);
        Add(TurningState.Turning, TurningStateProxy.TS_Turning);
        Add(TurningState.Stopping, TurningStateProxy.TS_Stopping);
        Add(TurningState.NotTurning, TurningStateProxy.TS_NotTurning);
      }
    }

    /// <summary>
    /// Receives the driver's callbacks and bridges them to managed events through the queue the
    /// container assigns.
    /// </summary>
    private class TurningStateListener : ITurningStateChangedListenerProxy, IListenerBridge<TurningStateChangedEventArgs>
    {
      public IEventInvokeQueue<TurningStateChangedEventArgs> EventInvokeQueue { get; set; }
      public EventHandler<TurningStateChangedEventArgs> EventHandler { get; set; }

      public override void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent)
      {
        // Reading the property once into a local keeps the null check and the use on the same
        // reference; when no queue is set, the change is dropped.
        var eventInvokeQueue = EventInvokeQueue;
        if (eventInvokeQueue == null) return;
        eventInvokeQueue.Enqueue(new TurningStateChangedEventArgs(MappingTable<TurningStateMap, TurningState, TurningStateProxy>.Map.MapValueToKey(turningStateChangedEvent.getTurningState())));
      }
    }
  }
}
