/*
 * Adapts a target-mode search parameter so its value stays in step with the driver proxy object it
 * wraps. Construction reads the proxy's current target mode through the nested mapping table to
 * seed the base class. The setter writes the base value and then pushes the mapped value to the
 * proxy, while UpdateFromProxy pulls the proxy value back into the base without writing to the
 * proxy again.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;

namespace App.Calibration {
    class SearchParameterTargetModeAdapter : SearchParameterTargetMode, Brimeto.Brasatec.DriverProxy.Common.Bridge.IProxyObjectHolder<Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy> {
        public SearchParameterTargetModeAdapter(ISearchParameterProxy searchParameterProxy) : base(MappingTable<TargetModeMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode, TargetModeProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterTargetMode(searchParameterProxy).getTargetMode())) {
            ProxyObject = searchParameterProxy;
        }

        public override Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode TargetMode {
            get {
                return base.TargetMode;
            }
            set {
                // The base value is set first; setting Prism then sends TM_Prism to the proxy.
                base.TargetMode = value;
                ISearchParameterProxy.getSearchParameterTargetMode(ProxyObject).setTargetMode(MappingTable<TargetModeMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode, TargetModeProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Exposed through the holder interface so Search can collect it; only the constructor
        /// assigns it.
        /// </summary>
        public Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper.ISearchParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy() {
            // Assigns base.TargetMode directly, bypassing the overridden setter, so the refresh
            // does not write the same value back to the proxy.
            base.TargetMode = MappingTable<TargetModeMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode, TargetModeProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterTargetMode(ProxyObject).getTargetMode());
        }

        /// <summary>
        /// Three modes map one to one, for example CatsEye to TM_Cateye.
        /// </summary>
        private class TargetModeMappingTable : MappingTable<TargetModeMappingTable, Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode, TargetModeProxy> {
            protected override void Fill() {
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode.CatsEye, TargetModeProxy.TM_Cateye);
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode.Foil, TargetModeProxy.TM_Foil);
                this.Add(Brimeto.Brasatec.Interfaces.TotalStation.Search.TargetMode.Prism, TargetModeProxy.TM_Prism);
            }
        }
    }


}
