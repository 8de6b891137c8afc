/*
 * Adapts a proxy communication-quality interface to the driver-common base class. Subscriptions to
 * LinkQualityChanged go through a ListenerBridgeContainer that is handed the proxy's add and
 * remove listener methods. CheckCommunicationQuality forwards to the proxy only while the sensor
 * is connected. Link-quality notifications come back through the nested LinkQualityListener, which
 * wraps each quality value in event args and places it on the invoke queue it was given.
 */
using System;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces;

namespace App.Calibration
{
  internal class CommunicationQualityMonitor : global::Brimeto.Brasatec.DriverCommon.Interfaces.BrasatecCommunicationQualityBetaBase   
  {
    #region private

    private readonly ProxySensor _sensor;
    private readonly IBrasatecCommunicationQualityBetaProxy _impl;
    private readonly object _lockObject = new object();
    private readonly ListenerBridgeContainer<LinkQualityChangedEventArgs, LinkQualityListener> _linkQualityBridge;

    #endregion

    #region constructor

    public CommunicationQualityMonitor(ProxySensor sensor, IBrasatecInterfaceProxy brasatecInterface)
    {
      _sensor = sensor;
      // The proxy feature is looked up once from the interface handed in, and every later call
      // goes through this instance.
      _impl = IBrasatecCommunicationQualityBetaProxy.getBrasatecCommunicationQualityBeta(brasatecInterface);

      // The bridge gets the sensor and the proxy's add and remove methods, so event accessors
      // below never touch the proxy directly.
      _linkQualityBridge = new ListenerBridgeContainer<LinkQualityChangedEventArgs,LinkQualityListener>(sensor, _impl.addLinkQualityListener, _impl.removeLinkQualityListener);
    }

    #endregion

    #region implementation of  IBrasatecCommunicationQualityBetaBase

    // --- link quality changed

    public override event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged
    {
      add
      {
        _linkQualityBridge.Add(value);
      }
      remove
      {
        _linkQualityBridge.Remove(value);
      }
    }

    public override void CheckCommunicationQuality(double timeout)
    {
      // Any state other than Connected throws NotConnectedException, and the proxy is not called;
      // the timeout is passed on unchanged.
      if (_sensor.ConnectionState != global::Brimeto.Brasatec.Connection.ConnectionState.Connected)
      {
        throw new NotConnectedException();
      }

      _impl.checkCommunicationQuality(timeout);
    }

    #endregion

    private class LinkQualityListener : ILinkQualityListenerProxy, IListenerBridge<LinkQualityChangedEventArgs>
    {
      #region private
      private IEventInvokeQueue<LinkQualityChangedEventArgs> _eventInvokeQueue;
      private EventHandler<LinkQualityChangedEventArgs> _eventHandler;
      #endregion

      #region implementation of IListenerBridge<LinkQualityChangedEventArgs>

      public IEventInvokeQueue<LinkQualityChangedEventArgs> EventInvokeQueue
      {
        get { return _eventInvokeQueue; }
        set { _eventInvokeQueue = value; }
      }
      
      public EventHandler<LinkQualityChangedEventArgs> EventHandler
      {
        get { return _eventHandler; }
        set { _eventHandler = value; }
      }

      #endregion

      #region implementation of ILinkQualityListenerProxy

      /// <summary>
      /// Called from the proxy side with a native event, converted here into the managed event
      /// args.
      /// </summary>
      public override void linkQuality(LinkQualityEventProxy linkQualityChangedEvent)
      {
        var queue = EventInvokeQueue;

        // With no queue assigned, the notification is dropped instead of raised.
        if (queue == null)
        {
          return;
        }

        queue.Enqueue(new LinkQualityChangedEventArgs(linkQualityChangedEvent.getQuality()));
      }

      #endregion
    }
  }
}
