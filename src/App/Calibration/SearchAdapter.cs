/*
 * Adapts the instrument's target search to Brasatec types: listing supported parameter types,
 * creating typed search parameters, checking targets, starting and cancelling a search, and
 * reporting search state. Enum values cross between the two sides through SearchParameterTypeMap
 * and SearchStateMap. Device state changes reach SearchStateChangedListener objects, which put
 * mapped SearchStateChangedEventArgs onto an event queue. Subscriptions go through a
 * ListenerBridgeContainer wired to the proxy's add and remove listener methods. Parameters and
 * targets passed in must expose their native proxy through IProxyObjectHolder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
/// <summary>
/// Adapts the native search interface to BrasatecSearchBase; it can only be built while the sensor is
/// connected, and most calls recheck the connection first.
/// </summary>
internal class SearchAdapter : BrasatecSearchBase
{
    private readonly TotalStationSensor sensor;
    private readonly IBrasatecSearchProxy searchProxy;
    /// <summary>
    /// The container is built with the sensor and the proxy's add and remove listener methods, and
    /// event subscriptions below are passed to it unchanged.
    /// </summary>
    private readonly ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener> stateChangedListeners;

    /// <summary>
    /// Holds the parameter most recently passed to Search. It is assigned before validation, so a
    /// rejected argument leaves it null.
    /// </summary>
    private IProxyObjectHolder<ISearchParameterProxy> searchParameter;

    public SearchAdapter(TotalStationSensor totalStationSensor, IBrasatecInterfaceProxy interfaceProxy)
    {
        sensor = totalStationSensor;

        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        searchProxy = IBrasatecSearchProxy.getBrasatecSearch(interfaceProxy);
        stateChangedListeners = new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>(sensor, searchProxy.addSearchStateChangedListener,
                                                                          searchProxy.removeSearchStateChangedListener);
    }

    #region BrasatecSearchBase implementation

    /// <summary>
    /// Subscribing and unsubscribing do not check the connection.
    /// </summary>
    public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged
    {
        add { stateChangedListeners.Add(value); }
        remove { stateChangedListeners.Remove(value); }
    }

    public override SearchState SearchState
    {
        // The state is read from the device on every access and, unlike most members, without a
        // connection check.
        get { return MappingTable<SearchStateMap, SearchState, SearchStateProxy>.Map.MapValueToKey(searchProxy.getSearchState()); }
    }

    public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        SearchParameterTypeVector lSearchParameterTypeVector = searchProxy.listSupportedParameterTypes();
        // Select is deferred, so the proxy types are mapped only when the caller enumerates the
        // result.
        return lSearchParameterTypeVector.Select(MappingTable<SearchParameterTypeMap, SearchParameterType, SearchParameterTypeProxy>.Map.MapValueToKey);
    }

    public override ISearchParameter CreateParameter(SearchParameterType parameterType)
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // The native parameter is created first, and the switch then wraps it in the class that
        // matches the requested type.
        ISearchParameterProxy searchParameterProxy =
            searchProxy.createParameter(MappingTable<SearchParameterTypeMap, SearchParameterType, SearchParameterTypeProxy>.Map.MapKeyToValue(parameterType));

        // Each of the six types in SearchParameterTypeMap has a case, and Target builds a
        // target-mode adapter.
        switch (parameterType)
        {
            case SearchParameterType.RelativeAngles:
                return new SearchRelativeAngles(searchParameterProxy);
            case SearchParameterType.HorizontalAngle:
                return new SearchHorizontalAngle(searchParameterProxy);
            case SearchParameterType.AbsoluteAngles:
                return new SearchAngles(searchParameterProxy);
            case SearchParameterType.SearchMode:
                return new SearchParameterModeAdapter(searchParameterProxy);
            case SearchParameterType.SearchView:
                return new SearchParameterViewAdapter(searchParameterProxy);
            case SearchParameterType.Target:
                return new SearchParameterTargetModeAdapter(searchParameterProxy);
            default:
                throw new ArgumentOutOfRangeException("parameterType");
        }
    }

    public override bool IsTargetSupported(ITarget target)
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        // A null argument, or a target that does not implement IProxyObjectHolder for a target
        // proxy, leads to ArgumentException.
        var lTargetHolder = target as IProxyObjectHolder<ITargetProxy>;

        if (lTargetHolder == null)
        {
            throw new ArgumentException("Unknown Target subclass", "target");
        }

        return searchProxy.isTargetSupported(lTargetHolder.ProxyObject);
    }

    public override void Search(ISearchParameter parameter)
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        searchParameter = parameter as IProxyObjectHolder<ISearchParameterProxy>;

        if (searchParameter == null)
        {
            throw new ArgumentException("Unknown SearchParameter subclass", "parameter");
        }

        // Passes the native parameter proxy taken from the holder to the device search.
        searchProxy.search(searchParameter.ProxyObject);
    }

    public override void CancelSearch()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }

        searchProxy.cancelSearch();
    }

    #endregion
    /// <summary>
    /// This map is used in both directions: MapKeyToValue when creating parameters and
    /// MapValueToKey when listing supported types. SearchParameterType.Target pairs with
    /// SPT_TargetMode.
    /// </summary>
    internal class SearchParameterTypeMap : MappingTable<SearchParameterTypeMap, SearchParameterType, SearchParameterTypeProxy>
    {
        protected override void Fill()
        {
            Add(SearchParameterType.RelativeAngles, SearchParameterTypeProxy.SPT_RelativeAngles);
            Add(SearchParameterType.HorizontalAngle, SearchParameterTypeProxy.SPT_HorizontalAngle);
            Add(SearchParameterType.AbsoluteAngles, SearchParameterTypeProxy.SPT_AbsoluteAngles);
            Add(SearchParameterType.SearchMode, SearchParameterTypeProxy.SPT_SearchMode);
            Add(SearchParameterType.SearchView, SearchParameterTypeProxy.SPT_SearchView);
            Add(SearchParameterType.Target, SearchParameterTypeProxy.SPT_TargetMode);
        }
    }

    /// <summary>
    /// Translates device search states to SearchState for the SearchState property and for
    /// state-change events.
    /// </summary>
    internal class SearchStateMap : MappingTable<SearchStateMap, SearchState, SearchStateProxy>
    {
        protected override void Fill()
        {
            Add(SearchState.Searching, SearchStateProxy.SS_Searching);
            Add(SearchState.NotSearching, SearchStateProxy.SS_NotSearching);
        }
    }

    /// <summary>
    /// Receives searchStateChanged callbacks from the proxy and turns each into a queued
    /// SearchStateChangedEventArgs.
    /// </summary>
    private class SearchStateChangedListener : ISearchStateChangedListenerProxy, IListenerBridge<SearchStateChangedEventArgs>
    {
        private IEventInvokeQueue<SearchStateChangedEventArgs> eventInvokeQueue;
        private EventHandler<SearchStateChangedEventArgs> eventHandler;

        public IEventInvokeQueue<SearchStateChangedEventArgs> EventInvokeQueue
        {
            get { return eventInvokeQueue; }
            set { eventInvokeQueue = value; }
        }

        public EventHandler<SearchStateChangedEventArgs> EventHandler
        {
            get { return eventHandler; }
            set { eventHandler = value; }
        }

        public override void searchStateChanged(SearchStateChangedEventProxy arg0)
        {
            // The queue is read once into a local, so a concurrent change of the property between
            // the null check and Enqueue cannot cause a null reference. When there is no queue,
            // the event is dropped.
            IEventInvokeQueue<SearchStateChangedEventArgs> queue = EventInvokeQueue;

            if (queue == null)
            {
                return;
            }

            // The proxy state is mapped through SearchStateMap before enqueuing, so consumers
            // receive SearchState values.
            queue.Enqueue(new SearchStateChangedEventArgs(MappingTable<SearchStateMap, SearchState, SearchStateProxy>.Map.MapValueToKey(arg0.getSearchState())));
        }
    }

}
}
