using System;

namespace Brimeto.Brasatec.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Checks the quality of the link to the instrument and reports its changes.
    /// </summary>
    public interface IBrasatecCommunicationQualityBeta : IBrasatecInterface
    {
        event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;

        void CheckCommunicationQuality(double timeout);
    }
}
