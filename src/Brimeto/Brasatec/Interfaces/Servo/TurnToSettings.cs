using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// A turn-to parameter together with the features to turn with.
    /// </summary>
    public class TurnToSettings
    {
        public TurnToSettings(ITurnToParameter parameter, IEnumerable<ITurnToFeature> features)
        {
            this.Parameter = parameter;
            this.Features = features;
        }

        /// <summary>
        /// Gets the parameter.
        /// </summary>
        public ITurnToParameter Parameter { get; private set; }

        /// <summary>
        /// Gets the features.
        /// </summary>
        public IEnumerable<ITurnToFeature> Features { get; private set; }
    }
}
