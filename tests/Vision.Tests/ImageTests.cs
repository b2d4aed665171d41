/*
 * Checks that operators on an image with a reduced domain keep to that domain, and that cloning
 * and serializing an image carry its pixels.
 */
using HalconDotNet;
using Xunit;

namespace Vision.Tests;

public class ImageTests
{
    /// <summary>A gray byte image whose pixel at (row, column) is row * 10 + column.</summary>
    static HImage Ramp(int width, int height) =>
        Shapes.Image(Enumerable.Range(0, width * height).Select(i => (byte)(i / width * 10 + i % width)).ToArray(), width, height);

    [Fact]
    public void ThresholdAndMeanImageKeepToTheReducedDomain()
    {
        using HImage image = Ramp(6, 6);
        var rectangle = new HRegion();
        rectangle.GenRectangle1(1, 1, 2, 3);
        HOperatorSet.ReduceDomain(image, rectangle, out HObject reduced);

        HOperatorSet.Threshold(reduced, out HObject region, 0, 255);
        HOperatorSet.RegionToBin(region, out HObject binary, 255, 0, 6, 6);
        byte[] mask = Shapes.Pixels(binary);
        // The rectangle covers rows 1–2 and columns 1–3, which is 2 × 3 = 6 pixels. Thresholding
        // 0–255 takes every gray value in the domain, so the region is exactly the domain.
        Assert.Equal(6, mask.Count(v => v == 255));
        Assert.Equal(255, mask[1 * 6 + 1]);
        Assert.Equal(0, mask[0]);

        HOperatorSet.MeanImage(reduced, out HObject mean, 3, 3);
        byte[] meanPixels = Shapes.Pixels(mean);
        // At (2, 2) the expected value 22 is the mean of the full 3 × 3 ramp neighbourhood over
        // rows 1–3 and columns 1–3, including row 3, which lies outside the domain.
        Assert.Equal(22, meanPixels[2 * 6 + 2]);
        // (5, 5) lies outside the domain, and the expected 55 is its ramp value 5 * 10 + 5.
        Assert.Equal(55, meanPixels[5 * 6 + 5]);
    }

    [Fact]
    public void CloneCopiesPixelsAndSerializationStoresThem()
    {
        using HImage image = Ramp(4, 3);
        using HImage copy = image.Clone();
        Assert.Equal(Shapes.Pixels(image), Shapes.Pixels(copy));

        var info = new System.Runtime.Serialization.SerializationInfo(typeof(HImage), new System.Runtime.Serialization.FormatterConverter());
        ((System.Runtime.Serialization.ISerializable)image).GetObjectData(info, default);
        byte[] data = (byte[])info.GetValue("data", typeof(byte[]))!;
        // The serialized bytes start with the width 4 as a 32-bit integer. The 4 × 3 = 12 pixel
        // bytes follow a 12-byte header.
        Assert.Equal(4, BitConverter.ToInt32(data, 0));
        Assert.Equal(Shapes.Pixels(image), data.Skip(12).Take(12).ToArray());
    }
}
