/*
 * Keeps the default button listener passed to the constructor and leaves every other display
 * operation abstract for the driver. These include the element types, element creation, updates,
 * clearing and illumination.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Display;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Display
{
    /// <summary>
    /// Base of a display feature; keeps the instrument's default button listener.
    /// </summary>
    public abstract class BrasatecDisplayBase : IBrasatecDisplayBeta
    {
        protected BrasatecDisplayBase(IButtonListener defaultButtonListener)
        {
            this.DefaultButtonListener = defaultButtonListener;
        }

        /// <summary>
        /// Set only by the constructor, so SetButtonListener in a derived class cannot replace it,
        /// and it keeps the listener given at construction; a null listener is stored as given.
        /// </summary>
        public IButtonListener DefaultButtonListener { get; private set; }

        public abstract IEnumerable<DisplayElementType> ListSupportedElementTypes();

        public abstract void SetButtonListener(IButtonListener listener);

        public abstract IDisplayElement CreateDisplayElement(DisplayElementType type);

        public abstract void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        public abstract void ClearDisplay();

        public abstract bool GetIllumination();

        public abstract void SetIllumination(bool on);
    }
}
