/*
 * Offers grey conversion, thresholding, mean blur and rectangular cropping on CapturedImage
 * values. Each method converts its input to a Halcon object, runs a Halcon operator and converts
 * the result back. Every result is built with the input as metadata source, so camera id, frame
 * number, source path and metadata entries follow the image through each step. Threshold and Blur
 * work on a grey version of the input, so their outputs are Gray8 whatever the input format. Crop
 * keeps the colour layout.
 */
using HalconDotNet;
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Vision.Models;

namespace Plugin.Vision.Algorithm.Halcon.Internal;

internal sealed class HalconImagePreprocessor : IImagePreprocessor, IVisionAlgorithm
{
    public VisionAlgorithmDescriptor Descriptor { get; } = new()
    {
        Id = "halcon-image-preprocessor",
        Name = "Halcon Image Preprocessor",
        Provider = "HalconDotNet",
        Capabilities = VisionAlgorithmCapability.ImagePreprocessing,
        RequiresLicense = true,
        Metadata = new Dictionary<string, string>
        {
            ["Engine"] = "HalconDotNet"
        }
    };

    public CapturedImage ConvertPixelFormat(CapturedImage image, VisionImagePixelFormat pixelFormat)
    {
        ArgumentNullException.ThrowIfNull(image);
        // Gray8 is the only accepted target. An input that is already Gray8 comes back with the
        // same pixel content.
        if (pixelFormat != VisionImagePixelFormat.Gray8)
        {
            throw new NotSupportedException(
                $"Halcon adapter currently supports conversion to Gray8 only, requested {pixelFormat}.");
        }

        using HObject gray = HalconImageConvert.ToGrayHObject(image);
        return HalconImageConvert.ToCapturedImage(gray, metadataSource: image);
    }

    public CapturedImage Threshold(CapturedImage image, double threshold, double maxValue = 255)
    {
        ArgumentNullException.ThrowIfNull(image);
        using HObject gray = HalconImageConvert.ToGrayHObject(image);
        // Pixels from threshold up to 255 form the region. RegionToBin then paints that region
        // with maxValue on a 0 background at the input's width and height.
        HOperatorSet.Threshold(gray, out HObject regions, threshold, 255);
        try
        {
            HOperatorSet.RegionToBin(regions, out HObject thresholded, maxValue, 0, image.Width, image.Height);
            try
            {
                return HalconImageConvert.ToCapturedImage(thresholded, metadataSource: image);
            }
            finally
            {
                thresholded.Dispose();
            }
        }
        finally
        {
            regions.Dispose();
        }
    }

    public CapturedImage Blur(CapturedImage image, double radiusInPixels)
    {
        ArgumentNullException.ThrowIfNull(image);
        using HObject gray = HalconImageConvert.ToGrayHObject(image);
        // The radius is rounded and floored at 0, then the square kernel side is 2r+1. So 2.6
        // gives radius 3 and a 7 by 7 mean, while 0 or a negative radius gives a 1 by 1 kernel.
        // Math.Round rounds halves to even, so 2.5 gives radius 2.
        int radius = Math.Max(0, (int)Math.Round(radiusInPixels));
        int kernel = Math.Max(1, (radius * 2) + 1);
        HOperatorSet.MeanImage(gray, out HObject blurred, kernel, kernel);
        try
        {
            return HalconImageConvert.ToCapturedImage(blurred, metadataSource: image);
        }
        finally
        {
            blurred.Dispose();
        }
    }

    public CapturedImage Crop(CapturedImage image, VisionRegion region)
    {
        ArgumentNullException.ThrowIfNull(image);
        ArgumentNullException.ThrowIfNull(region);
        if (region.Shape != VisionRegionShape.Rectangle)
        {
            throw new NotSupportedException("Halcon crop currently supports rectangle regions only.");
        }

        using HObject source = HalconImageConvert.ToHObject(image);
        // The ROI is rounded and clipped to the image. For example, with X = -10 and Width = 50 on
        // a 30-pixel-wide image, x becomes 0 and width becomes 30.
        int x = Math.Clamp((int)Math.Round(region.Bounds.X), 0, image.Width);
        int y = Math.Clamp((int)Math.Round(region.Bounds.Y), 0, image.Height);
        int width = Math.Clamp((int)Math.Round(region.Bounds.X) + (int)Math.Round(region.Bounds.Width) - x, 0, image.Width - x);
        int height = Math.Clamp((int)Math.Round(region.Bounds.Y) + (int)Math.Round(region.Bounds.Height) - y, 0, image.Height - y);
        // A ROI lying fully outside the image clips to zero width or height and is rejected here
        // instead of reaching CropPart.
        if (width <= 0 || height <= 0)
        {
            throw new ArgumentOutOfRangeException(nameof(region), "ROI does not intersect the source image.");
        }

        // CropPart takes row and column first, then width and height.
        HOperatorSet.CropPart(source, out HObject cropped, y, x, width, height);
        try
        {
            return HalconImageConvert.ToCapturedImage(cropped, metadataSource: image);
        }
        finally
        {
            cropped.Dispose();
        }
    }
}
