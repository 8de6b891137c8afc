/*
 * Adds the Scanner capability to the InterfaceType set. Only this class can create instances,
 * because its constructor is private.
 */
namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// The scanner capabilities.
    /// </summary>
    public class InterfaceTypeScanner : InterfaceType
    {
        public static readonly InterfaceType Scanner = new InterfaceTypeScanner("Scanner");

        private InterfaceTypeScanner(string name) : base(name)
        {
        }
    }
}
