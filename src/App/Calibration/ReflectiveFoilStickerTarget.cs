/*
 * Treats a reflective foil sticker as a prism with a size, inheriting the TargetSize property and
 * adding nothing else.
 */
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace App.Calibration
{
    internal class ReflectiveFoilStickerTarget : PrismWithSizeTarget, IReflectiveFoilStickerTarget
    {        
        protected internal ReflectiveFoilStickerTarget(ITargetProxy iTargetProxy, TargetType targetType) : base(iTargetProxy, targetType)
        {
        }
    }
}
