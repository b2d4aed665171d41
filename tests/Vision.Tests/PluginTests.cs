/*
 * Resolves the plug-in's codec, preprocessor and template matcher by interface from a container
 * that the module has filled. It then checks their results on synthetic pictures whose gray part
 * comes from Shapes.Gray and whose channel values are known, so pixel values can be computed by
 * hand.
 */
using BRAVANIA.Vision.Abstractions;
using BRAVANIA.Vision.Models;
using Plugin.Vision.Algorithm.Halcon;
using Prism.Ioc;
using Xunit;

namespace Vision.Tests;

/// <summary>The plug-in's jobs, resolved by interface from the module as the host registers it.</summary>
public class PluginTests
{
    /// <summary>
    /// Every test gets a new container, because xUnit creates a new instance of the class for each
    /// test.
    /// </summary>
    readonly ServiceProviderContainerExtension container = new();

    /// <summary>
    /// RegisterTypes runs before OnInitialized, in the same order the host uses, so any
    /// initialization can already resolve what was registered.
    /// </summary>
    public PluginTests()
    {
        var module = new HalconAlgorithmModule();
        module.RegisterTypes(container);
        module.OnInitialized(container);
    }

    static CapturedImage Picture(int width, int height, double row, double column, double angle)
    {
        byte[] gray = Shapes.Gray(width, height, row, column, angle);
        // Blue-green-red: the part's red is its gray value, green a ramp, blue constant.
        byte[] bgr = new byte[gray.Length * 3];
        for (int i = 0; i < gray.Length; i++)
        {
            // With width 60, pixel i = 65 gets blue 90, green 65 % 60 = 5 (its column), and red
            // equal to the gray value.
            bgr[i * 3] = 90;
            bgr[i * 3 + 1] = (byte)(i % width);
            bgr[i * 3 + 2] = gray[i];
        }
        return new CapturedImage { Data = bgr, Width = width, Height = height, Channels = 3, BitsPerPixel = 24, PixelFormat = VisionImagePixelFormat.Bgr24 };
    }

    [Theory]
    [InlineData(".bmp", VisionImageFileFormat.Bmp, 0)]
    [InlineData(".jpg", VisionImageFileFormat.Jpeg, 12)]
    [InlineData(".png", VisionImageFileFormat.Png, 0)]
    [InlineData(".tiff", VisionImageFileFormat.Tiff, 0)]
    public async Task CodecSavesLoadsEncodesAndDecodes(string extension, VisionImageFileFormat format, int tolerance)
    {
        var codec = container.Resolve<IImageCodec>();
        CapturedImage picture = Picture(60, 40, 20, 30, 0);
        string path = Path.Combine(Path.GetTempPath(), $"codec-{Guid.NewGuid():N}{extension}");
        try
        {
            await codec.SaveAsync(picture, path);
            CapturedImage loaded = await codec.LoadAsync(path);
            // The picture is saved as Bgr24 but loads as Rgb24, and the loaded image remembers the
            // path it came from.
            Assert.Equal((60, 40, VisionImagePixelFormat.Rgb24, path), (loaded.Width, loaded.Height, loaded.PixelFormat, loaded.SourcePath));
            // Loaded index i is channel i % 3 of RGB, which maps to BGR index i / 3 * 3 + 2 - i %
            // 3. For example, i = 0 (red) maps to picture index 2. JPEG is lossy, so it is allowed
            // a difference of up to 12.
            for (int i = 0; i < 60 * 40 * 3; i++)
                Assert.InRange(loaded.Data![i] - picture.Data![i / 3 * 3 + 2 - i % 3], -tolerance, tolerance);
        }
        finally
        {
            File.Delete(path);
        }

        // The gray round trip runs through memory only, with Encode and Decode in the given
        // format.
        var gray = new CapturedImage { Data = Shapes.Gray(60, 40, 20, 30, 0), Width = 60, Height = 40, PixelFormat = VisionImagePixelFormat.Gray8 };
        CapturedImage decoded = codec.Decode(codec.Encode(gray, format), format);
        Assert.Equal(VisionImagePixelFormat.Gray8, decoded.PixelFormat);
        Assert.All(decoded.Data!.Zip(gray.Data!), p => Assert.InRange(p.First - p.Second, -tolerance, tolerance));
    }

