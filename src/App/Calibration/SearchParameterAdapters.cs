/*
 * Wraps the search parameters of a total-station driver proxy in the application's
 * search-parameter types, so that values are read from a local copy and writes reach the device.
 * Each of the four adapters takes an ISearchParameterProxy, seeds its base class with values read
 * through that proxy, and keeps the proxy in ProxyObject. Overridden setters store the new value
 * in the base class and then forward it to the matching sub-parameter of the proxy.
 * UpdateFromProxy works the other way, pulling current device values into the base fields without
 * writing them back. The search mode is translated between two enum types by a private mapping
 * table.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverCommon.Interfaces;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    /// <summary>
    /// Adapts the search mode: SearchMode on the application side and SearchModeProxy on the driver
    /// side are converted through SearchModeMapping in both directions.
    /// </summary>
    internal class SearchParameterModeAdapter : SearchParameterMode, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy _ProxyObject;

        /// <summary>
        /// The base constructor receives the device's current mode, read through the proxy and
        /// converted from SearchModeProxy to SearchMode, before the proxy reference itself is
        /// stored.
        /// </summary>
        public SearchParameterModeAdapter(ISearchParameterProxy proxy)
            : base(MappingTable<SearchModeMapping, SearchMode, SearchModeProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterMode(proxy).getSearchMode()))
        {
            // The proxy is stored only after the base constructor has run, so the overridden Mode
            // setter can forward to the device only from this point on.
            ProxyObject = proxy;
        }

        public override SearchMode Mode
        {
            get
            {
                return base.Mode;
            }
            set
            {
                base.Mode = value;
                // After the local value is set, the same mode is converted back to SearchModeProxy
                // and written to the device; this uses the key-to-value direction, the inverse of
                // the one used in the constructor and in UpdateFromProxy.
                ISearchParameterProxy.getSearchParameterMode(ProxyObject).setSearchMode(MappingTable<SearchModeMapping, SearchMode, SearchModeProxy>.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Holds the translation between the two mode enums; each Add pairs an application mode
        /// with its driver value, and these three pairs are the ones the adapter converts in either
        /// direction.
        /// </summary>
        private class SearchModeMapping : MappingTable<SearchModeMapping, SearchMode, SearchModeProxy>
        {
            protected override void Fill()
            {
                Add(SearchMode.CoarseAndFine, SearchModeProxy.SM_CoarseAndFine);
                Add(SearchMode.TargetByTarget, SearchModeProxy.SM_TargetByTarget);
                Add(SearchMode.Download, SearchModeProxy.SM_Download);
            }
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }

            private set
            {
                _ProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            // Assigning through base.Mode uses the base setter rather than the override above, so
            // refreshing from the device does not send the same mode back to it.
            base.Mode = MappingTable<SearchModeMapping, SearchMode, SearchModeProxy>.Map.MapValueToKey(ISearchParameterProxy.getSearchParameterMode(ProxyObject).getSearchMode());
        }
    }

    /// <summary>
    /// Adapts a single horizontal search angle; the base receives the proxy's minimum and maximum
    /// as its two constructor arguments.
    /// </summary>
    internal class SearchHorizontalAngle : SearchParameterHorizontalAngle, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy _ProxyObject;

        public SearchHorizontalAngle(ISearchParameterProxy proxy)
            : base(ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy).getHorizontalAngleMinimum(), ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy).getHorizontalAngleMaximum())
        {
            ProxyObject = proxy;
            // The base constructor was given only the minimum and maximum, so the current angle is
            // read from the device here.
            UpdateFromProxy();
        }

        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                // Forwards the new angle to the device after the local copy is updated;
                // UpdateFromProxy writes base.HorizontalAngle directly so that a refresh does not
                // trigger this write.
                ISearchParameterProxy.getSearchParameterHorizontalAngle(ProxyObject).setHorizontalAngle(value);
            }
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }

            private set
            {
                _ProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            base.HorizontalAngle = ISearchParameterProxy.getSearchParameterHorizontalAngle(ProxyObject).getHorizontalAngle();
        }
    }

    /// <summary>
    /// Adapts the relative search angles; the base constructor receives, in this order, the
    /// vertical minimum, vertical maximum, horizontal minimum and horizontal maximum read from the
    /// proxy.
    /// </summary>
    internal class SearchRelativeAngles : SearchParameterRelativeAngles, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy _ProxyObject;

        public SearchRelativeAngles(ISearchParameterProxy proxy)
            : base(ISearchParameterProxy.getSearchParameterRelativeAngles(proxy).getVerticalAngleMinimum(), ISearchParameterProxy.getSearchParameterRelativeAngles(proxy).getVerticalAngleMaximum(), ISearchParameterProxy.getSearchParameterRelativeAngles(proxy).getHorizontalAngleMinimum(), ISearchParameterProxy.getSearchParameterRelativeAngles(proxy).getHorizontalAngleMaximum())
        {
            ProxyObject = proxy;
        }

        public override double HorizontalAngle
        {
            get
            {
                return base.HorizontalAngle;
            }
            set
            {
                base.HorizontalAngle = value;
                ISearchParameterProxy.getSearchParameterRelativeAngles(ProxyObject).setHorizontalAngle(value);
            }
        }

        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                ISearchParameterProxy.getSearchParameterRelativeAngles(ProxyObject).setVerticalAngle(value);
            }
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }

            private set
            {
                _ProxyObject = value;
            }
        }

        /// <summary>
        /// Refreshes both angles from the device through the base setters, so neither value is
        /// written back to the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.HorizontalAngle = ISearchParameterProxy.getSearchParameterRelativeAngles(ProxyObject).getHorizontalAngle();
            base.VerticalAngle = ISearchParameterProxy.getSearchParameterRelativeAngles(ProxyObject).getVerticalAngle();
        }
    }

    /// <summary>
    /// Adapts the absolute search angles; unlike the other two angle adapters, its base is seeded
    /// with the device's current start, stop and vertical angles rather than with limits.
    /// </summary>
    internal class SearchAngles : SearchParameterAbsoluteAngles, IProxyObjectHolder<ISearchParameterProxy>
    {
        private ISearchParameterProxy _ProxyObject;

        public SearchAngles(ISearchParameterProxy proxy)
            : base(ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxy).getHorizontalStartAngle(), ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxy).getHorizontalStopAngle(), ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxy).getVerticalAngle())
        {
            ProxyObject = proxy;
        }

        public override double HorizontalStartAngle
        {
            get
            {
                return base.HorizontalStartAngle;
            }
            set
            {
                base.HorizontalStartAngle = value;
                ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).setHorizontalStartAngle(value);
            }
        }

        public override double VerticalAngle
        {
            get
            {
                return base.VerticalAngle;
            }
            set
            {
                base.VerticalAngle = value;
                ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).setVerticalAngle(value);
            }
        }

        public override double HorizontalStopAngle
        {
            get
            {
                return base.HorizontalStopAngle;
            }
            set
            {
                base.HorizontalStopAngle = value;
                // Each of the three setters writes only its own angle to the proxy, so changing
                // both start and stop takes two separate device writes.
                ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).setHorizontalStopAngle(value);
            }
        }

        public ISearchParameterProxy ProxyObject
        {
            get
            {
                return _ProxyObject;
            }

            private set
            {
                _ProxyObject = value;
            }
        }

        /// <summary>
        /// Pulls all three angles from the device into the base fields without forwarding them back
        /// through the overridden setters.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.HorizontalStartAngle = ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).getHorizontalStartAngle();
            base.HorizontalStopAngle = ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).getHorizontalStopAngle();
            base.VerticalAngle = ISearchParameterProxy.getSearchParameterAbsoluteAngles(ProxyObject).getVerticalAngle();
        }
    }

}
