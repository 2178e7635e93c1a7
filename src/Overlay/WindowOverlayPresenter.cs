/*
 * Shows and hides an overlay window in two steps spread over dispatcher passes. Showing calls Show
 * at once and restores full opacity on the next timer tick; hiding drops opacity to zero at once
 * and calls Hide on the next tick. Each timer stops itself in its Tick handler, so it acts as a
 * one-shot.
 */
namespace GARTARO.C1.UI.Framework.Overlay
{
  using System.Windows;
  using System.Windows.Threading;

  public class WindowOverlayPresenter : IOverlayPresenter
  {
    [ResharperAnnotations.NotNull]
    private readonly Window m_overlay;

    [ResharperAnnotations.NotNull]
    private readonly DispatcherTimer m_overlayHideTimer = new DispatcherTimer { Interval = new System.TimeSpan(1) };

    [ResharperAnnotations.NotNull]
    private readonly DispatcherTimer m_overlayShowTimer = new DispatcherTimer { Interval = new System.TimeSpan(1) };

    public WindowOverlayPresenter([ResharperAnnotations.NotNull] Window argOverlayWindow)
    {
      m_overlay = argOverlayWindow;

      m_overlayHideTimer.Tick += (s, e) =>
                                 {
                                   m_overlay.Hide();
                                   m_overlayHideTimer.Stop();
                                 };
      m_overlayShowTimer.Tick += (s, e) =>
                                 {
                                   m_overlay.Opacity = 1;
                                   m_overlayShowTimer.Stop();
                                 };
    }

    public void ShowOverlay()
    {
      m_overlayHideTimer.Stop();
      m_overlay.Show();
      m_overlayShowTimer.Start();
    }

    public void HideOverlay()
    {
      m_overlayShowTimer.Stop();
      m_overlay.Opacity = 0;
      m_overlayHideTimer.Start();
    }
  }
}
