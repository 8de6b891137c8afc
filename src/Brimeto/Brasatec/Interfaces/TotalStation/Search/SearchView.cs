/*
 * Small or wide search view; SearchParameterType has a SearchView kind.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    public enum SearchView
    {
        SmallView,
        WideView
    }
}
