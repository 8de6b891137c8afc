using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Turns the instrument to a direction.
    /// </summary>
    public interface IBrasatecServo : IBrasatecInterface
    {
        /// <summary>
        /// Raised when the turn-to state changes.
        /// </summary>
        event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        /// <summary>
        /// Gets the turn-to state.
        /// </summary>
        TurnToState TurnToState { get; }

        IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();

        IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);

        ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        void TurnTo(ITurnToParameter parameter);

        void TurnTo(TurnToSettings turnToSettings);

        void CancelTurnTo();
    }
}
