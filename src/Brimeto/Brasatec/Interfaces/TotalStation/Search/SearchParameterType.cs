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
        AngularAccuracy,
        MaximumSearchTime,
        MinimumNumberOfObservations,
        SearchCriteria,
        View,
        TargetMode
    }
}
