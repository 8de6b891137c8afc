/*
 * Adapts the instrument's display handle to the app's display base class. Every call except
 * SetButtonListener first checks that the sensor is connected and throws NotConnectedException
 * otherwise. Elements come from CreateDisplayElement as wrappers around handles made by the
 * display. UpdateDisplay unwraps them again and sends them in one vector, and ElementTypeMap
 * translates element types in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Display;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Display;

namespace App.Calibration
{
	internal class BrasatecDisplayAdapter : BrasatecDisplayBase
	{
		private class ElementTypeMap : MappingTable<ElementTypeMap, DisplayElementType, global::Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.DisplayElementTypeProxy>
		{
			protected override void Fill ()
			{
				Add (DisplayElementType.Text, DisplayElementTypeProxy.DET_Text);
				Add (DisplayElementType.Bitmap, DisplayElementTypeProxy.DET_Bitmap);
			}
		}

		private readonly TotalStationSensor ts;
		private readonly IBrasatecDisplayBetaProxy proxyObject;
		private DisplayElementVector proxyElements;
		private ButtonListenerProxyAdapter buttonListener;

		/// <summary>
		/// The default button listener is read and wrapped for the base class before the connection
		/// check runs, so this happens even when the constructor then throws.
		/// </summary>
		public BrasatecDisplayAdapter (TotalStationSensor ts, IBrasatecInterfaceProxy head)
			: base(new ButtonListenerHolder(IBrasatecDisplayBetaProxy.getBrasatecDisplayBeta(head).getDefaultButtonListener()))
		{
			this.ts = ts;

			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			this.proxyObject = IBrasatecDisplayBetaProxy.getBrasatecDisplayBeta (head);
		}

		public override IEnumerable<DisplayElementType> ListSupportedElementTypes ()
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			//  convert DisplayElementTypeProxy to DisplayElementType
			return this.proxyObject.listSupportedElementTypes ().Select(item => ElementTypeMap.Map.MapValueToKey(item));
		}

		public override void SetButtonListener (IButtonListener listener)
		{
			// A ButtonListenerHolder, such as the default one given to the base class, hands back
			// its original handle. Any other listener is wrapped, and the wrapper is also kept in
			// buttonListener, replacing the previous one.
			if (listener is ButtonListenerHolder)
				this.proxyObject.setButtonListener(((ButtonListenerHolder) listener).ProxyObject);
			else
			{
				this.buttonListener = new ButtonListenerProxyAdapter(listener);
				this.proxyObject.setButtonListener(this.buttonListener);
			}
		}

		public override IDisplayElement CreateDisplayElement (DisplayElementType type)
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			IDisplayElementProxy proxy = this.proxyObject.createDisplayElement (ElementTypeMap.Map.MapKeyToValue(type));
			// A null handle means the display cannot create this element type.
			if (proxy == null)
				throw new ArgumentException ("Unsupported display element type", "type");

			IDisplayElement result = null;
			if (type == DisplayElementType.Text)
				result = new DisplayTextElement (proxy);
			else if (type == DisplayElementType.Bitmap)
				result = new DisplayBitmapElement (proxy);

			return result;
		}

		public override void UpdateDisplay (IEnumerable<IDisplayElement> displayElements)
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			// convert IDisplayElement[] to DisplayElementVector
			this.proxyElements = new DisplayElementVector ();
			// Every element must carry its display handle. An element that does not throws before
			// updateDisplay is called, so the screen gets the whole list or nothing. The vector
			// replaces the one held from the previous update.
			foreach (IDisplayElement item in displayElements) {
				IProxyObjectHolder<IDisplayElementProxy> proxy = item as IProxyObjectHolder<IDisplayElementProxy>;
				if (proxy == null)
					throw new ArgumentException ("Unknown display element", "displayElements");
				this.proxyElements.Add (proxy.ProxyObject);
			}

			this.proxyObject.updateDisplay (this.proxyElements);
		}

		public override void ClearDisplay ()
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			this.proxyObject.clearDisplay ();
		}

		public override bool GetIllumination ()
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			return this.proxyObject.getIllumination ();
		}

		public override void SetIllumination (bool on)
		{
			if (this.ts.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			this.proxyObject.setIllumination (on);
		}
	}
}
