/*
 * Leaves both the link quality change event and the quality check, which takes a timeout, to the
 * derived driver; the base adds no state or logic.
 */
using System;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Base of a communication quality feature.
    /// </summary>
    public abstract class BrasatecCommunicationQualityBetaBase : IBrasatecCommunicationQualityBeta
    {
        public abstract event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;

        public abstract void CheckCommunicationQuality(double timeout);
    }
}
