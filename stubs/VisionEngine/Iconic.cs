// Stand-in for the native vision engine: its iconic objects (regions as runs, byte images with a
// domain, XLD contours as point lists).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VisionEngine
{
  /// <summary>A region as runs (row, first column, last column), sorted by row and column.</summary>
  public sealed class Region
  {
    public struct Run
    {
      public int Row, C1, C2;
      public Run(int row, int c1, int c2) { Row = row; C1 = c1; C2 = c2; }
    }

    public readonly Run[] Runs;

    public Region(IEnumerable<Run> runs) { Runs = runs.OrderBy(r => r.Row).ThenBy(r => r.C1).ToArray(); }

    public static Region Rectangle(int row1, int col1, int row2, int col2)
    {
      if (row2 < row1 || col2 < col1)
        return new Region(new Run[0]);
      return new Region(Enumerable.Range(row1, row2 - row1 + 1).Select(r => new Run(r, col1, col2)));
    }

    public IEnumerable<(int Row, int Col)> Points()
    {
      foreach (Run run in Runs)
        for (int c = run.C1; c <= run.C2; c++)
          yield return (run.Row, c);
    }

    /// <summary>Pixels in both regions.</summary>
    public Region Intersect(Region other)
    {
      var byRow = other.Runs.GroupBy(r => r.Row).ToDictionary(g => g.Key, g => g.ToArray());
      var result = new List<Run>();
      foreach (Run a in Runs)
        if (byRow.TryGetValue(a.Row, out Run[] runs))
          foreach (Run b in runs)
          {
            int c1 = Math.Max(a.C1, b.C1), c2 = Math.Min(a.C2, b.C2);
            if (c1 <= c2)
              result.Add(new Run(a.Row, c1, c2));
          }
      return new Region(result);
    }

    /// <summary>Runs from a mask of width × height, offset by (row0, col0).</summary>
    public static Region FromMask(bool[] mask, int width, int height, int row0 = 0, int col0 = 0)
    {
      var runs = new List<Run>();
      for (int r = 0; r < height; r++)
        for (int c = 0; c < width; c++)
          if (mask[r * width + c])
          {
            int start = c;
            while (c + 1 < width && mask[r * width + c + 1]) c++;
            runs.Add(new Run(r + row0, start + col0, c + col0));
          }
      return new Region(runs);
    }

    public bool[] ToMask(int width, int height)
    {
      bool[] mask = new bool[width * height];
      foreach (Run run in Runs)
        if (run.Row >= 0 && run.Row < height)
          for (int c = Math.Max(0, run.C1); c <= Math.Min(width - 1, run.C2); c++)
            mask[run.Row * width + c] = true;
      return mask;
    }

    public Region Shift(int dRow, int dCol)
    {
      return new Region(Runs.Select(r => new Run(r.Row + dRow, r.C1 + dCol, r.C2 + dCol)));
    }
  }

  /// <summary>A byte image of one or more channels with its domain.</summary>
  public sealed class Image : IDisposable
  {
    public readonly int Width, Height;
    public readonly byte[][] Planes;
    public readonly Region Domain;
    readonly Dictionary<int, GCHandle> pins = new Dictionary<int, GCHandle>();

    public Image(int width, int height, byte[][] planes, Region domain = null)
    {
      if (width <= 0 || height <= 0)
        throw new EngineException(Engine.WrongValue, "Image size " + width + "x" + height + " is not valid");
      Width = width;
      Height = height;
      Planes = planes;
      Domain = domain ?? Region.Rectangle(0, 0, height - 1, width - 1);
    }

    public int Channels { get { return Planes.Length; } }

    public Image WithDomain(Region domain) { return new Image(Width, Height, Planes, domain); }

    /// <summary>Address of a plane, pinned while this image lives.</summary>
    public IntPtr Pointer(int channel)
    {
      lock (pins)
      {
        if (!pins.ContainsKey(channel))
          pins[channel] = GCHandle.Alloc(Planes[channel], GCHandleType.Pinned);
        return pins[channel].AddrOfPinnedObject();
      }
    }

    public void Dispose()
    {
      lock (pins)
      {
        foreach (GCHandle pin in pins.Values)
          pin.Free();
        pins.Clear();
      }
    }
  }

  /// <summary>An XLD contour: its points as rows and columns in subpixel precision.</summary>
  public sealed class Contour
  {
    public readonly double[] Rows, Cols;

    public Contour(double[] rows, double[] cols) { Rows = rows; Cols = cols; }

    public double Length
    {
      get
      {
        double length = 0;
        for (int i = 1; i < Rows.Length; i++)
          length += Math.Sqrt(Math.Pow(Rows[i] - Rows[i - 1], 2) + Math.Pow(Cols[i] - Cols[i - 1], 2));
        return length;
      }
    }
  }
}
