using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Tells that the instrument's target has changed.
    /// </summary>
    public class TargetChangedEventArgs : EventArgs
    {
    }
}
