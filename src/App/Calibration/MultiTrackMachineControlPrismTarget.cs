namespace App.Calibration
{
    #region using directives

    using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    #endregion

    /// <summary>
    /// Implements the <see cref="IBrimetoMultiTrackMachineControlTarget"/> interface.
    /// </summary>
    internal class MultiTrackMachineControlPrismTarget : PrismIdTarget, IBrimetoMultiTrackMachineControlTarget
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiTrackMachineControlPrismTarget"/> class.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="targetType">Type of the target.</param>
        protected internal MultiTrackMachineControlPrismTarget(ITargetProxy target, TargetType targetType) : base(target, targetType)
        {
        }

        #endregion
    }
}
