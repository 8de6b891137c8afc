using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Display
{
    /// <summary>
    /// The instrument's display and its buttons.
    /// </summary>
    public interface IBrasatecDisplayBeta : IBrasatecInterface
    {
        /// <summary>
        /// Gets the listener the instrument uses when none is set.
        /// </summary>
        IButtonListener DefaultButtonListener { get; }

        IEnumerable<DisplayElementType> ListSupportedElementTypes();

        void SetButtonListener(IButtonListener listener);

        IDisplayElement CreateDisplayElement(DisplayElementType type);

        void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        void ClearDisplay();

        bool GetIllumination();

        void SetIllumination(bool on);
    }
}
