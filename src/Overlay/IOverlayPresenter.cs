/*
 * Contract for showing and hiding an overlay.
 */
namespace GARTARO.C1.UI.Framework.Overlay
{
    public interface IOverlayPresenter
    {
        void ShowOverlay();
        void HideOverlay();
    }
}
