/*
 * Values for a search mode; SearchParameterType has a SearchMode kind.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    public enum SearchMode
    {
        CoarseAndFine,
        TargetByTarget,
        Download
    }
}
