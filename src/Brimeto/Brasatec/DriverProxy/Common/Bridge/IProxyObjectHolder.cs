namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A managed value that stands for a driver proxy object and copies its values from it.
    /// </summary>
    public interface IProxyObjectHolder<T>
    {
        T ProxyObject { get; }

        void UpdateFromProxy();
    }
}
