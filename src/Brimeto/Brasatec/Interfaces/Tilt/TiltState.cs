/*
 * Validity of a tilt reading, carried by LevelTilt and TiltStateChanged.
 */
namespace Brimeto.Brasatec.Interfaces.Tilt
{
    public enum TiltState
    {
        TS_Ok,
        TS_OutOfRange,
        TS_Unknown,
        TS_NotInitialized
    }
}
