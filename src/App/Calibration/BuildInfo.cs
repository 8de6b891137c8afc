namespace App.Calibration
{
    /// <summary>
    /// Same values as the assembly attributes in VersionAttribute.cs; a change to one must be made in
    /// both.
    /// </summary>
    internal static class BuildInfo
    {
        internal const string CompanyName = "Brimeto Inc.";
        internal const string ProductName = "Brimeto Precision SDK";
        internal const string Copyright = "Copyright (c) 2016, Brimeto Inc.";
        internal const string AssemblyVersion = "2018.0.0.0";
        internal const string FileVersion = "2018.0.153.16647";
    }
}