    [Fact]
    public void PreprocessorConvertsThresholdsBlursAndCrops()
    {
        var preprocessor = container.Resolve<IImagePreprocessor>();
        CapturedImage picture = Picture(80, 60, 30, 40, 0);

        CapturedImage gray = preprocessor.ConvertPixelFormat(picture, VisionImagePixelFormat.Gray8);
        Assert.Equal((VisionImagePixelFormat.Gray8, 80 * 60), (gray.PixelFormat, gray.Data!.Length));
        // At (30, 30) the channels are red 200, green 30 (the column) and blue 90. The weighted
        // sum is 59.8 + 17.61 + 10.26 = 87.67, which rounds to 88.
        Assert.Equal(Math.Round(0.299 * 200 + 0.587 * 30 + 0.114 * 90), gray.Data[30 * 80 + 30]);

        CapturedImage binary = preprocessor.Threshold(gray, 85, 255);
        Assert.Equal(new byte[] { 0, 255 }, binary.Data!.Distinct().Order());
        Assert.Equal(255, binary.Data![30 * 80 + 30]);
        var ramp = new CapturedImage { Data = new byte[] { 50, 150, 250 }, Width = 3, Height = 1, Channels = 1, BitsPerPixel = 8, PixelFormat = VisionImagePixelFormat.Gray8 };
        // Values above 100 become the maximum argument 200, and the rest become 0. So 250,
        // although above 200, still becomes 200.
        Assert.Equal(new byte[] { 0, 200, 200 }, preprocessor.Threshold(ramp, 100, 200).Data);

        CapturedImage blurred = preprocessor.Blur(gray, 1);
        // Pixel 0 is unchanged by the blur with radius 1. Its 3 × 3 neighbourhood would include
        // pixels outside the image.
        Assert.Equal(gray.Data[0], blurred.Data![0]);
        // The pixel at row 45, column 35 must equal the rounded mean of its 3 × 3 neighbourhood,
        // rows 44–46 and columns 34–36.
        double mean = Enumerable.Range(0, 9).Average(k => gray.Data[(44 + k / 3) * 80 + 34 + k % 3]);
        Assert.Equal(Math.Round(mean), blurred.Data[45 * 80 + 35]);
        Assert.NotEqual(gray.Data, blurred.Data);

        // The bounds are x 70, y 50, width 30 and height 20. Clipped to the 80 × 60 picture they
        // leave columns 70–79 and rows 50–59, which is 10 × 10.
        CapturedImage cropped = preprocessor.Crop(picture, new VisionRegion { Bounds = new VisionBounds(70, 50, 30, 20) });
        Assert.Equal((10, 10, VisionImagePixelFormat.Rgb24), (cropped.Width, cropped.Height, cropped.PixelFormat));
        // Byte 1 is green in both BGR and RGB order, so it compares directly with the source pixel
        // (50, 70).
        Assert.Equal(picture.Data![(50 * 80 + 70) * 3 + 1], cropped.Data![1]);
        // Bounds starting at (-10, -5) are clipped to the picture: x 0–19 and y 0–14 give a 20 ×
        // 15 crop.
        CapturedImage corner = preprocessor.Crop(picture, new VisionRegion { Bounds = new VisionBounds(-10, -5, 30, 20) });
        Assert.Equal((20, 15), (corner.Width, corner.Height));
    }

    [Fact]
    public async Task TemplateIsFoundInATurnedAndShiftedCopyUntilDisposed()
    {
        var matcher = container.Resolve<ITemplateMatcher>();
        CapturedImage template = Picture(160, 120, 60, 70, 0);
        CapturedImage scene = Picture(200, 160, 90, 110, 0.5);

        TemplateModel turning = await matcher.CreateTemplateAsync(template, new TemplateCreateOptions
        {
            AllowRotation = true,
            Region = new VisionRegion { Bounds = new VisionBounds(40, 20, 60, 80) }
        });
        MatchResult match = Assert.Single((await turning.MatchAsync(scene, new TemplateMatchOptions())).Matches);
        // The tolerance of 0.0175 radians is about one degree.
        Assert.Equal(0.5, match.Angle, 0.0175);
        // The region's centre (60, 70) is the part's centre (60, 70): it is found where the part is.
        Assert.Equal((110.0, 90.0), (Math.Round(match.X), Math.Round(match.Y)));
        Assert.True(match.Score > 0.9);

        using TemplateModel fixedAngle = await matcher.CreateTemplateAsync(template, new TemplateCreateOptions());
        // A model built without rotation misses the part turned by 0.5 radians at a score of 0.8,
        // but still finds it in the unturned template.
        Assert.Empty((await fixedAngle.MatchAsync(scene, new TemplateMatchOptions { MinScore = 0.8 })).Matches);
        Assert.Single((await fixedAngle.MatchAsync(template, new TemplateMatchOptions { MinScore = 0.8 })).Matches);

        // A second Dispose does not throw. Only later use of the model throws
        // ObjectDisposedException.
        turning.Dispose();
        turning.Dispose();
        await Assert.ThrowsAsync<ObjectDisposedException>(() => turning.MatchAsync(scene, new TemplateMatchOptions()));
    }

    [Fact]
    public async Task ChecksRefuseBadInput()
    {
        var codec = container.Resolve<IImageCodec>();
        var preprocessor = container.Resolve<IImagePreprocessor>();
        var matcher = container.Resolve<ITemplateMatcher>();
        CapturedImage picture = Picture(40, 30, 15, 20, 0);

        // A blank path gives ArgumentException, while a path naming a directory fails later, with
        // IOException.
        await Assert.ThrowsAsync<ArgumentException>(() => codec.LoadAsync(" "));
        await Assert.ThrowsAsync<IOException>(() => codec.LoadAsync(Path.GetTempPath()));
        Assert.Throws<ArgumentException>(() => codec.Decode(ReadOnlyMemory<byte>.Empty));
        // Converting to Rgb24 is refused here, which leaves Gray8 as the tested target of
        // ConvertPixelFormat.
        Assert.Throws<NotSupportedException>(() => preprocessor.ConvertPixelFormat(picture, VisionImagePixelFormat.Rgb24));
        var circle = new VisionRegion { Shape = VisionRegionShape.Circle, Bounds = new VisionBounds(0, 0, 10, 10) };
        Assert.Throws<NotSupportedException>(() => preprocessor.Crop(picture, circle));
        await Assert.ThrowsAsync<NotSupportedException>(() => matcher.CreateTemplateAsync(picture, new TemplateCreateOptions { Region = circle }));
        // x 50 lies beyond the 40-pixel width, so nothing is left to crop. This is refused rather
        // than giving an empty image.
        Assert.Throws<ArgumentOutOfRangeException>(() => preprocessor.Crop(picture, new VisionRegion { Bounds = new VisionBounds(50, 5, 10, 10) }));
    }
}
