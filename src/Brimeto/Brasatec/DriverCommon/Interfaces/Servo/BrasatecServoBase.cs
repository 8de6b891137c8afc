/*
 * Leaves every servo member abstract. The driver reports the turn state and its change event, and
 * lists parameter types and, for each parameter type, the feature types. It also builds parameter
 * and feature objects for those types and runs or cancels a turn; the base holds no state.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Base of a servo feature.
    /// </summary>
    public abstract class BrasatecServoBase : IBrasatecServo
    {
        public abstract event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        public abstract TurnToState TurnToState { get; }

        public abstract IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        public abstract IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        public abstract ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        public abstract ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        public abstract void TurnTo(ITurnToParameter parameter);

        public abstract void TurnTo(TurnToSettings turnToSettings);

        public abstract void CancelTurnTo();
    }
}
