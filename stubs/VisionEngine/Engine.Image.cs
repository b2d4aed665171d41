// Stand-in for the native vision engine: image file, pixel and region operators on byte images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Bmp;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.PixelFormats;
using SixLabors.ImageSharp.Processing;

namespace VisionEngine
{
  public static partial class Engine
  {
    /// <summary>The serialized form of an object, with its bytes pinned while the item lives.</summary>
    sealed class SerializedItem : IHandleEntry, IDisposable
    {
      public readonly byte[] Data;
      GCHandle pin;
      public SerializedItem(byte[] data) { Data = data; pin = GCHandle.Alloc(data, GCHandleType.Pinned); }
      public string SemType { get { return "serialized_item"; } }
      public IntPtr Pointer { get { return pin.AddrOfPinnedObject(); } }
      public void Dispose() { if (pin.IsAllocated) pin.Free(); }
    }

    static IEnumerable<Image> Images(Frame f, int slot)
    {
      return f.Objects(slot).Select(o => o as Image ?? throw new EngineException(WrongType, "Object parameter " + slot + " holds no image"));
    }

    static IEnumerable<Region> Regions(Frame f, int slot)
    {
      return f.Objects(slot).Select(o => o as Region ?? (o as Image)?.Domain ?? throw new EngineException(WrongType, "Object parameter " + slot + " holds no region"));
    }

    [Op(1652)]
    static void ReadImage(Frame f)
    {
      string name = f.S(0);
      // Only this fixed list of extensions is tried, at the given path alone, whereas the real
      // engine also searches its configured image directories. Every file is then decoded through
      // 24-bit RGB, so an alpha channel and 16-bit depth are lost. The real engine keeps them.
      string path = new[] { "", ".png", ".bmp", ".jpg", ".jpeg", ".tif", ".tiff" }.Select(e => name + e).FirstOrDefault(File.Exists)
        ?? throw new EngineException(FileError, "Could not find image file: " + name);
      try
      {
        IImageInfo info = SixLabors.ImageSharp.Image.Identify(path);
        using (var rgb = SixLabors.ImageSharp.Image.Load<Rgb24>(path))
        {
          int w = rgb.Width, h = rgb.Height;
          byte[][] planes = { new byte[w * h], new byte[w * h], new byte[w * h] };
          for (int r = 0; r < h; r++)
            for (int c = 0; c < w; c++)
            {
              Rgb24 p = rgb[c, r];
              planes[0][r * w + c] = p.R;
              planes[1][r * w + c] = p.G;
              planes[2][r * w + c] = p.B;
            }
          bool gray = info.PixelType.BitsPerPixel <= 16 && planes[0].SequenceEqual(planes[1]) && planes[0].SequenceEqual(planes[2]);
          f.OutObjects(1, new[] { new Image(w, h, gray ? new[] { planes[0] } : planes) });
        }
      }
      catch (Exception e) when (e is UnknownImageFormatException || e is InvalidImageContentException || e is IOException)
      {
        throw new EngineException(FileError, "Could not read image file " + path + ": " + e.Message);
      }
    }

    [Op(1649)]
    static void WriteImage(Frame f)
    {
      // Only the first word of the format is read, so a quality given after it, as in 'jpeg 80',
      // is ignored and JPEG is always written at quality 95. The fill colour in the second control
      // slot is never read either.
      string format = f.S(0).Split(' ')[0].ToLowerInvariant();
      string path = f.S(2);
      Image image = Images(f, 1).First();
      bool gray = image.Channels == 1;
      IImageEncoder encoder;
      string extension;
      switch (format)
      {
        case "bmp": encoder = new BmpEncoder { BitsPerPixel = gray ? BmpBitsPerPixel.Pixel8 : BmpBitsPerPixel.Pixel24 }; extension = ".bmp"; break;
        case "jpeg": case "jpg": encoder = new JpegEncoder { Quality = 95, ColorType = gray ? JpegColorType.Luminance : JpegColorType.YCbCrRatio444 }; extension = ".jpg"; break;
        case "png": encoder = new PngEncoder { ColorType = gray ? PngColorType.Grayscale : PngColorType.Rgb }; extension = ".png"; break;
        case "tiff": case "tif": encoder = new TiffEncoder { BitsPerPixel = gray ? TiffBitsPerPixel.Bit8 : TiffBitsPerPixel.Bit24 }; extension = ".tif"; break;
        default: throw new EngineException(WrongValue, "Image format '" + format + "' is not supported");
      }
      if (Path.GetExtension(path) == "")
        path += extension;
      int w = image.Width, h = image.Height;
      byte[][] p = image.Planes;
      try
      {
        if (gray)
          using (var img = SixLabors.ImageSharp.Image.LoadPixelData<L8>(p[0], w, h))
            img.Save(path, encoder);
        else
        {
          byte[] interleaved = new byte[w * h * 3];
          for (int i = 0; i < w * h; i++)
          {
            interleaved[i * 3] = p[0][i];
            interleaved[i * 3 + 1] = p[Math.Min(1, p.Length - 1)][i];
            interleaved[i * 3 + 2] = p[Math.Min(2, p.Length - 1)][i];
          }
          using (var img = SixLabors.ImageSharp.Image.LoadPixelData<Rgb24>(interleaved, w, h))
            img.Save(path, encoder);
        }
      }
      catch (IOException e)
      {
        throw new EngineException(FileError, "Could not write image file " + path + ": " + e.Message);
      }
    }

