// Stand-in for the native vision engine: its graphics windows. A window draws into a bitmap that is
// painted onto the Windows Forms control whose handle open_window received as its father window.
// This class alone uses Windows Forms and System.Drawing, so that programs on .NET 10 never load them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace VisionEngine
{
  /// <summary>
  /// Runs the engine's graphics-window operators on Windows Forms: the Operators table maps each Op
  /// number to a method that reads its arguments from a Frame. Each window draws into a bitmap that
  /// its father control paints.
  /// </summary>
  static class Windows
  {
    internal static readonly Dictionary<int, Action<Frame>> Operators = typeof(Windows)
      .GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
      .Where(m => m.GetCustomAttribute<OpAttribute>() != null)
      .ToDictionary(m => m.GetCustomAttribute<OpAttribute>().Number,
                    m => (Action<Frame>)Delegate.CreateDelegate(typeof(Action<Frame>), m));

    sealed class Window : IHandleEntry, IDisposable
    {
      public readonly Control Father;
      public Bitmap Canvas;
      public Bitmap Overlay;
      public double Row1, Col1, Row2, Col2;
      public Color Color = Color.White;
      public bool Fill = true;

      public Window(Control father, int width, int height)
      {
        Father = father;
        Canvas = new Bitmap(Math.Max(1, width), Math.Max(1, height));
        Row2 = Canvas.Height - 1;
        Col2 = Canvas.Width - 1;
        Father.Paint += Paint;
      }

      public string SemType { get { return "window"; } }

      /// <summary>Window pixels per image pixel, across and down.</summary>
      public float ScaleX { get { return (float)(Canvas.Width / (Col2 - Col1 + 1)); } }
      public float ScaleY { get { return (float)(Canvas.Height / (Row2 - Row1 + 1)); } }

      public PointF ToWindow(double row, double col)
      {
        return new PointF((float)((col - Col1) * ScaleX), (float)((row - Row1) * ScaleY));
      }

      /// <summary>Follows the father's size, then draws and shows what was drawn.</summary>
      public void Draw(Action<Graphics> draw)
      {
        Size size = Father.ClientSize;
        if (size.Width > 0 && size.Height > 0 && size != Canvas.Size)
        {
          var resized = new Bitmap(size.Width, size.Height);
          using (Graphics g = Graphics.FromImage(resized))
            g.DrawImage(Canvas, 0, 0);
          Canvas.Dispose();
          Canvas = resized;
        }
        using (Graphics g = Graphics.FromImage(Canvas))
        {
          g.InterpolationMode = InterpolationMode.NearestNeighbor;
          g.PixelOffsetMode = PixelOffsetMode.Half;
          draw(g);
        }
        Father.Invalidate();
      }

      void Paint(object sender, PaintEventArgs e)
      {
        e.Graphics.DrawImageUnscaled(Overlay ?? Canvas, 0, 0);
      }

      public void Dispose()
      {
        Father.Paint -= Paint;
        Canvas.Dispose();
      }
    }

    static Window WindowOf(Frame f) { return Engine.HandleOf<Window>(f.H(0)); }

    [Op(1178)]
    static void OpenWindow(Frame f)
    {
      Control father = Control.FromHandle(f.H(4))
        ?? throw new EngineException(Engine.WrongValue, "The father window is no Windows Forms control of this program");
      f.Out(0, Engine.NewHandle(new Window(father, f.I(2), f.I(3))));
    }

    [Op(1188)]
    static void ClearWindow(Frame f) { WindowOf(f).Draw(g => g.Clear(Color.Black)); }

    [Op(1227)]
    static void SetPart(Frame f)
    {
      Window w = WindowOf(f);
      w.Row1 = f.D(1); w.Col1 = f.D(2); w.Row2 = f.D(3); w.Col2 = f.D(4);
      if (w.Row2 < w.Row1 || w.Col2 < w.Col1)
        throw new EngineException(Engine.WrongValue, "The image part is empty");
    }

    [Op(1235)]
    static void SetDraw(Frame f)
    {
      string mode = f.S(1);
      if (mode != "fill" && mode != "margin")
        throw new EngineException(Engine.WrongValue, "Draw mode '" + mode + "' is not 'fill' or 'margin'");
      WindowOf(f).Fill = mode == "fill";
    }

    [Op(1238)]
    static void SetColor(Frame f)
    {
      string name = f.S(1);
      // A '#' colour keeps only its first seven characters, so any alpha digits in an '#rrggbbaa'
      // string are dropped, unlike HALCON, where they make the colour transparent.
      Color color = name.StartsWith("#") ? ColorTranslator.FromHtml(name.Substring(0, Math.Min(7, name.Length))) : Color.FromName(name);
      if (!color.IsKnownColor && !name.StartsWith("#"))
        throw new EngineException(Engine.WrongValue, "Color '" + name + "' is not known");
      WindowOf(f).Color = color;
    }

    [Op(1268)]
    static void DispImage(Frame f) { Display(WindowOf(f), f.Objects(1)); }

    [Op(3013)]
    static void DispObj(Frame f) { Display(WindowOf(f), f.Objects(1)); }

    static void Display(Window w, List<object> objects)
    {
      w.Draw(g =>
      {
        using (var pen = new Pen(w.Color))
        using (var brush = new SolidBrush(w.Color))
          foreach (object o in objects)
            switch (o)
            {
              case Image image:
                using (Bitmap bitmap = ToBitmap(image))
                  g.DrawImage(bitmap, new RectangleF(w.ToWindow(0, 0), new SizeF(image.Width * w.ScaleX, image.Height * w.ScaleY)));
                break;
              case Region region when w.Fill:
                foreach (Region.Run run in region.Runs)
                {
                  PointF at = w.ToWindow(run.Row, run.C1);
                  g.FillRectangle(brush, at.X, at.Y, Math.Max(1, (run.C2 - run.C1 + 1) * w.ScaleX), Math.Max(1, w.ScaleY));
                }
                break;
              case Region region when region.Runs.Length > 0:
                // The margin: pixels of the region with a 4-neighbour outside it, on a mask one pixel wider all round.
                int top = region.Runs.Min(r => r.Row) - 1, left = region.Runs.Min(r => r.C1) - 1;
                int height = region.Runs.Max(r => r.Row) - top + 2, width = region.Runs.Max(r => r.C2) - left + 2;
                bool[] mask = region.Shift(-top, -left).ToMask(width, height);
                foreach (var (row, col) in region.Points())
                {
                  int i = (row - top) * width + col - left;
                  if (mask[i - 1] && mask[i + 1] && mask[i - width] && mask[i + width])
                    continue;
                  PointF at = w.ToWindow(row, col);
                  g.FillRectangle(brush, at.X, at.Y, Math.Max(1, w.ScaleX), Math.Max(1, w.ScaleY));
                }
                break;
              case Contour contour when contour.Rows.Length > 1:
                g.DrawLines(pen, contour.Rows.Select((r, i) => w.ToWindow(r + 0.5, contour.Cols[i] + 0.5)).ToArray());
                break;
            }
      });
    }

    /// <summary>The image as a bitmap: gray or colour, transparent outside the domain.</summary>
    static Bitmap ToBitmap(Image image)
    {
      var bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
      BitmapData data = bitmap.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      int[] pixels = new int[image.Width * image.Height];
      byte[] red = image.Planes[0], green = image.Planes[Math.Min(1, image.Channels - 1)], blue = image.Planes[Math.Min(2, image.Channels - 1)];
      foreach (var (r, c) in image.Domain.Points())
        if (r >= 0 && c >= 0 && r < image.Height && c < image.Width)
        {
          int i = r * image.Width + c;
          pixels[r * data.Stride / 4 + c] = unchecked((int)0xFF000000) | red[i] << 16 | green[i] << 8 | blue[i];
        }
      System.Runtime.InteropServices.Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
      bitmap.UnlockBits(data);
      return bitmap;
    }

    /// <summary>Lets the user drag a rectangle with the mouse; returns its corners in image coordinates when the button is let go.</summary>
    [Op(3014)]
    static void DrawRectangle1(Frame f)
    {
      Window w = WindowOf(f);
      Point? start = null, end = null;
      bool done = false;
      MouseEventHandler down = (s, e) => { start = end = e.Location; };
      MouseEventHandler move = (s, e) =>
      {
        if (start == null)
          return;
        end = e.Location;
        var overlay = new Bitmap(w.Canvas);
        using (Graphics g = Graphics.FromImage(overlay))
        using (var pen = new Pen(w.Color))
          g.DrawRectangle(pen, Math.Min(start.Value.X, end.Value.X), Math.Min(start.Value.Y, end.Value.Y),
                          Math.Abs(end.Value.X - start.Value.X), Math.Abs(end.Value.Y - start.Value.Y));
        w.Overlay?.Dispose();
        w.Overlay = overlay;
        w.Father.Invalidate();
      };
      // Drawing ends when any mouse button is released, unlike HALCON, where drawing a rectangle
      // ends with a click of the right button.
      MouseEventHandler up = (s, e) => { if (start != null) { end = e.Location; done = true; } };
      w.Father.MouseDown += down;
      w.Father.MouseMove += move;
      w.Father.MouseUp += up;
      try
      {
        while (!done && !w.Father.IsDisposed)
        {
          Application.DoEvents();
          Thread.Sleep(5);
        }
      }
      finally
      {
        w.Father.MouseDown -= down;
        w.Father.MouseMove -= move;
        w.Father.MouseUp -= up;
        w.Overlay?.Dispose();
        w.Overlay = null;
        w.Father.Invalidate();
      }
      if (!done)
        throw new EngineException(Engine.WrongValue, "The window was closed while drawing");
      double Row(int y) { return w.Row1 + y / w.ScaleY; }
      double Col(int x) { return w.Col1 + x / w.ScaleX; }
      f.Out(0, Row(Math.Min(start.Value.Y, end.Value.Y)));
      f.Out(1, Col(Math.Min(start.Value.X, end.Value.X)));
      f.Out(2, Row(Math.Max(start.Value.Y, end.Value.Y)));
      f.Out(3, Col(Math.Max(start.Value.X, end.Value.X)));
    }
  }
}
