using System;
using System.Threading.Tasks;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Holds one native listener for an event: the listener is registered with the driver when the
    /// first handler is added and removed again with the last one.
    /// </summary>
    public class ListenerBridgeContainer<TArgs, TListener> where TListener : IListenerBridge<TArgs>, new()
    {
        private readonly object _sender;
        private readonly Action<TListener> _addListener;
        private readonly Action<TListener> _removeListener;
        private readonly TListener _listener;

        public ListenerBridgeContainer() : this(null, null, null)
        {
        }

        public ListenerBridgeContainer(object sender, Action<TListener> addListener, Action<TListener> removeListener)
            : this(new TListener(), addListener, removeListener, null)
        {
            _sender = sender;
        }

        /// <summary>
        /// Bridges through the given listener. The driver drops it again with removeListener once
        /// the last handler is gone, so removeAllListeners is not needed for that.
        /// </summary>
        public ListenerBridgeContainer(TListener listener, Action<TListener> addListener, Action<TListener> removeListener, Action removeAllListeners)
        {
            _listener = listener;
            _addListener = addListener;
            _removeListener = removeListener;
        }

        public TListener GetListener()
        {
            return _listener;
        }

        public void Add(EventHandler<TArgs> handler)
        {
            lock (this)
            {
                bool first = _listener.EventHandler == null;
                _listener.EventHandler += handler;
                if (!first || _listener.EventHandler == null) return;
                _listener.EventInvokeQueue = new EventInvokeQueue(_sender ?? this, _listener);
                if (_addListener != null) _addListener(_listener);
            }
        }

        public void Remove(EventHandler<TArgs> handler)
        {
            lock (this)
            {
                if (_listener.EventHandler == null) return;
                _listener.EventHandler -= handler;
                if (_listener.EventHandler != null) return;
                if (_removeListener != null) _removeListener(_listener);
                _listener.EventInvokeQueue = null;
            }
        }

        /// <summary>
        /// Raises the events in their order on the thread pool, so handlers never run on the
        /// driver's callback thread.
        /// </summary>
        private class EventInvokeQueue : IEventInvokeQueue<TArgs>
        {
            private readonly object _sender;
            private readonly TListener _listener;
            private Task _last = Task.CompletedTask;

            public EventInvokeQueue(object sender, TListener listener)
            {
                _sender = sender;
                _listener = listener;
            }

            public void Enqueue(TArgs eventArgs)
            {
                lock (this)
                {
                    _last = _last.ContinueWith(_ => _listener.EventHandler?.Invoke(_sender, eventArgs), TaskScheduler.Default);
                }
            }
        }
    }
}
