namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Base of a sensor.
    /// </summary>
    public abstract class SensorBase
    {
    }
}
