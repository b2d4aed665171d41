/*
 * Reads and writes images through HalconDotNet, both from file paths and from in-memory byte
 * buffers, and converts between Halcon objects and CapturedImage with HalconImageConvert.
 * LoadAsync and SaveAsync call Halcon directly and return already-completed tasks, so the work
 * runs synchronously on the caller's thread. Decode and Encode go through a uniquely named file in
 * the temp folder. That file is deleted in a finally block whether the call succeeds or fails. The
 * private resolvers map format enums to Halcon format names and file extensions.
 */
using HalconDotNet;
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Vision.Models;

namespace Plugin.Vision.Algorithm.Halcon.Internal;

internal sealed class HalconImageCodec : IImageCodec, IVisionAlgorithm
{
    public VisionAlgorithmDescriptor Descriptor { get; } = new()
    {
        Id = "halcon-image-codec",
        Name = "Halcon Image Codec",
        Provider = "HalconDotNet",
        Capabilities = VisionAlgorithmCapability.ImageCodec,
        RequiresLicense = true,
        Metadata = new Dictionary<string, string>
        {
            ["Engine"] = "HalconDotNet",
            ["Formats"] = "bmp,jpeg,png,tiff"
        }
    };

    public Task<CapturedImage> LoadAsync(string path, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrWhiteSpace(path))
        {
            throw new ArgumentException("Image path cannot be empty.", nameof(path));
        }

        // A directory path is rejected with an IOException before Halcon is called.
        if (Directory.Exists(path))
        {
            throw new IOException($"Image path points to a directory: {path}");
        }

        cancellationToken.ThrowIfCancellationRequested();
        HOperatorSet.ReadImage(out HObject image, path);
        // The Halcon object is disposed once it has been converted; the returned CapturedImage
        // holds the managed buffer filled by the converter.
        try
        {
            return Task.FromResult(HalconImageConvert.ToCapturedImage(image, sourcePath: path));
        }
        finally
        {
            image.Dispose();
        }
    }

    public Task SaveAsync(
        CapturedImage image,
        string path,
        VisionImageFileFormat format = VisionImageFileFormat.Automatic,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(image);
        if (string.IsNullOrWhiteSpace(path))
        {
            throw new ArgumentException("Image path cannot be empty.", nameof(path));
        }

        cancellationToken.ThrowIfCancellationRequested();
        using HObject halconImage = HalconImageConvert.ToHObject(image);
        // With Automatic, the Halcon format name comes from the path extension: for example,
        // out.TIF gives tiff and an unrecognised extension gives png.
        HOperatorSet.WriteImage(halconImage, ResolveFormat(format, path), 0, path);
        return Task.CompletedTask;
    }

    public CapturedImage Decode(
        ReadOnlyMemory<byte> encodedData,
        VisionImageFileFormat format = VisionImageFileFormat.Automatic)
    {
        if (encodedData.IsEmpty)
        {
            throw new ArgumentException("Encoded image data cannot be empty.", nameof(encodedData));
        }

        // The extension follows the requested format, and Automatic uses .png. A new GUID in N
        // form keeps concurrent calls from sharing a file.
        string temporaryPath = Path.Combine(
            Path.GetTempPath(),
            $"rex-halcon-{Guid.NewGuid():N}{ResolveExtension(format)}");
        File.WriteAllBytes(temporaryPath, encodedData.ToArray());
        try
        {
            HOperatorSet.ReadImage(out HObject image, temporaryPath);
            try
            {
                return HalconImageConvert.ToCapturedImage(image);
            }
            finally
            {
                image.Dispose();
            }
        }
        finally
        {
            // Runs even when ReadImage or the conversion throws, so the temp file is removed on
            // every path.
            File.Delete(temporaryPath);
        }
    }

    public byte[] Encode(CapturedImage image, VisionImageFileFormat format)
    {
        ArgumentNullException.ThrowIfNull(image);
        string temporaryPath = Path.Combine(
            Path.GetTempPath(),
            $"rex-halcon-{Guid.NewGuid():N}{ResolveExtension(format)}");
        try
        {
            using HObject halconImage = HalconImageConvert.ToHObject(image);
            // The format name comes from the explicit enum or, for Automatic, from the .png temp
            // path, so Automatic encodes as PNG.
            HOperatorSet.WriteImage(halconImage, ResolveFormat(format, temporaryPath), 0, temporaryPath);
            return File.ReadAllBytes(temporaryPath);
        }
        finally
        {
            File.Delete(temporaryPath);
        }
    }

    private static string ResolveFormat(VisionImageFileFormat format, string path)
    {
        return format switch
        {
            VisionImageFileFormat.Bmp => "bmp",
            VisionImageFileFormat.Jpeg => "jpeg",
            VisionImageFileFormat.Png => "png",
            VisionImageFileFormat.Tiff => "tiff",
            VisionImageFileFormat.Automatic => ResolveFormatFromPath(path),
            _ => throw new NotSupportedException($"Halcon image codec does not support encoding format {format}.")
        };
    }

    /// <summary>
    /// Matches the extension case-insensitively. Both .jpg and .jpeg map to jpeg, and a missing or
    /// unknown extension falls back to png.
    /// </summary>
    private static string ResolveFormatFromPath(string path)
    {
        return Path.GetExtension(path).ToUpperInvariant() switch
        {
            ".BMP" => "bmp",
            ".JPG" or ".JPEG" => "jpeg",
            ".TIF" or ".TIFF" => "tiff",
            _ => "png"
        };
    }

    /// <summary>
    /// Used only for temporary file names; Jpeg maps to .jpg. Any value outside the listed ones
    /// throws NotSupportedException before a file is written.
    /// </summary>
    private static string ResolveExtension(VisionImageFileFormat format)
    {
        return format switch
        {
            VisionImageFileFormat.Bmp => ".bmp",
            VisionImageFileFormat.Jpeg => ".jpg",
            VisionImageFileFormat.Tiff => ".tiff",
            VisionImageFileFormat.Automatic or VisionImageFileFormat.Png => ".png",
            _ => throw new NotSupportedException($"Halcon image codec does not support encoding format {format}.")
        };
    }
}
