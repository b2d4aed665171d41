// A short example of the library on an image file (bmp, jpeg, png or tiff): a tuple whose element
// changes type, a generic shape model made from the image's centre and found in the image, two
// deep-learning layers with a parameter read back, and a pruning of the model made from them.
// Usage: HalconDotNetExample <image>
using HalconDotNet;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: HalconDotNetExample <image>");
    // Exit code 2 marks a usage error, and 0 is returned on success.
    return 2;
}

var tuple = new HTuple(new[] { 1, 2, 3 });
Console.WriteLine($"tuple {tuple} is {tuple.Type}");
// Writing a string into an element of an integer tuple changes the type of the whole tuple, and
// the next line prints the new type.
tuple[1].S = "two";
Console.WriteLine($"after writing a string into element 1: {tuple} is {tuple.Type}");

HOperatorSet.ReadImage(out HObject read, args[0]);
HOperatorSet.CountChannels(read, out HTuple channels);
HObject gray = read;
// Only three-channel images are converted. Otherwise gray is the very object that was read, not a
// copy.
if (channels.I == 3)
{
    HOperatorSet.Rgb1ToGray(read, out gray);
}
// image shares gray's key, so both wrappers refer to one engine entry.
var image = new HImage(gray.Key);
HOperatorSet.GetImagePointer1(image, out _, out _, out HTuple width, out HTuple height);
var centre = new HRegion();
// This uses integer division, so a 640x480 image gives rows 120 to 360 and columns 160 to 480, the
// middle half on each axis.
centre.GenRectangle1(height.I / 4, width.I / 4, height.I * 3 / 4, width.I * 3 / 4);
HOperatorSet.CreateGenericShapeModel(out HTuple modelId);
HOperatorSet.SetGenericShapeModelParam(modelId, "num_matches", 1);
HOperatorSet.TrainGenericShapeModel(image.ReduceDomain(centre), modelId);
var result = new HGenericShapeModelResult();
int found = result.FindGenericShapeModel(image, new HShapeModel(modelId.IP));
Console.WriteLine($"generic shape model of the centre found {found} time(s) in {width}x{height} {args[0]}");
if (found > 0)
{
    // The angle comes back in radians and is printed in degrees.
    Console.WriteLine($"  row {result.GetGenericShapeModelResult(0, "row").D:F2}, column {result.GetGenericShapeModelResult(0, "column").D:F2}, "
        + $"angle {result.GetGenericShapeModelResult(0, "angle").D * 180 / Math.PI:F2} deg, score {result.GetGenericShapeModelResult(0, "score").D:F3}");
    HOperatorSet.CountObj(result.GetGenericShapeModelResultObject(0, "contours"), out HTuple contours);
    Console.WriteLine($"  {contours} model contour(s) at the found pose");
}

// The shape is width, height and one channel, which matches the gray image.
var input = new HDlLayer("image", new HTuple(new[] { width.I, height.I, 1 }), "", "");
HDlLayer convolution = input.CreateDlLayerConvolution("conv1", 3, 1, 1, 16, 1, "half_kernel_size", "relu", "", "");
Console.WriteLine($"layers: {input.GetDlLayerParam("name")} ({input.GetDlLayerParam("type")}, shape {input.GetDlLayerParam("shape")}) -> "
    + $"{convolution.GetDlLayerParam("name")} ({convolution.GetDlLayerParam("type")}, num_kernel {convolution.GetDlLayerParam("num_kernel")})");

HOperatorSet.CreateDlModel(convolution, out HTuple modelHandle);
HOperatorSet.CreateDict(out HTuple paramHandle);
HOperatorSet.SetDictTuple(paramHandle, "percentage", 20);
var model = new HDlModel(modelHandle.IP);
var pruning = new HDlPrune(model, "num_kernels", new HDict(paramHandle.IP));
// The dictionary gave 20 and this sets 30, so the percentage printed below shows which value
// holds.
pruning.SetDlPruningParam("percentage", 30.0);
HOperatorSet.CreateDict(out HTuple sample);
pruning.AddDlPruningBatch(model, new[] { new HDict(sample.IP) });
Console.WriteLine($"pruning: mode {pruning.GetDlPruningParam("mode")}, percentage {pruning.GetDlPruningParam("percentage")}, "
    + $"{pruning.GetDlPruningParam("num_batches")} batch(es) added");
return 0;
