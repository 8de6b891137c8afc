namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// How a turn-to is done; created by <see cref="IBrasatecServo.CreateTurnToFeature"/>.
    /// </summary>
    public interface ITurnToFeature
    {
    }
}
