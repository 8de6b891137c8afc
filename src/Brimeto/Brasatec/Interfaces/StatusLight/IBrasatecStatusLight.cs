/*
 * Status light control. The caller lists the supported light types and builds or reads one
 * configuration per light, each carrying its state and brightness. SetStatusLightConfiguration
 * then takes the set back.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    /// <summary>
    /// The instrument's status lights.
    /// </summary>
    public interface IBrasatecStatusLight : IBrasatecInterface
    {
        IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);
    }
}
