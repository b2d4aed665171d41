using System.Runtime.InteropServices;
using HalconDotNet;

namespace Vision.Tests;

/// <summary>Test pictures (an L-shaped part on a plain background, placed and turned as asked) and their pixels.</summary>
internal static class Shapes
{
    static bool InsideL(double u, double v) =>
        (u >= -30 && u <= 30 && v >= -20 && v <= -5) || (u >= 15 && u <= 30 && v >= -20 && v <= 25);

    /// <summary>Gray pixels: the part's centre at (row, column), turned by angle (radians, counter-clockwise).</summary>
    public static byte[] Gray(int width, int height, double row, double column, double angle)
    {
        byte[] pixels = new byte[width * height];
        double cos = Math.Cos(angle), sin = Math.Sin(angle);
        for (int r = 0; r < height; r++)
            for (int c = 0; c < width; c++)
            {
                int hits = 0;
                for (int k = 0; k < 16; k++)
                {
                    double dr = r + (k / 4 + 0.5) / 4 - 0.5 - row, dc = c + (k % 4 + 0.5) / 4 - 0.5 - column;
                    if (InsideL(cos * dr + sin * dc, -sin * dr + cos * dc))
                        hits++;
                }
                pixels[r * width + c] = (byte)(40 + 160 * hits / 16);
            }
        return pixels;
    }

    /// <summary>The gray pixels of an image, read through its pointer.</summary>
    public static byte[] Pixels(HObject image)
    {
        HOperatorSet.GetImagePointer1(image, out HTuple pointer, out _, out HTuple width, out HTuple height);
        byte[] pixels = new byte[width.I * height.I];
        Marshal.Copy(pointer.IP, pixels, 0, pixels.Length);
        return pixels;
    }

    public static HImage Image(byte[] pixels, int width, int height)
    {
        GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
        try
        {
            var image = new HImage();
            image.GenImage1("byte", width, height, pin.AddrOfPinnedObject());
            return image;
        }
        finally
        {
            pin.Free();
        }
    }
}
