/*
 * Adapts a search-view parameter so its small or wide view stays in step with the wrapped driver
 * proxy. The constructor seeds the base view from the proxy through the nested mapping table. The
 * setter updates the base and then the proxy, and UpdateFromProxy copies the proxy's view back
 * into the base only.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace App.Calibration {
    class SearchParameterViewAdapter : SearchParameterView, Brimeto.Brasatec.DriverProxy.Common.Bridge.IProxyObjectHolder<Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy> {
        public SearchParameterViewAdapter(ISearchParameterProxy searchParameterProxy) : base(MappingTable<SearchViewMappingTable, SearchView, SearchViewProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterView(searchParameterProxy).getSearchView())) {
            ProxyObject = searchParameterProxy; 
        }


        public override Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchView View {
            get {
                return base.View;
            }
            set {
                // Base first, then proxy: setting WideView stores WideView and sends SV_WideView.
                base.View = value;
                ISearchParameterProxy.getSearchParameterView(ProxyObject).setSearchView(MappingTable<SearchViewMappingTable, SearchView, SearchViewProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// The holder interface lets Search collect this proxy; only the constructor assigns it.
        /// </summary>
        public Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy ProxyObject { get; private set; }

        private class SearchViewMappingTable : MappingTable<SearchViewMappingTable, SearchView, SearchViewProxy> {
            protected override void Fill() {
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchView.SmallView, SearchViewProxy.SV_SmallView);
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchView.WideView, SearchViewProxy.SV_WideView);
            }
        }

        public void UpdateFromProxy() {
            // Writes base.View rather than View, so refreshing does not send the value back to the
            // proxy.
            base.View = MappingTable<SearchViewMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.SearchView, SearchViewProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterView(ProxyObject).getSearchView());

        }
    }
}
