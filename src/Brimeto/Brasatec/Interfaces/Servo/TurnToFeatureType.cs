namespace Brimeto.Brasatec.Interfaces.Servo
{
    /// <summary>
    /// The kinds of turn-to feature.
    /// </summary>
    public enum TurnToFeatureType
    {
        Speed,
        DualSpeed,
        ServoFocus
    }
}
