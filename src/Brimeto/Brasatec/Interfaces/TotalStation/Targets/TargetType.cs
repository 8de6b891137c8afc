/*
 * Lists the kinds of target the instrument can aim at: direct reflex modes, several prism kinds,
 * stickers, 360-degree reflectors and active tracking targets.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    public enum TargetType
    {
        DirectReflex,
        DirectReflexHighPowerLaser,
        DirectReflexAdvanced,
        Prism,
        PrismId,
        PrismFinelock,
        PrismFinelockLongRange,
        PrismLongRange,
        PrismWithSize,
        ReflectiveFoilSticker,
        CateyeSticker,
        Cateye360Degree,
        BrimetoActiveTrack360,
        BrimetoMultiTrackMachineControl
    }
}
