/*
 * Target kinds; SearchParameterType.TargetMode is an alias of Target for multi-target search.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    public enum TargetMode
    {
        CatsEye,
        Foil,
        Prism
    }
}