    static void CheckByte(string type)
    {
      // Byte is the only pixel type in this stub. The real engine also has others, such as int2,
      // uint2 and real.
      if (type != "byte")
        throw new EngineException(WrongValue, "Pixel type '" + type + "' is not supported, only 'byte'");
    }

    [Op(606)]
    static void GenImage1(Frame f)
    {
      CheckByte(f.S(0));
      int w = f.I(1), h = f.I(2);
      byte[] plane = new byte[w * h];
      Marshal.Copy(f.H(3), plane, 0, plane.Length);
      f.OutObjects(1, new[] { new Image(w, h, new[] { plane }) });
    }

    [Op(595)]
    static void GenImageInterleaved(Frame f)
    {
      string format = f.S(1);
      // The real engine also accepts further interleaved layouts, such as 'rgbx' and 'bgrx', which
      // are rejected here.
      if (format != "rgb" && format != "bgr")
        throw new EngineException(WrongValue, "Colour format '" + format + "' is not supported");
      CheckByte(f.S(5));
      int originalWidth = f.I(2), alignment = f.I(4);
      int w = f.I(6), h = f.I(7), row0 = f.I(8), col0 = f.I(9);
      int stride = alignment > 1 ? (originalWidth * 3 + alignment - 1) / alignment * alignment : originalWidth * 3;
      IntPtr pointer = f.H(0);
      byte[][] planes = { new byte[w * h], new byte[w * h], new byte[w * h] };
      byte[] row = new byte[w * 3];
      for (int r = 0; r < h; r++)
      {
        Marshal.Copy(pointer + (row0 + r) * stride + col0 * 3, row, 0, row.Length);
        for (int c = 0; c < w; c++)
          for (int ch = 0; ch < 3; ch++)
            planes[format == "rgb" ? ch : 2 - ch][r * w + c] = row[c * 3 + ch];
      }
      f.OutObjects(1, new[] { new Image(w, h, planes) });
    }

    [Op(3000)]
    static void Rgb1ToGray(Frame f)
    {
      f.OutObjects(1, Images(f, 1).Select(img =>
      {
        if (img.Channels < 3)
          return new Image(img.Width, img.Height, new[] { (byte[])img.Planes[0].Clone() }, img.Domain);
        byte[] gray = new byte[img.Width * img.Height];
        for (int i = 0; i < gray.Length; i++)
          gray[i] = (byte)Math.Round(0.299 * img.Planes[0][i] + 0.587 * img.Planes[1][i] + 0.114 * img.Planes[2][i]);
        return new Image(img.Width, img.Height, new[] { gray }, img.Domain);
      }));
    }

    [Op(1133)]
    static void CountChannels(Frame f) { f.Out(0, Images(f, 1).Select(i => (object)i.Channels).ToArray()); }

    [Op(3001)]
    static void GetImagePointer1(Frame f)
    {
      Image img = Images(f, 1).First();
      f.Out(0, img.Pointer(0));
      f.Out(1, "byte");
      f.Out(2, img.Width);
      f.Out(3, img.Height);
    }

    [Op(3002)]
    static void GetImagePointer3(Frame f)
    {
      Image img = Images(f, 1).First();
      if (img.Channels != 3)
        throw new EngineException(WrongValue, "Image has " + img.Channels + " channels, not 3");
      for (int ch = 0; ch < 3; ch++)
        f.Out(ch, img.Pointer(ch));
      f.Out(3, "byte");
      f.Out(4, img.Width);
      f.Out(5, img.Height);
    }

    [Op(586)]
    static void CopyImage(Frame f)
    {
      f.OutObjects(1, Images(f, 1).Select(i => new Image(i.Width, i.Height, i.Planes.Select(p => (byte[])p.Clone()).ToArray(), i.Domain)));
    }

    /// <summary>The stand-in's own format: width, height, channels, the planes, then the domain's runs.</summary>
    [Op(1645)]
    static void SerializeImage(Frame f)
    {
      Image img = Images(f, 1).First();
      var stream = new MemoryStream();
      using (var writer = new BinaryWriter(stream))
      {
        writer.Write(img.Width);
        writer.Write(img.Height);
        writer.Write(img.Channels);
        foreach (byte[] plane in img.Planes)
          writer.Write(plane);
        writer.Write(img.Domain.Runs.Length);
        foreach (Region.Run run in img.Domain.Runs)
        {
          writer.Write(run.Row);
          writer.Write(run.C1);
          writer.Write(run.C2);
        }
      }
      f.Out(0, NewHandle(new SerializedItem(stream.ToArray())));
    }

