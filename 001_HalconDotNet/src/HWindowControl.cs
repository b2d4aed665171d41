using System;
using System.Windows.Forms;

namespace HalconDotNet
{
  /// <summary>A Windows Forms control that opens its HWindow when its handle is created.</summary>
  public class HWindowControl : UserControl
  {
    HWindow window;

    public HWindowControl()
    {
      DoubleBuffered = true;
    }

    /// <summary>The window that draws into this control; null until the handle exists.</summary>
    public HWindow HalconWindow { get { return window; } }

    protected override void OnHandleCreated(EventArgs e)
    {
      base.OnHandleCreated(e);
      HOperatorSet.OpenWindow(0, 0, Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height), Handle, "visible", "", out HTuple windowHandle);
      window = new HWindow(windowHandle.IP);
    }

    protected override void OnHandleDestroyed(EventArgs e)
    {
      window?.Dispose();
      window = null;
      base.OnHandleDestroyed(e);
    }
  }
}
