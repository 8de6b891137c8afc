using System;

namespace Brimeto.Brasatec.Interfaces.CommunicationQuality
{
    /// <summary>
    /// Carries a new link quality reading.
    /// </summary>
    public class LinkQualityChangedEventArgs : EventArgs
    {
        public LinkQualityChangedEventArgs(int quality)
        {
            this.Quality = quality;
        }

        /// <summary>
        /// Gets the link quality.
        /// </summary>
        public int Quality { get; private set; }
    }
}
