/*
 * Converts pixel data between the CapturedImage model and Halcon image objects, and narrows an
 * image's domain to a rectangle. Going into Halcon, Gray8, Rgb24 or Bgr24 buffers are pinned and
 * handed to Halcon's image generators. Coming back, the channel count chooses a single-plane copy
 * or a per-pixel interleave of three planes into RGB. Both return paths build the result through
 * one shared factory that also carries metadata over. Only 8-bit byte images are accepted in
 * either direction.
 */
using System.Runtime.InteropServices;
using HalconDotNet;
using BRAVANIA.Vision.Models;

namespace Plugin.Vision.Algorithm.Halcon.Internal;

internal static class HalconImageConvert
{
    public static HObject ToHObject(CapturedImage image)
    {
        ArgumentNullException.ThrowIfNull(image);
        if (!image.HasData)
        {
            throw new ArgumentException("Image has no pixel data.", nameof(image));
        }

        // Bgr24 is reordered into a new RGB array because Halcon is told the interleaved layout is
        // rgb. Gray8 and Rgb24 use the image's own array.
        byte[] sourceData;
        switch (image.PixelFormat)
        {
            case VisionImagePixelFormat.Gray8:
                sourceData = image.Data!;
                break;
            case VisionImagePixelFormat.Rgb24:
                sourceData = image.Data!;
                break;
            case VisionImagePixelFormat.Bgr24:
                sourceData = ConvertBgrToRgb(image.Data!);
                break;
            default:
                throw new NotSupportedException(
                    $"Halcon adapter currently supports Gray8/Rgb24/Bgr24, requested {image.PixelFormat}.");
        }

        // Pinning stops the GC from moving the array while Halcon reads from its address. The pin
        // is released in the finally block as soon as the generator call returns.
        GCHandle handle = GCHandle.Alloc(sourceData, GCHandleType.Pinned);
        try
        {
            if (image.PixelFormat == VisionImagePixelFormat.Gray8)
            {
                HOperatorSet.GenImage1(
                    out HObject gray,
                    "byte",
                    image.Width,
                    image.Height,
                    handle.AddrOfPinnedObject());
                return gray;
            }

            // Reads the whole buffer as rgb-ordered byte triples. The full width and height are
            // used for both source and generated image, starting at row 0, column 0.
            HOperatorSet.GenImageInterleaved(
                out HObject color,
                handle.AddrOfPinnedObject(),
                "rgb",
                image.Width,
                image.Height,
                0,
                "byte",
                image.Width,
                image.Height,
                0,
                0,
                -1,
                0);
            return color;
        }
        finally
        {
            handle.Free();
        }
    }

    /// <summary>
    /// Returns a single-channel object that the caller disposes. For Gray8 it is the object from
    /// ToHObject itself; otherwise the colour intermediate is disposed after Rgb1ToGray has
    /// produced a new one.
    /// </summary>
    public static HObject ToGrayHObject(CapturedImage image)
    {
        HObject gray = ToHObject(image);
        if (image.PixelFormat == VisionImagePixelFormat.Gray8)
        {
            return gray;
        }

        try
        {
            HOperatorSet.Rgb1ToGray(gray, out HObject converted);
            return converted;
        }
        finally
        {
            gray.Dispose();
        }
    }

    public static CapturedImage ToCapturedImage(
        HObject image,
        string? sourcePath = null,
        CapturedImage? metadataSource = null)
    {
        ArgumentNullException.ThrowIfNull(image);
        HOperatorSet.CountChannels(image, out HTuple channels);
        // One channel takes the plain copy path, three channels take the interleave path below,
        // and any other count throws.
        int channelCount = channels.I;
        if (channelCount == 1)
        {
            return ToGrayCapturedImage(image, sourcePath, metadataSource);
        }

        if (channelCount != 3)
        {
            throw new NotSupportedException($"Halcon adapter does not support {channelCount} channels.");
        }

        HOperatorSet.GetImagePointer3(
            image,
            out HTuple redPointer,
            out HTuple greenPointer,
            out HTuple bluePointer,
            out HTuple type,
            out HTuple width,
            out HTuple height);

        EnsureByteImage(type);
        int widthValue = width.I;
        int heightValue = height.I;
        // checked turns an oversized width times height into an OverflowException instead of a
        // wrapped buffer size.
        int pixelCount = checked(widthValue * heightValue);
        byte[] buffer = new byte[checked(pixelCount * 3)];
        nint red = redPointer.IP;
        nint green = greenPointer.IP;
        nint blue = bluePointer.IP;
        // Halcon returns separate red, green and blue planes. Pixel i is read from offset i of
        // each plane and written to bytes 3i to 3i+2, so in a 4 by 2 image pixel 5 fills bytes 15,
        // 16 and 17.
        for (int index = 0; index < pixelCount; index++)
        {
            buffer[index * 3] = Marshal.ReadByte(red, index);
            buffer[(index * 3) + 1] = Marshal.ReadByte(green, index);
            buffer[(index * 3) + 2] = Marshal.ReadByte(blue, index);
        }

        return CreateCapturedImage(
            buffer,
            widthValue,
            heightValue,
            3,
            VisionImagePixelFormat.Rgb24,
            sourcePath,
            metadataSource);
    }

