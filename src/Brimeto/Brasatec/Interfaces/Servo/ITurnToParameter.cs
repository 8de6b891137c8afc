namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Where a turn-to goes; created by <see cref="IBrasatecServo.CreateTurnToParameter"/>.
    /// </summary>
    public interface ITurnToParameter
    {
    }
}
