using Brimeto.Brasatec.Connection;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// An instrument as the host sees it: the connection and the features it offers.
    /// </summary>
    public interface ISensor
    {
        string BrimetoId { get; }

        ConnectionState ConnectionState { get; }

        void Connect();

        void Disconnect();

        bool IsSupported<T>() where T : IBrasatecInterface;

        T GetInterface<T>() where T : IBrasatecInterface;
    }
}
