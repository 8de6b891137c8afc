using System;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A native listener that hands its events to the managed handlers through a queue.
    /// </summary>
    public interface IListenerBridge<T>
    {
        IEventInvokeQueue<T> EventInvokeQueue { get; set; }

        EventHandler<T> EventHandler { get; set; }
    }
}
