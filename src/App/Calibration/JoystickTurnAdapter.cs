/*
 * Adapts a native joystick turn proxy to the two joystick turn kinds: a preset-direction turn with
 * one speed and a variable-direction turn with horizontal and vertical speeds. Each adapter keeps
 * its values in the base class and also sends every change to the proxy. The constructor passes
 * the proxy's maximum speed to the base constructor, stores the proxy, then reads the proxy's
 * current values back so the local state starts in step with the driver. Directions pass through a
 * two-way mapping table between the local and the proxy enums.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Joystick;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Joystick;

namespace App.Calibration
{
  internal class PresetDirectionTurn : JoystickTurnPresetDirection, IProxyObjectHolder<IJoystickTurnProxy>
  {
    public PresetDirectionTurn(IJoystickTurnProxy joystickTurnProxy)
      : base(IJoystickTurnProxy.getJoystickTurnPresetDirection(joystickTurnProxy).getMaximumSpeed())
    {
      // ProxyObject has to be assigned before UpdateFromProxy runs, because that method reads
      // every value through it.
      ProxyObject = joystickTurnProxy;
      UpdateFromProxy();
    }

    public override DirectionPreset Preset
    {
      get => base.Preset;
      set
      {
        // The base value is written first, so if the base setter throws, the proxy is never
        // changed.
        base.Preset = value;
        // The local preset is turned into the proxy enum by the table, for example
        // DirectionPreset.UpLeft becomes DP_UpLeft.
        IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).setDirectionPreset(
          MappingTable<DirectionPresetMap,
            DirectionPreset, DirectionPresetProxy>.Map.MapKeyToValue(value));
      }
    }

    public override double Speed
    {
      get => base.Speed;
      set
      {
        base.Speed = value;
        IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).setSpeed(value);
      }
    }

    public IJoystickTurnProxy ProxyObject { get; private set; }

    /// <summary>
    /// Copies the driver's current values into the base properties directly, which skips the
    /// overriding setters so nothing is written back to the proxy.
    /// </summary>
    public void UpdateFromProxy()
    {
      base.Speed = IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).getSpeed();
      base.Preset = MappingTable<DirectionPresetMap, DirectionPreset,
        DirectionPresetProxy>.Map.MapValueToKey(
        IJoystickTurnProxy.getJoystickTurnPresetDirection(ProxyObject).getDirectionPreset());
    }

    /// <summary>
    /// Holds one entry for each of the nine preset directions and is read in both directions, key
    /// to value when setting and value to key when reading.
    /// </summary>
    private class DirectionPresetMap : MappingTable<DirectionPresetMap, DirectionPreset, DirectionPresetProxy>
    {
      protected override void Fill()
      {
        Add(DirectionPreset.UpLeft, DirectionPresetProxy.DP_UpLeft);
        Add(DirectionPreset.Up, DirectionPresetProxy.DP_Up);
        Add(DirectionPreset.UpRight, DirectionPresetProxy.DP_UpRight);
        Add(DirectionPreset.Left, DirectionPresetProxy.DP_Left);
        Add(DirectionPreset.Stop, DirectionPresetProxy.DP_Stop);
        Add(DirectionPreset.Right, DirectionPresetProxy.DP_Right);
        Add(DirectionPreset.DownLeft, DirectionPresetProxy.DP_DownLeft);
        Add(DirectionPreset.Down, DirectionPresetProxy.DP_Down);
        Add(DirectionPreset.DownRight, DirectionPresetProxy.DP_DownRight);
      }
    }
  }

  internal class VariableDirectionTurn
    : JoystickTurnVariableDirection, IProxyObjectHolder<IJoystickTurnProxy>
  {
    public VariableDirectionTurn(IJoystickTurnProxy joystickTurnProxy)
      : base(IJoystickTurnProxy.getJoystickTurnVariableDirection(joystickTurnProxy).getMaximumSpeed())
    {
      ProxyObject = joystickTurnProxy;
      UpdateFromProxy();
    }

    public override double HorizontalSpeed
    {
      get => base.HorizontalSpeed;
      set
      {
        // As with the preset speed, the base value is set before the proxy, so a throwing base
        // setter leaves the proxy untouched.
        base.HorizontalSpeed = value;
        IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).setHorizontalSpeed(value);
      }
    }

    public override double VerticalSpeed
    {
      get => base.VerticalSpeed;
      set
      {
        base.VerticalSpeed = value;
        IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).setVerticalSpeed(value);
      }
    }

    public IJoystickTurnProxy ProxyObject { get; private set; }

    /// <summary>
    /// Writes both speeds to the base properties without going through the overrides, so reading
    /// from the proxy never triggers a write back to it.
    /// </summary>
    public void UpdateFromProxy()
    {
      base.HorizontalSpeed = IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).getHorizontalSpeed();
      base.VerticalSpeed = IJoystickTurnProxy.getJoystickTurnVariableDirection(ProxyObject).getVerticalSpeed();
    }
  }
}
