using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Carries the progress of a search.
    /// </summary>
    public class SearchProgressEventArgs : EventArgs
    {
        public SearchProgressEventArgs(int progress)
        {
            this.Progress = progress;
        }

        /// <summary>
        /// Gets the progress.
        /// </summary>
        public int Progress { get; private set; }
    }
}
