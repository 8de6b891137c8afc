using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism that tells itself apart by an id.
    /// </summary>
    public interface IPrismIdTarget : ITarget
    {
        /// <summary>
        /// Gets or sets the target id.
        /// </summary>
        int TargetId { get; set; }

        IEnumerable<int> ListSupportedTargetIds();
    }
}
