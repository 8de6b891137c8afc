namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A reflectorless target with weak-signal and search-range settings.
    /// </summary>
    public interface IDirectReflexAdvancedTarget : IDirectReflexTarget
    {
        bool UseWeakSignal { get; set; }

        double DRSearchRangeMinLimit { get; }

        double DRSearchRangeMaxLimit { get; }

        double DRSearchRangeMin { get; set; }

        double DRSearchRangeMax { get; set; }
    }
}
