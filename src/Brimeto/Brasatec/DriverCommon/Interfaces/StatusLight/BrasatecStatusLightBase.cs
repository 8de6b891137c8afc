/*
 * Leaves the supported light types, building a configuration for a type, and reading and writing
 * all configurations as one collection to the driver; the base holds no state.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.StatusLight;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// Base of a status light feature.
    /// </summary>
    public abstract class BrasatecStatusLightBase : IBrasatecStatusLight
    {
        public abstract IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        public abstract IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        public abstract IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        public abstract void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);
    }
}
