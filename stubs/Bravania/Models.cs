// Stand-in for the host application's vision SDK (BRAVANIA.Vision.Models), which can't be had: the
// data types that the plug-in reads and fills, with only the members it uses.
namespace BRAVANIA.Vision.Models;

public enum VisionImagePixelFormat
{
    Gray8,
    Rgb24,
    Bgr24,
    Rgba32
}

public enum VisionImageFileFormat
{
    Automatic,
    Bmp,
    Jpeg,
    Png,
    Tiff
}

[Flags]
public enum VisionAlgorithmCapability
{
    None = 0,
    ImageCodec = 1,
    ImagePreprocessing = 2,
    TemplateMatching = 4
}

public enum VisionRegionShape
{
    Rectangle,
    Circle
}

/// <summary>An image buffer with what the host knows of where it came from.</summary>
public class CapturedImage
{
    public byte[]? Data { get; set; }
    public int Width { get; set; }
    public int Height { get; set; }
    public int Channels { get; set; }
    public int BitsPerPixel { get; set; }
    public VisionImagePixelFormat PixelFormat { get; set; }
    public string? SourcePath { get; set; }
    public DateTime Timestamp { get; set; }
    public string CameraId { get; set; } = string.Empty;
    public long FrameNumber { get; set; }
    public Dictionary<string, object> Metadata { get; } = new();
    public bool HasData => Data is { Length: > 0 };
}

/// <summary>Bounds of a region in pixels; Right and Bottom are X + Width and Y + Height.</summary>
public readonly record struct VisionBounds(double X, double Y, double Width, double Height)
{
    public double Right => X + Width;
    public double Bottom => Y + Height;
}

public class VisionRegion
{
    public VisionRegionShape Shape { get; init; } = VisionRegionShape.Rectangle;
    public VisionBounds Bounds { get; init; }
}

public class VisionAlgorithmDescriptor
{
    public string Id { get; init; } = string.Empty;
    public string Name { get; init; } = string.Empty;
    public string Provider { get; init; } = string.Empty;
    public VisionAlgorithmCapability Capabilities { get; init; }
    public bool RequiresLicense { get; init; }
    public IReadOnlyDictionary<string, string> Metadata { get; init; } = new Dictionary<string, string>();
}

public class TemplateCreateOptions
{
    public VisionRegion? Region { get; init; }
    public bool AllowRotation { get; init; }
    public IReadOnlyDictionary<string, object?> Parameters { get; init; } = new Dictionary<string, object?>();
}

public class TemplateMatchOptions
{
    public VisionRegion? SearchRegion { get; init; }
    public double MinScore { get; init; } = 0.5;
    public int MaxCount { get; init; } = 1;
    public double MaxOverlap { get; init; } = 0.5;
    public IReadOnlyDictionary<string, object?> Parameters { get; init; } = new Dictionary<string, object?>();
}

public class MatchResult
{
    public double X { get; init; }
    public double Y { get; init; }
    public double Angle { get; init; }
    public double Scale { get; init; }
    public double Score { get; init; }
}

public class MultiMatchResult
{
    public IReadOnlyList<MatchResult> Matches { get; init; } = Array.Empty<MatchResult>();
}

/// <summary>A template made by an ITemplateMatcher; disposing it releases what the algorithm holds.</summary>
public abstract class TemplateModel : IDisposable
{
    protected TemplateModel(VisionAlgorithmDescriptor owner, IReadOnlyDictionary<string, object?> metadata)
    {
        Owner = owner;
        Metadata = metadata;
    }

    public VisionAlgorithmDescriptor Owner { get; }

    public IReadOnlyDictionary<string, object?> Metadata { get; }

    public abstract Task<MultiMatchResult> MatchAsync(CapturedImage searchImage, TemplateMatchOptions options,
        CancellationToken cancellationToken = default);

    public abstract void Dispose();
}
