namespace App.Calibration
{
    #region using directives

    using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    #endregion

    /// <summary>
    /// Implements the <see cref="IBrimetoActiveTrack360Target"/> interface.
    /// </summary>
    internal class ActiveTrack360PrismTarget : PrismIdTarget, IBrimetoActiveTrack360Target
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveTrack360PrismTarget"/> class.
        /// </summary>
        /// <param name="targetProxy">The target proxy.</param>
        /// <param name="targetType">Type of the target.</param>
        protected internal ActiveTrack360PrismTarget(ITargetProxy targetProxy, TargetType targetType) : base(targetProxy, targetType)
        {
        }

        #endregion
    }
}
