/*
 * Exercises the deep-learning layer, pruning and generic shape model wrappers through the operator
 * set. Each test builds its objects from handles created with HOperatorSet and then reads
 * parameters and results back through the wrapper classes.
 */
using HalconDotNet;
using Xunit;

namespace Vision.Tests;

/// <summary>The library's deep-learning layer, pruning and generic shape model classes on the engine.</summary>
public class LibraryTests
{
    [Fact]
    public void LayersKeepTheirParametersIntoAModel()
    {
        var input = new HDlLayer("image", new HTuple(new[] { 64, 64, 1 }), "", "");
        HDlLayer convolution = input.CreateDlLayerConvolution("conv1", 3, 1, 1, 8, 1, "half_kernel_size", "relu", "bias_term", "true");

        Assert.Equal("convolution", convolution.GetDlLayerParam("type").S);
        Assert.Equal(8, convolution.GetDlLayerParam("num_kernel").I);
        Assert.Equal("true", convolution.GetDlLayerParam("bias_term").S);
        // The shape tuple comes back as boxed integers in the order it was given: width, height
        // and depth.
        Assert.Equal(new object[] { 64, 64, 1 }, input.GetDlLayerParam("shape").ToOArr());

        HOperatorSet.CreateDlModel(convolution, out HTuple modelHandle);
        var model = new HDlModel(modelHandle.IP);
        // The parameter is changed on the model's layer named "conv1", and not on the convolution
        // object.
        HDlLayer.SetDlModelLayerParam(model, "conv1", "num_kernel", 16);
        Assert.Equal(16, HDlLayer.GetDlModelLayerParam(model, "conv1", "num_kernel").I);
        // The layer object still reports 8 after the model's copy was set to 16, so the model does
        // not share parameter state with the layer it was created from.
        Assert.Equal(8, convolution.GetDlLayerParam("num_kernel").I);
        // Looking the layer up by its name "image" gives the input layer the model was built from.
        HDlLayer[] fromModel = HDlLayer.GetDlModelLayer(model, new HTuple("image"));
        Assert.Equal("input", Assert.Single(fromModel).GetDlLayerParam("type").S);
    }

    [Fact]
    public void PruningKeepsItsParametersAndCountsBatches()
    {
        var input = new HDlLayer("image", new HTuple(new[] { 8, 8, 1 }), "", "");
        HOperatorSet.CreateDlModel(input.CreateDlLayerDense("dense", 4, "", ""), out HTuple modelHandle);
        var model = new HDlModel(modelHandle.IP);
        HOperatorSet.CreateDict(out HTuple dictHandle);
        HOperatorSet.SetDictTuple(dictHandle, "percentage", 25);
        var parameters = new HDict(dictHandle.IP);

        var pruning = new HDlPrune(model, "channel", parameters);
        // This replaces the percentage of 25 that was passed in the dictionary at construction.
        pruning.SetDlPruningParam("percentage", 40.0);
        // Two calls add two batches, even though they carry three dictionaries between them, so
        // "num_batches" counts calls and not samples.
        pruning.AddDlPruningBatch(model, new[] { parameters, parameters });
        pruning.AddDlPruningBatch(model, new[] { parameters });

        Assert.Equal("channel", pruning.GetDlPruningParam("mode").S);
        Assert.Equal(40.0, pruning.GetDlPruningParam("percentage").D);
        Assert.Equal(2, pruning.GetDlPruningParam("num_batches").I);
    }

    [Fact]
    public void GenericShapeModelResultHoldsTheMatchAndItsContours()
    {
        using HImage model = Shapes.Image(Shapes.Gray(240, 200, 90, 100, 0), 240, 200);
        var rectangle = new HRegion();
        rectangle.GenRectangle1(50, 70, 130, 135);
        HOperatorSet.CreateGenericShapeModel(out HTuple modelId);
        HOperatorSet.SetGenericShapeModelParam(modelId, "min_score", 0.7);
        HOperatorSet.TrainGenericShapeModel(model.ReduceDomain(rectangle), modelId);
        using HImage search = Shapes.Image(Shapes.Gray(240, 200, 110, 120, 0.4), 240, 200);

        var result = new HGenericShapeModelResult();
        // The return value is the number of matches, here exactly one.
        Assert.Equal(1, result.FindGenericShapeModel(search, new HShapeModel(modelId.IP)));

        // The search image is the model image turned by 0.4 radians. The angle is compared to one
        // decimal place.
        Assert.Equal(0.4, result.GetGenericShapeModelResult("all", "angle").D, 1);
        Assert.True(result.GetGenericShapeModelResult(0, "score").D > 0.9);
        var contours = new HXLDCont(result.GetGenericShapeModelResultObject("all", "contours").Key);
        Assert.InRange(contours.CountObj(), 1, 3);
        // The mean gray value sampled bilinearly along contours at least 100 long must lie between
        // 100 and 140. This shows the returned contours lie on the part's edges in the search
        // image.
        Assert.InRange(search.GetGrayvalContourXld(contours.SelectShapeXld("contlength", "and", 100, 999999), "bilinear").ToOArr().Select(Convert.ToDouble).Average(), 100, 140);
    }

    [Fact]
    public void HandleOfAnotherKindIsRefused()
    {
        HOperatorSet.CreateDict(out HTuple dictHandle);

        // Building a wrapper from a handle of another kind throws, and the message names the
        // handle's actual kind.
        var error = Assert.Throws<HOperatorException>(() => new HDlLayer(dictHandle.IP));
        Assert.Contains("'dict'", error.Message);
        Assert.Throws<HOperatorException>(() => new HDlPrune(dictHandle.IP));
    }
}
