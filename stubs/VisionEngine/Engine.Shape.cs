// Stand-in for the native vision engine: subpixel edges, XLD contours, shape models (made from an
// image's domain or from contours) and their coarse-to-fine search, and rigid 2D transforms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VisionEngine
{
  public static partial class Engine
  {
    /// <summary>Gradient of a float image: components along rows and columns, and magnitude.</summary>
    sealed class Gradient
    {
      public readonly int W, H;
      public readonly float[] Gr, Gc, Mag;

      public Gradient(float[] image, int w, int h)
      {
        W = w; H = h;
        Gr = new float[w * h]; Gc = new float[w * h]; Mag = new float[w * h];
        for (int r = 0; r < h; r++)
          for (int c = 0; c < w; c++)
          {
            int i = r * w + c;
            Gc[i] = (image[r * w + Math.Min(c + 1, w - 1)] - image[r * w + Math.Max(c - 1, 0)]) / 2;
            Gr[i] = (image[Math.Min(r + 1, h - 1) * w + c] - image[Math.Max(r - 1, 0) * w + c]) / 2;
            Mag[i] = (float)Math.Sqrt(Gr[i] * Gr[i] + Gc[i] * Gc[i]);
          }
      }
    }

    static float[] Smooth(byte[] plane, int w, int h, double sigma)
    {
      float[] src = plane.Select(b => (float)b).ToArray();
      if (sigma <= 0)
        return src;
      int radius = Math.Max(1, (int)Math.Ceiling(3 * sigma));
      double[] kernel = Enumerable.Range(-radius, 2 * radius + 1).Select(x => Math.Exp(-x * x / (2 * sigma * sigma))).ToArray();
      double total = kernel.Sum();
      float[] tmp = new float[w * h], dst = new float[w * h];
      for (int pass = 0; pass < 2; pass++)
      {
        float[] from = pass == 0 ? src : tmp, to = pass == 0 ? tmp : dst;
        for (int r = 0; r < h; r++)
          for (int c = 0; c < w; c++)
          {
            double sum = 0;
            for (int k = -radius; k <= radius; k++)
              sum += kernel[k + radius] * (pass == 0
                ? from[r * w + Math.Min(Math.Max(c + k, 0), w - 1)]
                : from[Math.Min(Math.Max(r + k, 0), h - 1) * w + c]);
            to[r * w + c] = (float)(sum / total);
          }
      }
      return dst;
    }

    static float[] Halve(float[] image, int w, int h, out int hw, out int hh)
    {
      hw = Math.Max(1, w / 2); hh = Math.Max(1, h / 2);
      float[] dst = new float[hw * hh];
      for (int r = 0; r < hh; r++)
        for (int c = 0; c < hw; c++)
        {
          int r0 = Math.Min(2 * r, h - 1), r1 = Math.Min(2 * r + 1, h - 1), c0 = Math.Min(2 * c, w - 1), c1 = Math.Min(2 * c + 1, w - 1);
          dst[r * hw + c] = (image[r0 * w + c0] + image[r0 * w + c1] + image[r1 * w + c0] + image[r1 * w + c1]) / 4;
        }
      return dst;
    }

    /// <summary>An edge point: subpixel position and unit gradient direction (row, column).</summary>
    struct EdgePoint
    {
      public double Row, Col, DirRow, DirCol;
    }

    /// <summary>
    /// Canny edges in the image's domain: smoothing by alpha, gradient, non-maximum suppression and
    /// hysteresis between low and high; null thresholds are taken from the image.
    /// </summary>
    static Dictionary<int, EdgePoint> Canny(Image img, double alpha, double? low, double? high)
    {
      int w = img.Width, h = img.Height;
      var g = new Gradient(Smooth(img.Planes[0], w, h, alpha), w, h);
      bool[] domain = img.Domain.ToMask(w, h);
      if (high == null)
      {
        float max = Enumerable.Range(0, w * h).Where(i => domain[i]).Select(i => g.Mag[i]).DefaultIfEmpty(0).Max();
        high = Math.Max(1, 0.4 * max);
        low = Math.Max(1, 0.2 * max);
      }
      var candidates = new Dictionary<int, EdgePoint>();
      for (int r = 1; r < h - 1; r++)
        for (int c = 1; c < w - 1; c++)
        {
          int i = r * w + c;
          float m = g.Mag[i];
          if (!domain[i] || m < low)
            continue;
          double dr = g.Gr[i] / m, dc = g.Gc[i] / m;
          int sr = (int)Math.Round(dr), sc = (int)Math.Round(dc);
          float before = g.Mag[(r - sr) * w + c - sc], after = g.Mag[(r + sr) * w + c + sc];
          if (m < before || m <= after)
            continue;
          double denominator = before - 2 * m + after;
          double offset = denominator < 0 ? Math.Max(-0.5, Math.Min(0.5, 0.5 * (before - after) / denominator)) : 0;
          double length = Math.Sqrt(sr * sr + sc * sc);
          candidates[i] = new EdgePoint { Row = r + offset * sr / length, Col = c + offset * sc / length, DirRow = dr, DirCol = dc };
        }
      var edges = new Dictionary<int, EdgePoint>();
      var stack = new Stack<int>(candidates.Keys.Where(i => g.Mag[i] >= high));
      while (stack.Count > 0)
      {
        int i = stack.Pop();
        if (edges.ContainsKey(i))
          continue;
        edges[i] = candidates[i];
        foreach (int n in Neighbours(i, w))
          if (candidates.ContainsKey(n) && !edges.ContainsKey(n))
            stack.Push(n);
      }
      return edges;
    }

    static IEnumerable<int> Neighbours(int i, int w)
    {
      return new[] { -w, 1, w, -1, -w - 1, -w + 1, w - 1, w + 1 }.Select(d => i + d)
        .Where(n => Math.Abs(n % w - i % w) <= 1);
    }

    /// <summary>Links 8-connected edge pixels into contours, starting from the chains' ends.</summary>
    static List<Contour> Link(Dictionary<int, EdgePoint> edges, int w)
    {
      var contours = new List<Contour>();
      var visited = new HashSet<int>();
      IEnumerable<int> starts = edges.Keys.OrderBy(i => Neighbours(i, w).Count(edges.ContainsKey) == 1 ? 0 : 1).ThenBy(i => i).ToList();
      foreach (int start in starts)
      {
        if (visited.Contains(start))
          continue;
        var chain = new List<int> { start };
        visited.Add(start);
        for (int? next = start; next != null;)
        {
          int current = next.Value;
          next = Neighbours(current, w).Where(n => edges.ContainsKey(n) && !visited.Contains(n)).Cast<int?>().FirstOrDefault();
          if (next != null)
          {
            chain.Add(next.Value);
            visited.Add(next.Value);
          }
        }
        contours.Add(new Contour(chain.Select(i => edges[i].Row).ToArray(), chain.Select(i => edges[i].Col).ToArray()));
      }
      return contours;
    }

    static IEnumerable<Contour> Contours(Frame f, int slot)
    {
      return f.Objects(slot).Select(o => o as Contour ?? throw new EngineException(WrongType, "Object parameter " + slot + " holds no XLD contour"));
    }

    [Op(3009)]
    static void EdgesSubPix(Frame f)
    {
      if (f.S(0) != "canny")
        throw new EngineException(WrongValue, "Edge filter '" + f.S(0) + "' is not supported, only 'canny'");
      Image img = Images(f, 1).First();
      f.OutObjects(1, Link(Canny(img, f.D(1), f.D(2), f.D(3)), img.Width));
    }

    [Op(3010)]
    static void SelectShapeXld(Frame f)
    {
      object[] features = f.In(0), mins = f.In(2), maxs = f.In(3);
      bool and = f.S(1) == "and";
      f.OutObjects(1, Contours(f, 1).Where(contour =>
      {
        bool[] hits = features.Select((feature, k) =>
        {
          if ((string)feature != "contlength")
            throw new EngineException(WrongValue, "Shape feature '" + feature + "' is not supported");
          return contour.Length >= ToDouble(mins[k]) && contour.Length <= ToDouble(maxs[k]);
        }).ToArray();
        return and ? hits.All(x => x) : hits.Any(x => x);
      }));
    }

    /// <summary>
    /// A shape model: points around the reference point with their unit directions; a model made
    /// from contours knows no polarity and accepts either sign.
    /// </summary>
    sealed class ShapeModel : IHandleEntry
    {
      public double[] Rows, Cols, DirRows, DirCols;
      public bool AnyPolarity;
      public double AngleStart, AngleExtent, MinContrast;
      public int Levels;
      public List<Contour> Contours;
      public string SemType { get { return "shape_model"; } }

      public ShapeModel(List<EdgePoint> points, List<Contour> contours, double refRow, double refCol)
      {
        if (points.Count < 3)
          throw new EngineException(WrongValue, "The model has too few edge points (" + points.Count + ")");
        Rows = points.Select(p => p.Row - refRow).ToArray();
        Cols = points.Select(p => p.Col - refCol).ToArray();
        DirRows = points.Select(p => p.DirRow).ToArray();
        DirCols = points.Select(p => p.DirCol).ToArray();
        Contours = contours.Select(c => new Contour(c.Rows.Select(r => r - refRow).ToArray(), c.Cols.Select(x => x - refCol).ToArray())).ToList();
      }

      ShapeModel() { }

      /// <summary>The model at pyramid level: points scaled down and merged per pixel.</summary>
      public Level At(int level)
      {
        double scale = 1.0 / (1 << level);
        var cells = new Dictionary<(int, int), (double r, double c, double dr, double dc, int n)>();
        for (int i = 0; i < Rows.Length; i++)
        {
          var key = ((int)Math.Round(Rows[i] * scale), (int)Math.Round(Cols[i] * scale));
          double dr = DirRows[i], dc = DirCols[i];
          if (cells.TryGetValue(key, out var cell))
          {
            double sign = AnyPolarity && cell.dr * dr + cell.dc * dc < 0 ? -1 : 1;
            cells[key] = (cell.r + Rows[i] * scale, cell.c + Cols[i] * scale, cell.dr + sign * dr, cell.dc + sign * dc, cell.n + 1);
          }
          else
            cells[key] = (Rows[i] * scale, Cols[i] * scale, dr, dc, 1);
        }
        var merged = cells.Values.Where(v => Math.Sqrt(v.dr * v.dr + v.dc * v.dc) > 1e-6).ToList();
        return new Level
        {
          Rows = merged.Select(v => v.r / v.n).ToArray(),
          Cols = merged.Select(v => v.c / v.n).ToArray(),
          DirRows = merged.Select(v => v.dr / Math.Sqrt(v.dr * v.dr + v.dc * v.dc)).ToArray(),
          DirCols = merged.Select(v => v.dc / Math.Sqrt(v.dr * v.dr + v.dc * v.dc)).ToArray()
        };
      }

      public void Write(BinaryWriter writer)
      {
        writer.Write("VisionEngine shape model 1");
        writer.Write(AnyPolarity);
        writer.Write(AngleStart); writer.Write(AngleExtent); writer.Write(MinContrast); writer.Write(Levels);
        writer.Write(Rows.Length);
        for (int i = 0; i < Rows.Length; i++)
        {
          writer.Write(Rows[i]); writer.Write(Cols[i]); writer.Write(DirRows[i]); writer.Write(DirCols[i]);
        }
        writer.Write(Contours.Count);
        foreach (Contour c in Contours)
        {
          writer.Write(c.Rows.Length);
          for (int i = 0; i < c.Rows.Length; i++)
          {
            writer.Write(c.Rows[i]); writer.Write(c.Cols[i]);
          }
        }
      }

      public static ShapeModel Read(BinaryReader reader)
      {
        if (reader.ReadString() != "VisionEngine shape model 1")
          throw new EngineException(FileError, "Not a shape model file of the stand-in engine");
        var m = new ShapeModel { AnyPolarity = reader.ReadBoolean(), AngleStart = reader.ReadDouble(), AngleExtent = reader.ReadDouble(), MinContrast = reader.ReadDouble(), Levels = reader.ReadInt32() };
        int n = reader.ReadInt32();
        m.Rows = new double[n]; m.Cols = new double[n]; m.DirRows = new double[n]; m.DirCols = new double[n];
        for (int i = 0; i < n; i++)
        {
          m.Rows[i] = reader.ReadDouble(); m.Cols[i] = reader.ReadDouble(); m.DirRows[i] = reader.ReadDouble(); m.DirCols[i] = reader.ReadDouble();
        }
        m.Contours = Enumerable.Range(0, reader.ReadInt32()).Select(_ =>
        {
          int k = reader.ReadInt32();
          double[] rows = new double[k], cols = new double[k];
          for (int i = 0; i < k; i++)
          {
            rows[i] = reader.ReadDouble(); cols[i] = reader.ReadDouble();
          }
          return new Contour(rows, cols);
        }).ToList();
        return m;
      }
    }

    /// <summary>Model points at one pyramid level.</summary>
    sealed class Level
    {
      public double[] Rows, Cols, DirRows, DirCols;
      public double Radius { get { return Math.Max(1, Rows.Select((r, i) => Math.Sqrt(r * r + Cols[i] * Cols[i])).Max()); } }
    }

    /// <summary>Sets the model's angle range and levels: 'auto' (0 or less) keeps a dozen points at the top level.</summary>
    static ShapeModel Configure(ShapeModel model, double angleStart, double angleExtent, int levels)
    {
      model.AngleStart = angleStart;
      model.AngleExtent = angleExtent;
      levels = levels <= 0 ? 6 : levels;
      while (levels > 1 && (model.At(levels - 1).Rows.Length < 12 || model.At(levels - 1).Radius < 4))
        levels--;
      model.Levels = levels;
      return model;
    }

    static IntPtr AddModel(ShapeModel model, Frame f, int levelSlot, int angleSlot)
    {
      return NewHandle(Configure(model, f.D(angleSlot), f.D(angleSlot + 1), f.IsAuto(levelSlot) ? 0 : f.I(levelSlot)));
    }

    /// <summary>A model of the edges in the image's domain, around the domain's centre; null thresholds are taken from the image.</summary>
    static ShapeModel ModelFromImage(Image img, double? low, double? high, bool anyPolarity, double minContrast)
    {
      var edges = Canny(img, 1.0, low, high);
      var domain = img.Domain.Points().ToList();
      return new ShapeModel(edges.Values.ToList(), Link(edges, img.Width), Centre(domain.Select(p => (double)p.Row)), Centre(domain.Select(p => (double)p.Col)))
      {
        AnyPolarity = anyPolarity,
        MinContrast = minContrast
      };
    }

    static double Centre(IEnumerable<double> values) { return values.DefaultIfEmpty(0).Average(); }

    [Op(3003)]
    static void CreateShapeModel(Frame f)
    {
      Image img = Images(f, 1).First();
      // Only the first two Contrast values are used, as the hysteresis thresholds. A third value,
      // which the real engine takes as a minimum component size, is ignored.
      object[] contrast = f.In(6);
      double? low = null, high = null;
      if (!f.IsAuto(6))
      {
        low = ToDouble(contrast[0]);
        high = ToDouble(contrast[contrast.Length > 1 ? 1 : 0]);
      }
      // The angle step and optimization arguments (control slots 3 and 4) are not read. The search
      // picks its own angle step from the model's radius. Every metric other than 'use_polarity'
      // means any polarity here, so 'ignore_global_polarity' and 'ignore_local_polarity' behave
      // alike, unlike in the real engine.
      f.Out(0, AddModel(ModelFromImage(img, low, high, f.S(5) != "use_polarity", f.IsAuto(7) ? 5 : f.D(7)), f, 0, 1));
    }

    [Op(3008)]
    static void CreateShapeModelXld(Frame f)
    {
      List<Contour> contours = Contours(f, 1).ToList();
      var points = new List<EdgePoint>();
      foreach (Contour c in contours)
        for (int i = 0; i < c.Rows.Length; i++)
        {
          int a = Math.Max(0, i - 1), b = Math.Min(c.Rows.Length - 1, i + 1);
          double tr = c.Rows[b] - c.Rows[a], tc = c.Cols[b] - c.Cols[a], t = Math.Sqrt(tr * tr + tc * tc);
          if (t > 0)
            points.Add(new EdgePoint { Row = c.Rows[i], Col = c.Cols[i], DirRow = tc / t, DirCol = -tr / t });
        }
      var model = new ShapeModel(points, contours, Centre(points.Select(p => p.Row)), Centre(points.Select(p => p.Col)))
      {
        AnyPolarity = true,
        MinContrast = f.IsAuto(6) ? 5 : f.D(6)
      };
      f.Out(0, AddModel(model, f, 0, 1));
    }

    [Op(3005)]
    static void ClearShapeModel(Frame f)
    {
      foreach (object handle in f.In(0))
      {
        HandleOf<ShapeModel>(ToHandle(handle));
        Release(ToHandle(handle));
      }
    }

    [Op(3006)]
    static void WriteShapeModel(Frame f)
    {
      ShapeModel model = HandleOf<ShapeModel>(f.H(0));
      try
      {
        // The file holds this stub's own layout, marked by its header string, so it is not a shape
        // model file the real engine can read.
        using (var writer = new BinaryWriter(File.Create(f.S(1))))
          model.Write(writer);
      }
      catch (IOException e)
      {
        throw new EngineException(FileError, "Could not write shape model " + f.S(1) + ": " + e.Message);
      }
    }

    [Op(917)]
    static void ReadShapeModel(Frame f)
    {
      try
      {
        using (var reader = new BinaryReader(File.OpenRead(f.S(0))))
          f.Out(0, NewHandle(ShapeModel.Read(reader)));
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
      {
        throw new EngineException(FileError, "Could not read shape model " + f.S(0) + ": " + e.Message);
      }
    }

    [Op(3007)]
    static void GetShapeModelContours(Frame f)
    {
      ShapeModel model = HandleOf<ShapeModel>(f.H(0));
      double scale = 1.0 / (1 << Math.Max(0, f.I(1) - 1));
      f.OutObjects(1, model.Contours.Select(c => new Contour(c.Rows.Select(r => r * scale).ToArray(), c.Cols.Select(x => x * scale).ToArray())));
    }

    /// <summary>A search image at one pyramid level: unit gradients (zero below the minimum contrast) and where the reference point may lie.</summary>
    sealed class SearchLevel
    {
      public int W, H;
      public float[] Nr, Nc;
      public bool[] Allowed;
    }

    struct Match
    {
      public double Row, Col, Angle, Score;
    }

    static double Score(SearchLevel s, Level m, bool anyPolarity, double row, double col, double angle)
    {
      double cos = Math.Cos(angle), sin = Math.Sin(angle), sum = 0;
      int n = m.Rows.Length;
      for (int i = 0; i < n; i++)
      {
        int r = (int)Math.Round(row + cos * m.Rows[i] - sin * m.Cols[i]);
        int c = (int)Math.Round(col + sin * m.Rows[i] + cos * m.Cols[i]);
        if (r < 0 || c < 0 || r >= s.H || c >= s.W)
          continue;
        double dot = (cos * m.DirRows[i] - sin * m.DirCols[i]) * s.Nr[r * s.W + c] + (sin * m.DirRows[i] + cos * m.DirCols[i]) * s.Nc[r * s.W + c];
        sum += anyPolarity ? Math.Abs(dot) : dot;
      }
      return sum / n;
    }

    /// <summary>Best score around a match, over a window of positions and angles, within the angle range.</summary>
    static Match Refine(SearchLevel s, Level m, bool anyPolarity, Match start, int reach, double angleReach, double angleStep, double a0, double a1)
    {
      Match best = start;
      best.Score = double.MinValue;
      for (double a = Math.Max(a0, start.Angle - angleReach); a <= Math.Min(a1, start.Angle + angleReach) + 1e-9; a += angleStep)
        for (int dr = -reach; dr <= reach; dr++)
          for (int dc = -reach; dc <= reach; dc++)
          {
            double r = Math.Round(start.Row) + dr, c = Math.Round(start.Col) + dc;
            if (r < 0 || c < 0 || r >= s.H || c >= s.W || !s.Allowed[(int)r * s.W + (int)c])
              continue;
            double score = Score(s, m, anyPolarity, r, c, a);
            if (score > best.Score)
              best = new Match { Row = r, Col = c, Angle = a, Score = score };
          }
      return best;
    }

    /// <summary>Vertex of the parabola through three samples, as an offset from the middle one.</summary>
    static double Peak(double before, double at, double after)
    {
      double denominator = before - 2 * at + after;
      return denominator < 0 ? Math.Max(-0.5, Math.Min(0.5, 0.5 * (before - after) / denominator)) : 0;
    }

    static double Overlap(Match a, Match b, double radius)
    {
      double d = Math.Sqrt(Math.Pow(a.Row - b.Row, 2) + Math.Pow(a.Col - b.Col, 2));
      if (d >= 2 * radius)
        return 0;
      double area = 2 * radius * radius * Math.Acos(d / (2 * radius)) - d / 2 * Math.Sqrt(4 * radius * radius - d * d);
      return area / (Math.PI * radius * radius);
    }

    static List<Match> FindModel(Image img, ShapeModel model, double angleStart, double angleExtent, double minScore,
                                 int numMatches, double maxOverlap, bool subPixel, int numLevels)
    {
      double a0 = angleStart, a1 = angleStart + angleExtent;
      if (model.AngleExtent < 2 * Math.PI - 1e-6)
      {
        a0 = Math.Max(a0, model.AngleStart);
        a1 = Math.Min(a1, model.AngleStart + model.AngleExtent);
      }
      if (a1 < a0)
        return new List<Match>();
      if (a1 - a0 >= 2 * Math.PI - 1e-6)
        a1 = a0 + 2 * Math.PI - 1e-3;
      int levels = numLevels <= 0 ? model.Levels : Math.Min(numLevels, model.Levels);

      var search = new SearchLevel[levels];
      var modelLevels = new Level[levels];
      float[] plane = Smooth(img.Planes[0], img.Width, img.Height, 1.0);
      bool[] allowed = img.Domain.ToMask(img.Width, img.Height);
      int w = img.Width, h = img.Height;
      for (int l = 0; l < levels; l++)
      {
        if (l > 0)
        {
          bool[] previous = allowed;
          int pw = w, ph = h;
          plane = Halve(plane, pw, ph, out w, out h);
          allowed = new bool[w * h];
          for (int i = 0; i < pw * ph; i++)
            if (previous[i] && i / pw / 2 < h && i % pw / 2 < w)
              allowed[i / pw / 2 * w + i % pw / 2] = true;
        }
        var g = new Gradient(plane, w, h);
        double minContrast = model.MinContrast / (1 << l);
        search[l] = new SearchLevel
        {
          W = w, H = h, Allowed = allowed,
          Nr = g.Gr.Select((v, i) => g.Mag[i] >= minContrast ? v / g.Mag[i] : 0).ToArray(),
          Nc = g.Gc.Select((v, i) => g.Mag[i] >= minContrast ? v / g.Mag[i] : 0).ToArray()
        };
        modelLevels[l] = model.At(l);
      }

      int top = levels - 1;
      SearchLevel st = search[top];
      Level mt = modelLevels[top];
      double topStep = Math.Atan(1 / mt.Radius);
      var candidates = new List<Match>();
      for (double a = a0; a <= a1 + 1e-9; a += topStep)
        for (int r = 0; r < st.H; r++)
          for (int c = 0; c < st.W; c++)
            if (st.Allowed[r * st.W + c])
            {
              double score = Score(st, mt, model.AnyPolarity, r, c, a);
              if (score >= minScore * 0.6)
                candidates.Add(new Match { Row = r, Col = c, Angle = a, Score = score });
            }
      var seeds = new List<Match>();
      foreach (Match m in candidates.OrderByDescending(m => m.Score))
      {
        if (seeds.Count >= Math.Max(20, numMatches * 5))
          break;
        if (seeds.All(s => Math.Abs(s.Row - m.Row) + Math.Abs(s.Col - m.Col) > Math.Max(2, mt.Radius / 2)))
          seeds.Add(m);
      }

      var matches = new List<Match>();
      foreach (Match seed in seeds)
      {
        Match m = seed;
        double step = topStep;
        for (int l = top - 1; l >= 0; l--)
        {
          double fine = Math.Atan(1 / modelLevels[l].Radius);
          m = Refine(search[l], modelLevels[l], model.AnyPolarity, new Match { Row = m.Row * 2, Col = m.Col * 2, Angle = m.Angle }, 2, step, fine, a0, a1);
          step = fine;
        }
        SearchLevel s0 = search[0];
        Level m0 = modelLevels[0];
        m = Refine(s0, m0, model.AnyPolarity, m, 1, step, step / 4, a0, a1);
        if (m.Score < minScore)
          continue;
        if (subPixel)
        {
          Func<double, double, double, double> at = (r, c, a) => Score(s0, m0, model.AnyPolarity, r, c, a);
          double quarter = step / 4;
          m.Row += Peak(at(m.Row - 1, m.Col, m.Angle), m.Score, at(m.Row + 1, m.Col, m.Angle));
          m.Col += Peak(at(m.Row, m.Col - 1, m.Angle), m.Score, at(m.Row, m.Col + 1, m.Angle));
          m.Angle += quarter * Peak(at(m.Row, m.Col, m.Angle - quarter), m.Score, at(m.Row, m.Col, m.Angle + quarter));
        }
        matches.Add(m);
      }
      double radius = modelLevels[0].Radius * 0.7;
      var result = new List<Match>();
      foreach (Match m in matches.OrderByDescending(m => m.Score))
        if (result.All(r => Overlap(r, m, radius) <= maxOverlap) && (numMatches <= 0 || result.Count < numMatches))
          result.Add(m);
      return result;
    }

    static void OutMatches(Frame f, List<Match> matches)
    {
      f.Out(0, matches.Select(m => (object)m.Row).ToArray());
      f.Out(1, matches.Select(m => (object)m.Col).ToArray());
      f.Out(2, matches.Select(m => (object)m.Angle).ToArray());
      f.Out(3, matches.Select(m => (object)Math.Min(1, Math.Max(0, m.Score))).ToArray());
    }

    [Op(3004)]
    static void FindShapeModel(Frame f)
    {
      // Greediness, the real operator's last argument, is not passed on. Every subpixel mode other
      // than 'none' or 'false' gets the same parabola fit, including the real engine's
      // 'least_squares' variants.
      OutMatches(f, FindModel(Images(f, 1).First(), HandleOf<ShapeModel>(f.H(0)), f.D(1), f.D(2), f.D(3), f.I(4), f.D(5),
        f.S(6) != "none" && f.S(6) != "false", f.I(7)));
    }

    [Op(3011)]
    static void VectorAngleToRigid(Frame f)
    {
      double row1 = f.D(0), col1 = f.D(1), angle = f.D(5) - f.D(2), row2 = f.D(3), col2 = f.D(4);
      double cos = Math.Cos(angle), sin = Math.Sin(angle);
      f.Out(0, cos, -sin, row2 - (cos * row1 - sin * col1), sin, cos, col2 - (sin * row1 + cos * col1));
    }

    [Op(3012)]
    static void AffineTransContourXld(Frame f)
    {
      double[] m = f.In(0).Select(ToDouble).ToArray();
      if (m.Length != 6)
        throw new EngineException(WrongValue, "A 2D homogeneous matrix has 6 values, not " + m.Length);
      f.OutObjects(1, Contours(f, 1).Select(c => new Contour(
        c.Rows.Select((r, i) => m[0] * r + m[1] * c.Cols[i] + m[2]).ToArray(),
        c.Rows.Select((r, i) => m[3] * r + m[4] * c.Cols[i] + m[5]).ToArray())));
    }

    [Op(1662)]
    static void GetGrayvalContourXld(Frame f)
    {
      Image img = Images(f, 1).First();
      Contour contour = Contours(f, 2).First();
      // Any interpolation name other than 'nearest_neighbor' is taken as bilinear here. The real
      // operator rejects unknown names.
      bool nearest = f.S(0) == "nearest_neighbor";
      byte At(int r, int c) { return img.Planes[0][Math.Min(Math.Max(r, 0), img.Height - 1) * img.Width + Math.Min(Math.Max(c, 0), img.Width - 1)]; }
      f.Out(0, contour.Rows.Select((row, i) =>
      {
        double col = contour.Cols[i];
        if (nearest)
          return (object)(double)At((int)Math.Round(row), (int)Math.Round(col));
        int r0 = (int)Math.Floor(row), c0 = (int)Math.Floor(col);
        double fr = row - r0, fc = col - c0;
        return (1 - fr) * ((1 - fc) * At(r0, c0) + fc * At(r0, c0 + 1)) + fr * ((1 - fc) * At(r0 + 1, c0) + fc * At(r0 + 1, c0 + 1));
      }).ToArray());
    }
  }
}
