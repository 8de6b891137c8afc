namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// Whether the instrument is turning to a target direction.
    /// </summary>
    public enum TurnToState
    {
        NotTurning,
        Turning
    }
}
