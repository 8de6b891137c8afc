/*
 * Provides the Vision interface type as a single static instance of the InterfaceType base, named
 * "Vision".
 */
namespace Brimeto.Brasatec.Interfaces.Vision
{
    /// <summary>
    /// The vision capabilities.
    /// </summary>
    public class InterfaceTypeVision : InterfaceType
    {
        public static readonly InterfaceType Vision = new InterfaceTypeVision("Vision");

        /// <summary>
        /// Private, so Vision stays the only instance this class creates.
        /// </summary>
        private InterfaceTypeVision(string name) : base(name)
        {
        }
    }
}
