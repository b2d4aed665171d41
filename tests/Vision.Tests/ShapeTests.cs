/*
 * Checks shape matching on synthetic L-shaped parts drawn by Shapes.Gray. One test places a
 * contour-built model at its found pose and reads the search image along it. The other checks
 * match count, score order and polarity for a gray-value model and for a contour-built one.
 */
using HalconDotNet;
using Xunit;

namespace Vision.Tests;

public class ShapeTests
{
    const int Width = 240, Height = 200;

    /// <summary>
    /// Subpixel Canny edges (sigma 1.0, hysteresis 20/40), keeping only contours at least 10 long
    /// so short fragments stay out of a model.
    /// </summary>
    static HXLDCont Edges(HImage image) =>
        image.EdgesSubPix("canny", 1.0, 20, 40).SelectShapeXld("contlength", "and", 10, 999999);

    [Fact]
    public void ModelContoursLaidOnTheFoundPoseLieOnThePartsEdges()
    {
        using HImage model = Shapes.Image(Shapes.Gray(Width, Height, 90, 100, 0), Width, Height);
        var shapeModel = new HShapeModel();
        shapeModel.CreateShapeModelXld(Edges(model), "auto", new HTuple(0).TupleRad(), new HTuple(360).TupleRad(), "auto", "auto", "use_polarity", 5);
        using HImage search = Shapes.Image(Shapes.Gray(Width, Height, 110.4, 130.7, 0.8), Width, Height);

        search.FindShapeModel(shapeModel, new HTuple(0).TupleRad(), new HTuple(360).TupleRad(), 0.7, 1, 0.5,
            "least_squares", 0, 0.9, out HTuple row, out HTuple column, out HTuple angle, out _);
        var pose = new HHomMat2D();
        // Model contours come back around the origin (0,0) at angle 0, so this rigid map carries
        // them onto the found row, column and angle.
        pose.VectorAngleToRigid(0, 0, 0, row[0], column[0], angle[0]);
        HXLDCont placed = shapeModel.GetShapeModelContours(1).AffineTransContourXld(pose);

        Assert.Equal(1, placed.CountObj());
        double[] grays = search.GetGrayvalContourXld(placed, "bilinear").ToOArr().Select(Convert.ToDouble).ToArray();
        Assert.True(grays.Length > 100);
        // Edge points read between the background (40) and the part (200); only the rounded corners stray.
        Assert.True(grays.Count(g => g >= 80 && g <= 160) >= grays.Length * 0.9);
        // A pixel half covered by the part reads 40 + 160 * 8 / 16 = 120, which is the centre of
        // this window.
        Assert.InRange(grays.Average(), 105, 145);
    }

    [Fact]
    public void SearchKeepsToNumMatchesMinScoreAndPolarity()
    {
        byte[] first = Shapes.Gray(Width * 2, Height, 90, 100, 0);
        byte[] second = Shapes.Gray(Width * 2, Height, 100, 340, 1.2);
        // Both pictures share the background 40, so the per-pixel maximum keeps each part in its
        // place: 40 against 200 gives 200.
        byte[] both = first.Zip(second, (a, b) => (byte)Math.Max(a, b)).ToArray();
        using HImage image = Shapes.Image(both, Width * 2, Height);
        var rectangle = new HRegion();
        // At angle 0 the first part spans rows 60 to 120 and columns 80 to 125, so this box holds
        // it with a 10 pixel margin on every side.
        rectangle.GenRectangle1(50, 70, 130, 135);
        HOperatorSet.CreateShapeModel(image.ReduceDomain(rectangle), "auto", -Math.PI, 2 * Math.PI, "auto", "auto",
            "use_polarity", "auto", "auto", out HTuple modelId);

        void Find(HImage target, int numMatches, out HTuple columns, out HTuple scores) =>
            HOperatorSet.FindShapeModel(target, modelId, -Math.PI, 2 * Math.PI, 0.7, numMatches, 0.5,
                "least_squares", 0, 0.9, out _, out columns, out _, out scores);

        // Asking for zero matches returns every match scoring at least 0.7, and the turned second
        // part near column 340 must be among them.
        Find(image, 0, out HTuple columns, out HTuple scores);
        Assert.Equal(2, scores.Length);
        Assert.True(scores[0].D >= scores[1].D);
        Assert.Contains(columns.ToOArr().Select(Convert.ToDouble), c => c > 300);
        Find(image, 1, out _, out scores);
        Assert.Equal(1, scores.Length);

        using HImage inverted = Shapes.Image(both.Select(v => (byte)(255 - v)).ToArray(), Width * 2, Height);
        // Inverting swaps dark and light, so under use_polarity the gray-value model finds
        // nothing.
        Find(inverted, 0, out _, out scores);
        Assert.Equal(0, scores.Length);
        // Freed only after the last Find, which reads this handle.
        HOperatorSet.ClearShapeModel(modelId);
        var contourModel = new HShapeModel();
        contourModel.CreateShapeModelXld(Edges(image.ReduceDomain(rectangle)), "auto", -Math.PI, 2 * Math.PI, "auto", "auto", "use_polarity", 5);
        inverted.FindShapeModel(contourModel, -Math.PI, 2 * Math.PI, 0.7, 0, 0.5, "least_squares", 0, 0.9,
            out _, out _, out _, out scores);
        Assert.Equal(2, scores.Length);
    }
}
