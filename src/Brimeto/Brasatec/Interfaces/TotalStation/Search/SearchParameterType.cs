namespace Brimeto.Brasatec.Interfaces.TotalStation.Search
{
    public enum SearchParameterType
    {
        RelativeAngles,
        HorizontalAngle,
        AbsoluteAngles,
        SearchMode,
        SearchView,
        Target,

        // The multi-target search names the same six parameters of the driver as follows.
        AngularAccuracy = RelativeAngles,
        MaximumSearchTime = HorizontalAngle,
        MinimumNumberOfObservations = AbsoluteAngles,
        SearchCriteria = SearchMode,
        View = SearchView,
        TargetMode = Target
    }
}
