// Stand-in for the host application's vision SDK (BRAVANIA.Vision.Abstractions), which can't be
// had: the algorithm interfaces that the plug-in implements, with only the members it implements.
using BRAVANIA.Vision.Models;

namespace BRAVANIA.Vision.Abstractions;

public interface IVisionAlgorithm
{
    VisionAlgorithmDescriptor Descriptor { get; }
}

public interface IImageCodec
{
    Task<CapturedImage> LoadAsync(string path, CancellationToken cancellationToken = default);

    Task SaveAsync(CapturedImage image, string path, VisionImageFileFormat format = VisionImageFileFormat.Automatic,
        CancellationToken cancellationToken = default);

    CapturedImage Decode(ReadOnlyMemory<byte> encodedData, VisionImageFileFormat format = VisionImageFileFormat.Automatic);

    byte[] Encode(CapturedImage image, VisionImageFileFormat format);
}

public interface IImagePreprocessor
{
    CapturedImage ConvertPixelFormat(CapturedImage image, VisionImagePixelFormat pixelFormat);

    CapturedImage Threshold(CapturedImage image, double threshold, double maxValue = 255);

    CapturedImage Blur(CapturedImage image, double radiusInPixels);

    CapturedImage Crop(CapturedImage image, VisionRegion region);
}

public interface ITemplateMatcher
{
    Task<TemplateModel> CreateTemplateAsync(CapturedImage templateImage, TemplateCreateOptions options,
        CancellationToken cancellationToken = default);
}
