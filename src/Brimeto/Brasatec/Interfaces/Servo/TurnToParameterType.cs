namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// The kinds of turn-to parameter.
    /// </summary>
    public enum TurnToParameterType
    {
        Angle,
        HorizontalAngle,
        VerticalAngle
    }
}
