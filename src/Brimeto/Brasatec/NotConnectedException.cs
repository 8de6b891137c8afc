using System;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Thrown by a feature that is used while its sensor is not connected.
    /// </summary>
    public class NotConnectedException : Exception
    {
        public NotConnectedException()
            : base("The sensor is not connected.")
        {
        }
    }
}
