/*
 * States read from IBrasatecSearch.SearchState and reported through SearchStateChanged.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    public enum SearchState
    {
        Searching,
        NotSearching
    }
}
