namespace Brimeto.Brasatec.Interfaces.TotalStation
{
    /// <summary>
    /// Focuses the telescope.
    /// </summary>
    public interface IBrasatecServoFocus : IBrasatecInterface
    {
        void SetFocusDistance(double slopeDistance);
    }
}
