/*
 * Wraps a driver-side multi-target search proxy behind the library's multi-target search base
 * class. The constructor gets the search proxy from the interface proxy and builds three listener
 * containers, one per event, each given the proxy's matching add and remove listener methods; the
 * event accessors just forward handlers into them. Proxy callbacks arrive in the nested listener
 * classes, which convert proxy event data into public event args and enqueue them. Supported
 * types, parameter creation, search and cancel each throw NotConnectedException unless the owning
 * sensor is connected. Parameters passed to Search must carry a proxy object, as the target-mode
 * and view adapters do.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper; 
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using System;

namespace App.Calibration {
    class MultiTargetSearchAdapter : Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search.BrasatecMultiTargetSearchBase {
        private readonly TotalStationSensor sensor;
        private readonly IBrasatecMultiTargetSearchProxy searchProxy;
        /// <summary>
        /// Cache of the public parameter types, null until SupportedTypes first builds it from the
        /// proxy's list.
        /// </summary>
        private System.Collections.Generic.List<Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType> supportedTypes;
        /// <summary>
        /// One container per event, each holding the sensor and the proxy's add/remove listener
        /// pair for that event type.
        /// </summary>
        private readonly ListenerBridgeContainer<Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchStateChangedEventArgs, SearchStateChangedListener> searchStateChangedListeners;
        private readonly ListenerBridgeContainer<Brimeto.Brasatec.Interfaces.TotalStation.Observations.SearchObservationsEventArgs, SearchObservationsListener> searchObservationsListeners;
        private readonly ListenerBridgeContainer<Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchProgressEventArgs, SearchProgressListener> searchProgressListeners;

        public MultiTargetSearchAdapter(TotalStationSensor parentSensor, IBrasatecInterfaceProxy brasatecInterface) {
            this.sensor = parentSensor;
            // The search proxy is obtained once here and reused for every call and listener
            // registration.
            this.searchProxy = IBrasatecMultiTargetSearchProxy.getBrasatecMultiTargetSearch(brasatecInterface);
            this.searchStateChangedListeners = new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>(this.sensor, this.searchProxy.addSearchStateChangedListener, this.searchProxy.removeSearchStateChangedListener);
            this.searchObservationsListeners = new ListenerBridgeContainer<SearchObservationsEventArgs, SearchObservationsListener>(this.sensor, this.searchProxy.addSearchObservationsListener, this.searchProxy.removeSearchObservationsListener);
            this.searchProgressListeners = new ListenerBridgeContainer<SearchProgressEventArgs, SearchProgressListener>(this.sensor, this.searchProxy.addSearchProgressListener, this.searchProxy.removeSearchProgressListener);
        }

        /// <summary>
        /// Handlers are not stored in a delegate field here; adding or removing goes straight to
        /// the container, which was given the proxy's add and remove listener methods.
        /// </summary>
        public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged {
            add {
                this.searchStateChangedListeners.Add(value);
            }
            remove {
                this.searchStateChangedListeners.Remove(value);
            }
        }

        public override event EventHandler<SearchObservationsEventArgs> NewSearchObservations {
            add {
                this.searchObservationsListeners.Add(value);
            }
            remove {
                this.searchObservationsListeners.Remove(value);
            }
        }

        public override event EventHandler<SearchProgressEventArgs> NewSearchProgress {
            add {
                this.searchProgressListeners.Add(value);
            }
            remove {
                this.searchProgressListeners.Remove(value);
            }
        }

        protected override System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType> SupportedTypes {
            get {
                // The check comes before the cache lookup, so even a cached list is not returned
                // while disconnected.
                if (this.sensor.ConnectionState != Brimeto.Brasatec.Connection.ConnectionState.Connected) {
                    throw new Brimeto.Brasatec.NotConnectedException();
                }

                // The list is built only on the first connected call; later calls return the same
                // list instance.
                if (this.supportedTypes != null) {
                    return supportedTypes;
                }

                var result = this.searchProxy.listSupportedSearchParameterTypes();

                this.supportedTypes = new System.Collections.Generic.List<Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType>();
                // Each proxy type is turned into its public enum value through the shared
                // parameter-type table, which CreateParameter uses in the other direction.
                foreach (SearchParameterTypeProxy typeProxy in result) {
                    supportedTypes.Add(MappingTable<SearchAdapter.SearchParameterTypeMap, Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType, SearchParameterTypeProxy>.Map.MapValueToKey(typeProxy));
                }
                
                return supportedTypes;
            }
        }

        /// <summary>
        /// Asks the proxy to create a parameter of the mapped type, then wraps the returned proxy
        /// in the adapter class chosen by the public type.
        /// </summary>
        public override Brimeto.Brasatec.Interfaces.TotalStation.Search.ISearchParameter CreateParameter(Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType parameterType) {
            if (this.sensor.ConnectionState != Brimeto.Brasatec.Connection.ConnectionState.Connected) {
                throw new Brimeto.Brasatec.NotConnectedException();
            }
            
            ISearchParameterProxy result = searchProxy.createParameter(MappingTable<SearchAdapter.SearchParameterTypeMap, Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchParameterType, SearchParameterTypeProxy>.Map.MapKeyToValue(parameterType));

            switch (parameterType) {
                case SearchParameterType.AngularAccuracy: return new SearchRelativeAngles(result);
                case SearchParameterType.MaximumSearchTime: return new SearchHorizontalAngle(result);
                case SearchParameterType.MinimumNumberOfObservations: return new SearchAngles(result);
                case SearchParameterType.SearchCriteria: return new SearchParameterModeAdapter(result);
                case SearchParameterType.View: return new SearchParameterViewAdapter(result);
                case SearchParameterType.TargetMode: return new SearchParameterTargetModeAdapter(result);

                // A type without a wrapper here throws only after the proxy has already created
                // its parameter.
                default:
                    throw new ArgumentOutOfRangeException("parameterType");
            }
        }

        public override void Search(System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.TotalStation.Search.ISearchParameter> parameter) {
            if (this.sensor.ConnectionState != Brimeto.Brasatec.Connection.ConnectionState.Connected) {
                throw new Brimeto.Brasatec.NotConnectedException();
            }

            SearchParameterVector vector = new SearchParameterVector();


            // Each parameter is cast to a proxy holder; a null element or a parameter of any other
            // class gives null and aborts with ArgumentException before the proxy search starts. A
            // null sequence makes Select throw ArgumentNullException instead.
            foreach (var proxyHolder in parameter.Select(p => p as IProxyObjectHolder<ISearchParameterProxy>)) {
                if (proxyHolder == null) {
                    throw new ArgumentException("Unknown SearchParameter subclass", "parameter");
                }
                vector.Add(proxyHolder.ProxyObject);
            }

            // The proxy gets the collected proxy objects in input order; an empty sequence sends
            // an empty vector.
            this.searchProxy.search(vector);
        }

        public override void CancelSearch() {
            if (this.sensor.ConnectionState != Brimeto.Brasatec.Connection.ConnectionState.Connected) {
                throw new Brimeto.Brasatec.NotConnectedException();
            }

            this.searchProxy.cancelSearch();
        }

        /// <summary>
        /// Two-way map between proxy and public search states; for example, SS_Searching from a
        /// callback becomes SearchState.Searching.
        /// </summary>
        private class SearchStateMappingTable : MappingTable<SearchStateMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchState, SearchStateProxy> {
            protected override void Fill() {
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchState.NotSearching, SearchStateProxy.SS_NotSearching); 
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchState.Searching, SearchStateProxy.SS_Searching);
            }
        }

        /// <summary>
        /// Receives state callbacks from the proxy. The queue and handler properties are assigned
        /// from outside this class; while no queue is present, callbacks are dropped.
        /// </summary>
        private class SearchStateChangedListener : Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchStateChangedListenerProxy, IListenerBridge<SearchStateChangedEventArgs> {
            public IEventInvokeQueue<SearchStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchStateChangedEventArgs> EventHandler { get; set; }

            public override void searchStateChanged(SearchStateChangedEventProxy arg0) {
                // The queue is read once into a local, so the null check and Enqueue use the same
                // reference even if the property changes in between.
                var queue = EventInvokeQueue;

                if (queue == null) {
                    return;
                }

                // The callback only enqueues the converted args; it never invokes EventHandler
                // itself.
                queue.Enqueue(new SearchStateChangedEventArgs(MappingTable<SearchStateMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchState, SearchStateProxy>.Map.MapValueToKey(arg0.getSearchState())));
            }
        }

        /// <summary>
        /// Same pattern as the state listener; the observation payload is converted with the
        /// measurement sensor's observation-container helper.
        /// </summary>
        private class SearchObservationsListener : Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchObservationsListenerProxy, IListenerBridge<SearchObservationsEventArgs> {
            public IEventInvokeQueue<SearchObservationsEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchObservationsEventArgs> EventHandler { get; set; }

            public override void observationSearch(SearchObservationsEventProxy arg0) {
                var queue = EventInvokeQueue;

                if (queue == null) {
                    return;
                }

                queue.Enqueue(new SearchObservationsEventArgs(BrasatecMeasurementSensor.ToObservationContainer(arg0.getObservation())));
            }
        }

        /// <summary>
        /// Same pattern again; the progress value is passed to the event args without conversion.
        /// </summary>
        private class SearchProgressListener : Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchProgressListenerProxy, IListenerBridge<SearchProgressEventArgs> {
            public IEventInvokeQueue<SearchProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SearchProgressEventArgs> EventHandler { get; set; }

            public override void searchProgressChanged(SearchProgressEventProxy arg0) {
                var queue = EventInvokeQueue;

                if (queue == null) {
                    return;
                }

                queue.Enqueue(new SearchProgressEventArgs(arg0.getSearchProgress()));
            }
        }
    }
}