    [Op(409)]
    static void GetSerializedItemPtr(Frame f)
    {
      SerializedItem item = HandleOf<SerializedItem>(f.H(0));
      f.Out(0, item.Pointer);
      f.Out(1, item.Data.Length);
    }

    [Op(618)]
    static void GenEmptyRegion(Frame f) { f.OutObjects(1, new[] { new Region(new Region.Run[0]) }); }

    [Op(603)]
    static void GenRectangle1(Frame f)
    {
      object[] r1 = f.In(0), c1 = f.In(1), r2 = f.In(2), c2 = f.In(3);
      f.OutObjects(1, Enumerable.Range(0, r1.Length).Select(i => Region.Rectangle(
        (int)Math.Round(ToDouble(r1[i])), (int)Math.Round(ToDouble(c1[i])),
        (int)Math.Round(ToDouble(r2[i])), (int)Math.Round(ToDouble(c2[i])))));
    }

    [Op(1146)]
    static void ReduceDomain(Frame f)
    {
      Region region = Regions(f, 2).First();
      f.OutObjects(1, Images(f, 1).Select(i => i.WithDomain(i.Domain.Intersect(region))));
    }

    [Op(453)]
    static void Threshold(Frame f)
    {
      double min = f.D(0), max = f.D(1);
      f.OutObjects(1, Images(f, 1).Select(i => new Region(i.Domain.Runs.SelectMany(run =>
      {
        var runs = new List<Region.Run>();
        for (int c = run.C1; c <= run.C2; c++)
        {
          byte v = i.Planes[0][run.Row * i.Width + c];
          if (v < min || v > max)
            continue;
          if (runs.Count > 0 && runs[runs.Count - 1].C2 == c - 1)
            runs[runs.Count - 1] = new Region.Run(run.Row, runs[runs.Count - 1].C1, c);
          else
            runs.Add(new Region.Run(run.Row, c, c));
        }
        return runs;
      }))));
    }

    [Op(481)]
    static void RegionToBin(Frame f)
    {
      byte foreground = (byte)f.I(0), background = (byte)f.I(1);
      int w = f.I(2), h = f.I(3);
      f.OutObjects(1, Regions(f, 1).Select(region =>
        new Image(w, h, new[] { region.ToMask(w, h).Select(inside => inside ? foreground : background).ToArray() })));
    }

    /// <summary>Mean over a maskWidth × maskHeight window, mirrored at the image border, on the domain.</summary>
    [Op(1412)]
    static void MeanImage(Frame f)
    {
      int mw = f.I(0), mh = f.I(1);
      if (mw < 1 || mh < 1)
        throw new EngineException(WrongValue, "Mask size must be at least 1");
      f.OutObjects(1, Images(f, 1).Select(img =>
      {
        int w = img.Width, h = img.Height;
        int Mirror(int v, int n) { while (v < 0 || v >= n) v = v < 0 ? -v - 1 : 2 * n - v - 1; return v; }
        byte[][] planes = img.Planes.Select(src =>
        {
          byte[] dst = (byte[])src.Clone();
          foreach (var (r, c) in img.Domain.Points())
          {
            int sum = 0;
            for (int dr = -(mh / 2); dr < mh - mh / 2; dr++)
            {
              int row = Mirror(r + dr, h) * w;
              for (int dc = -(mw / 2); dc < mw - mw / 2; dc++)
                sum += src[row + Mirror(c + dc, w)];
            }
            dst[r * w + c] = (byte)Math.Round((double)sum / (mw * mh));
          }
          return dst;
        }).ToArray();
        return new Image(w, h, planes, img.Domain);
      }));
    }

    [Op(1141)]
    static void CropPart(Frame f)
    {
      int row = f.I(0), col = f.I(1), cw = f.I(2), ch = f.I(3);
      f.OutObjects(1, Images(f, 1).Select(img =>
      {
        int r1 = Math.Max(0, row), c1 = Math.Max(0, col);
        int r2 = Math.Min(img.Height, row + ch), c2 = Math.Min(img.Width, col + cw);
        if (r2 <= r1 || c2 <= c1)
          throw new EngineException(WrongValue, "Crop rectangle lies outside the image");
        byte[][] planes = img.Planes.Select(p =>
        {
          byte[] dst = new byte[(r2 - r1) * (c2 - c1)];
          for (int r = r1; r < r2; r++)
            Array.Copy(p, r * img.Width + c1, dst, (r - r1) * (c2 - c1), c2 - c1);
          return dst;
        }).ToArray();
        return new Image(c2 - c1, r2 - r1, planes);
      }));
    }

    [Op(592)]
    static void CountObj(Frame f) { f.Out(0, f.Objects(1).Count); }
  }
}
