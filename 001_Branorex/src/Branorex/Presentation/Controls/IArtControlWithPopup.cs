/*
 * Popup-capable control with settable border corners and an Activate method.
 */
using Branorex.Ribbon;

namespace Branorex.Presentation.Controls
{
    public interface IArtControlWithPopup
    {
        RibbonProfessionalRenderer.Corners BorderCorners { get; set; }

        void Activate();
    }
}