    /// <summary>
    /// With no region, the same object comes back. With a rectangle, the input is disposed and a
    /// new reduced-domain object is returned, so afterwards only the returned object is live.
    /// Shapes other than rectangles throw.
    /// </summary>
    public static HObject ApplyRectangleRegion(HObject image, VisionRegion? region)
    {
        ArgumentNullException.ThrowIfNull(image);
        if (region is null)
        {
            return image;
        }

        if (region.Shape != VisionRegionShape.Rectangle)
        {
            throw new NotSupportedException("Halcon adapter currently supports rectangle regions only.");
        }

        // GenRectangle1 takes row before column, so the bounds are passed as top (Y), left (X),
        // bottom and right.
        HOperatorSet.GenRectangle1(
            out HObject rectangle,
            region.Bounds.Y,
            region.Bounds.X,
            region.Bounds.Bottom,
            region.Bounds.Right);
        try
        {
            HOperatorSet.ReduceDomain(image, rectangle, out HObject reduced);
            image.Dispose();
            return reduced;
        }
        finally
        {
            rectangle.Dispose();
        }
    }

    private static CapturedImage ToGrayCapturedImage(
        HObject image,
        string? sourcePath,
        CapturedImage? metadataSource)
    {
        HOperatorSet.GetImagePointer1(
            image,
            out HTuple pointer,
            out HTuple type,
            out HTuple width,
            out HTuple height);

        EnsureByteImage(type);
        int widthValue = width.I;
        int heightValue = height.I;
        int length = checked(widthValue * heightValue);
        byte[] buffer = new byte[length];
        // A single plane is contiguous, so it is copied in one block of width times height bytes.
        Marshal.Copy(pointer.IP, buffer, 0, length);
        return CreateCapturedImage(
            buffer,
            widthValue,
            heightValue,
            1,
            VisionImagePixelFormat.Gray8,
            sourcePath,
            metadataSource);
    }

    private static CapturedImage CreateCapturedImage(
        byte[] data,
        int width,
        int height,
        int channels,
        VisionImagePixelFormat pixelFormat,
        string? sourcePath,
        CapturedImage? metadataSource)
    {
        // An explicit sourcePath wins over the metadata source's path. Camera id and frame number
        // default to empty and 0 without a metadata source. Timestamp is the local time of
        // conversion, not of capture.
        var result = new CapturedImage
        {
            Data = data,
            Width = width,
            Height = height,
            Channels = channels,
            BitsPerPixel = 8,
            PixelFormat = pixelFormat,
            SourcePath = sourcePath ?? metadataSource?.SourcePath,
            Timestamp = DateTime.Now,
            CameraId = metadataSource?.CameraId ?? string.Empty,
            FrameNumber = metadataSource?.FrameNumber ?? 0
        };

        if (metadataSource is not null)
        {
            foreach ((string key, object value) in metadataSource.Metadata)
            {
                result.Metadata[key] = value;
            }
        }

        // Set after the copy, so it overwrites any AlgorithmProvider entry inherited from the
        // metadata source.
        result.Metadata["AlgorithmProvider"] = "HalconDotNet";
        return result;
    }

    private static void EnsureByteImage(HTuple type)
    {
        // The check ignores case; every Halcon pixel type other than byte is rejected.
        if (!string.Equals(type.S, "byte", StringComparison.OrdinalIgnoreCase))
        {
            throw new NotSupportedException(
                $"Halcon adapter currently supports byte images only, actual type is {type.S}.");
        }
    }

    private static byte[] ConvertBgrToRgb(byte[] bgr)
    {
        byte[] rgb = new byte[bgr.Length];
        // Swaps the first and third byte of each full triple. If the length is not a multiple of
        // 3, the trailing bytes stay 0: a 7-byte input leaves byte 6 zero.
        for (int index = 0; index + 2 < bgr.Length; index += 3)
        {
            rgb[index] = bgr[index + 2];
            rgb[index + 1] = bgr[index + 1];
            rgb[index + 2] = bgr[index];
        }

        return rgb;
    }
}
