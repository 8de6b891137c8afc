/*
 * Light colours; each IStatusLightConfiguration names one through LightType.
 */
namespace Brimeto.Brasatec.Interfaces.StatusLight
{
    public enum StatusLightType
    {
        Red,
        Green,
        Blue,
        Yellow
    }
}
