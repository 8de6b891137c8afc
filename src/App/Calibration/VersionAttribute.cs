using System;
using App.Calibration;

[assembly: System.Reflection.AssemblyVersion("2018.0.0.0")]
[assembly: Version("2018.0.153.16647")]
[assembly: System.Reflection.AssemblyCompany("Brimeto Inc.")]
[assembly: System.Reflection.AssemblyProduct("Brimeto Precision SDK")]
[assembly: System.Reflection.AssemblyCopyright("Copyright (c) 2016, Brimeto Inc.")]

namespace App.Calibration
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    internal class VersionAttribute : Attribute
    {
        public VersionAttribute(string version)
        {
            // A null version is rejected here, and the private setter allows no later change, so
            // Version is never null.
            if (version == null)
            {
                throw new ArgumentNullException("version");
            }
            Version = version;
        }

        public string Version
        {
            get; private set;
        }
    }
}
