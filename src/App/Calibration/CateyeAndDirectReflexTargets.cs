/*
 * Exposes target proxies through the target interfaces. Both cateye classes only pair the
 * prism-with-size base with a marker interface. The direct reflex classes form a chain from the
 * basic target to the advanced and high-power laser variants. Every property forwards straight to
 * a typed view of ProxyObject, which is fetched through a static ITargetProxy accessor on each
 * access, so these classes hold no state of their own.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    #region Cateye 360

    /// <summary>
    /// Adds no members; all behaviour comes from PrismWithSizeTarget, and the class exists so the
    /// object can be handed out as ICateye360DegreeTarget.
    /// </summary>
    internal class Cateye360Target : PrismWithSizeTarget, ICateye360DegreeTarget
    {
        protected internal Cateye360Target(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }

    #endregion Cateye 360

    #region Cateye

    /// <summary>
    /// Adds no members either; it differs from Cateye360Target only in the interface it implements.
    /// </summary>
    internal class CateyeStickerTarget : PrismWithSizeTarget, ICateyeStickerTarget
    {
        protected internal CateyeStickerTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }
    }

    #endregion Cateye Sticker

    #region Direct Reflex Advanced

    internal class DirectReflexAdvancedTarget : DirectReflexTarget, IDirectReflexAdvancedTarget
    {
        protected internal DirectReflexAdvancedTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        /// <summary>
        /// Both accessors go through AdvancedProxy, so each get or set fetches the advanced view
        /// afresh.
        /// </summary>
        public bool UseWeakSignal
        {
            get { return AdvancedProxy.isUsingWeakSignal(); }
            set { AdvancedProxy.useWeakSignal(value); }
        }

        /// <summary>
        /// The two limits are read-only, while the range bounds below are settable.
        /// </summary>
        public double DRSearchRangeMinLimit
        {
            get { return AdvancedProxy.getDRSearchRangeMinLimit(); }
        }

        public double DRSearchRangeMaxLimit
        {
            get { return AdvancedProxy.getDRSearchRangeMaxLimit(); }
        }

        /// <summary>
        /// The setters pass values to the proxy without comparing them against the min and max
        /// limits here.
        /// </summary>
        public double DRSearchRangeMin
        {
            get { return AdvancedProxy.getDRSearchRangeMin(); }
            set { AdvancedProxy.setDRSearchRangeMin(value); }
        }

        public double DRSearchRangeMax
        {
            get { return AdvancedProxy.getDRSearchRangeMax(); }
            set { AdvancedProxy.setDRSearchRangeMax(value); }
        }

        /// <summary>
        /// This is not cached; every call asks ITargetProxy for the advanced view of the current
        /// ProxyObject.
        /// </summary>
        private IDirectReflexAdvancedTargetProxy AdvancedProxy
        {
            get { return ITargetProxy.getDirectReflexAdvancedTarget(ProxyObject); }
        }
    }

    #endregion Direct Reflex Advanced

    #region Direct Reflex HPL

    internal class DirectReflexLaserTarget : DirectReflexTarget, IDirectReflexHighPowerLaserTarget
    {
        protected internal DirectReflexLaserTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        /// <summary>
        /// Read-only, and like the other properties it fetches the laser view on each read.
        /// </summary>
        public double LaserOffset
        {
            get { return ITargetProxy.getDirectReflexHighPowerLaserTarget(ProxyObject).getLaserOffset(); }
        }
    }

    #endregion Direct Reflex HPL

    #region Direct Reflex

    internal class DirectReflexTarget : TargetBase, IDirectReflexTarget
    {
        protected internal DirectReflexTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        public bool UseLaserPointer
        {
            // The getter and the setter each obtain the direct reflex view separately before
            // forwarding.
            get { return ITargetProxy.getDirectReflexTarget(ProxyObject).getLaserPointerActive(); }
            set { ITargetProxy.getDirectReflexTarget(ProxyObject).setLaserPointerActive(value); }
        }

        /// <summary>
        /// Indicates whether the direct reflex target supports laser
        /// </summary>
        /// <returns><c>true</c> if laser is supported; otherwise, <c>false</c>.</returns>
        public bool IsLaserSupported
        {
            // This is a constant, not a query to the proxy, and it is not virtual, so the advanced
            // and laser subclasses also report true.
            get { return true; }
        }
    }

    #endregion Direct Reflex
}
