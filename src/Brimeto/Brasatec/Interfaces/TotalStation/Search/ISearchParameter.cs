namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    /// <summary>
    /// A search parameter; created by the search feature.
    /// </summary>
    public interface ISearchParameter
    {
    }
}
