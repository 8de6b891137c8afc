namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Reads and sets the horizontal angle offset.
    /// </summary>
    public interface IBrasatecHorizontalAngleAdjustment : IBrasatecInterface
    {
        double GetHorizontalAngleOffset();

        void SetHorizontalAngleOffset(double horizontalAngleOffset);
    }
}
