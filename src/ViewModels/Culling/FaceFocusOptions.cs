/*
 * Two choices, None and Zoom; None is zero, the enum's default value.
 */
namespace GARTARO.C1.ViewModels.Culling
{
    public enum FaceFocusOptions
    {
        None,
        Zoom
    }
}
