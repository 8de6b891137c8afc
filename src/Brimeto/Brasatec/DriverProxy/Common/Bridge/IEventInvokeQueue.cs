namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Takes the events of a native listener and raises them to the managed handlers.
    /// </summary>
    public interface IEventInvokeQueue<T>
    {
        void Enqueue(T eventArgs);
    }
}
