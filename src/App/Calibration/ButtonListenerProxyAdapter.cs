/*
 * Works in the opposite direction to ButtonListenerHolder: it wraps an app IButtonListener so the
 * driver can call it, and maps each ButtonTypeProxy back to ButtonType. ButtonTypeMap is the
 * one-to-one table that both classes use, one in each direction.
 */
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverCommon;

namespace App.Calibration
{
    class ButtonListenerProxyAdapter : Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy
    {
        private readonly IButtonListener _listener;

        public ButtonListenerProxyAdapter(IButtonListener listener)
        {
            _listener = listener;
        }

        public override void onButtonDown(ButtonTypeProxy type)
        {
            _listener.OnButtonDown(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonLongPressed(ButtonTypeProxy type)
        {
            _listener.OnButtonLongPressed(ButtonTypeMap.Map.MapValueToKey(type));
        }

        public override void onButtonUp(ButtonTypeProxy type)
        {
            _listener.OnButtonUp(ButtonTypeMap.Map.MapValueToKey(type));
        }

    }

    /// <summary>
    /// Pairs each of the four app button types with its driver value; a button added on either side
    /// needs an entry here before the adapters can translate it.
    /// </summary>
    class ButtonTypeMap : MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>
    {
        protected override void Fill()
        {
            this.Add(ButtonType.Twist, ButtonTypeProxy.BT_Twist);
            this.Add(ButtonType.Down, ButtonTypeProxy.BT_Down);
            this.Add(ButtonType.Side, ButtonTypeProxy.BT_Side);
            this.Add(ButtonType.Up, ButtonTypeProxy.BT_Up);
        }
    }
}
