using System.Reflection;
using Xunit;

namespace Brimeto.Brasatec.DriverProxy.TotalStation.Tests
{
    public class BuildInfoTests
    {
        // BuildInfo must hold the same values as the assembly attributes; a change to one is made in both.
        [Fact]
        public void BuildInfoMatchesTheAssemblyAttributes()
        {
            Assembly assembly = Assembly.Load("Brimeto.Brasatec.DriverProxy.TotalStation");
            System.Type buildInfo = assembly.GetType("App.Calibration.BuildInfo", true);
            string Const(string name) => (string)buildInfo.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetRawConstantValue();

            Assert.Equal(Const("CompanyName"), assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal(Const("ProductName"), assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
            Assert.Equal(Const("Copyright"), assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
            Assert.Equal(Const("AssemblyVersion"), assembly.GetName().Version.ToString());
            System.Type version = assembly.GetType("App.Calibration.VersionAttribute", true);
            object fileVersion = version.GetProperty("Version").GetValue(assembly.GetCustomAttribute(version));
            Assert.Equal(Const("FileVersion"), fileVersion);
        }
    }
}
