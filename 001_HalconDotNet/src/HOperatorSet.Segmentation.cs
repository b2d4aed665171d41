using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// Add training data for MLP.
    /// </summary>
    /// <param name="image">
    /// Object: Training image
    /// </param>
    /// <param name="classRegions">
    /// Object: Training regions
    /// </param>
    /// <param name="MLPHandle">
    /// Class Id: Handle of MLP to be trained. Constraints: (MLPHandle&gt;=0)
    /// </param>
    public static void AddSamplesImageClassMlp(HalconDotNet.HObject image, HalconDotNet.HObject classRegions, HalconDotNet.HTuple MLPHandle)
    {
      // The number passed to PreCall selects the native operator. Each wrapper uses its own
      // number, so copying a method body without changing it silently calls the wrong operator.
      IntPtr proc = HalconAPI.PreCall( 436 );
      // Object inputs are numbered from 1 and control tuples from 0. The two sets are separate, so
      // slot 1 here does not clash with a control slot 1 elsewhere.
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 2, classRegions );
      // The handle goes in as an ordinary control tuple. The call does not change or release it,
      // so the caller keeps owning it.
      HalconAPI.Store( proc, 0, MLPHandle );
      // Nothing is read back, so the status from the call goes straight to PostCall.
      int err = HalconAPI.CallProcedure(proc);
      // Each input tuple is unpinned only after CallProcedure has returned. Unpinning earlier
      // would let the tuple move while native code may still read it.
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.PostCall( proc, err );
      // GC.KeepAlive keeps the managed wrappers reachable until after the native call. Without it,
      // the collector could finalize them mid-call and release the native objects being read.
      GC.KeepAlive( image );
      GC.KeepAlive( classRegions );
    }

    /// <summary>
    /// Compute a minimum enclosing ball in N-dimensions for normal (uni-modal) training data.
    /// </summary>
    /// <param name="foreground">
    /// Object: Foreground
    /// </param>
    /// <param name="background">
    /// Object: Background
    /// </param>
    /// <param name="image">
    /// Object: Image
    /// </param>
    /// <param name="metric">
    /// Input control parameter: Default = 'absolute'
    /// List of values: 'absolute', 'rectangle1' ,'rectangle2'
    /// </param>
    /// <param name="distance">
    /// Input control parameter: Default = 0
    /// Suggested values: 0, 8, 16, 32 ,48, 64 , 80, 96, 112, 128
    /// </param>
    /// <param name="minNumberPercent">
    /// Input control parameter: Default = 0.1
    /// Typical range of values: 0.0  &lt;= minNumberPercent &lt;= 0.9
    /// Minimum increment: 0.01
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="radius">
    /// Output control parameter
    /// Minimum increment: 0.01
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="center">
    /// Output control parameter
    /// </param>
    /// <param name="quality">
    /// Output control parameter
    /// Number of elements: 2
    /// </param>
    public static void LearnNdimNorm(HalconDotNet.HObject foreground, HalconDotNet.HObject background, HalconDotNet.HObject image, HalconDotNet.HTuple metric, HalconDotNet.HTuple distance, 
      HalconDotNet.HTuple minNumberPercent, out HalconDotNet.HTuple radius, out HalconDotNet.HTuple center, out HalconDotNet.HTuple quality)
    {
      // The three image objects take object slots 1 to 3, and metric, distance and
      // minNumberPercent take control slots 0 to 2. The order must match the operator's parameter
      // order.
      IntPtr proc = HalconAPI.PreCall( 437 );
      HalconAPI.Store( proc, 1, foreground );
      HalconAPI.Store( proc, 2, background );
      HalconAPI.Store( proc, 3, image );
      HalconAPI.Store( proc, 0, metric );
      HalconAPI.Store( proc, 1, distance );
      HalconAPI.Store( proc, 2, minNumberPercent );
      // Every output control slot is initialized before the call so the native side has somewhere
      // to write. This wrapper uses slots 0, 1 and 2 for radius, center and quality.
      HalconAPI.InitOCT( proc, 0 );
      HalconAPI.InitOCT( proc, 1 );
      HalconAPI.InitOCT( proc, 2 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(metric);
      HalconAPI.UnpinTuple(distance);
      HalconAPI.UnpinTuple(minNumberPercent);
      // Each LoadNew receives the error so far and returns the updated one. The chain carries a
      // failure from the call or any earlier load through to PostCall. The outputs are requested
      // as DOUBLE, so callers receive floating-point tuples.
      err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out radius);
      err = HTuple.LoadNew( proc, 1, HTupleType.DOUBLE, err, out center);
      // quality is documented as two elements. It is loaded like the others, without a length
      // check here.
      err = HTuple.LoadNew( proc, 2, HTupleType.DOUBLE, err, out quality);
      // PostCall comes after all outputs are loaded, so the results are copied out before the call
      // context is finished with.
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( foreground );
      GC.KeepAlive( background );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Add new training data to an N-dimensional box classifier.
    /// </summary>
    /// <param name="foreground">
    /// Object: Foreground
    /// </param>
    /// <param name="background">
    /// Object: Background
    /// </param>
    /// <param name="multiChannelImage">
    /// Object: Multi-channel image
    /// </param>
    /// <param name="classifHandle">
    /// Class Id: Classifier handle Constraints: (classifHandle&gt;=0)
    /// </param>
    public static void LearnNdimBox(HalconDotNet.HObject foreground, HalconDotNet.HObject background, HalconDotNet.HObject multiChannelImage, HalconDotNet.HTuple classifHandle)
    {
      IntPtr proc = HalconAPI.PreCall( 438 );
      HalconAPI.Store( proc, 1, foreground );
      HalconAPI.Store( proc, 2, background );
      HalconAPI.Store( proc, 3, multiChannelImage );
      // The classifier handle is the only control input. Training data goes into the native
      // classifier, and nothing is returned to managed code.
      HalconAPI.Store( proc, 0, classifHandle );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( foreground );
      GC.KeepAlive( background );
      GC.KeepAlive( multiChannelImage );
    }

    /// <summary>
    /// Classify image(s) with a classifier in N-dimensions.
    /// </summary>
    /// <param name="multiChannelImage">
    /// Object: Multi-channel image
    /// </param>
    /// <param name="regions">
    /// Object: Classified pixels
    /// </param>
    /// <param name="classifHandle">
    /// Class Id: Classifier handle Constraints: (classifHandle&gt;=0)
    /// </param>
    public static void ClassNdimBox(HalconDotNet.HObject multiChannelImage, out HalconDotNet.HObject regions, HalconDotNet.HTuple classifHandle)
    {
      IntPtr proc = HalconAPI.PreCall( 439 );
      HalconAPI.Store( proc, 1, multiChannelImage );
      HalconAPI.Store( proc, 0, classifHandle );
      // For object results, output slot 1 is initialized. The index matches the slot read back by
      // LoadNew below.
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      // The out region is always assigned, even on error, because C# requires out parameters to be
      // set. Whether it holds anything useful depends on err, which PostCall then handles.
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( multiChannelImage );
    }

    /// <summary>
    /// Classify a nD vector in N-dimensional space with a minimum distance classifier in order to detect anomalies in a multi-channel image..
    /// </summary>
    /// <param name="multiChannelImage">
    /// Object: Multi-channel image
    /// </param>
    /// <param name="regions">
    /// Object: Classified pixels
    /// </param>
    /// <param name="metric">
    /// Input control parameter: Default = 'absolute'
    /// List of values: 'absolute', 'rectangle1' ,'rectangle2'
    /// </param>
    /// <param name="singleMultiple">
    /// Input control parameter: Default = 'true'
    /// List of values: 'false', 'true'
    /// </param>
    /// <param name="radius">
    /// Input control parameter
    /// Typical range of values: 1  &lt;= radius &lt;= 100
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="center">
    /// Input control parameter
    /// </param>
    public static void ClassNdimNorm(HalconDotNet.HObject multiChannelImage, out HalconDotNet.HObject regions, HalconDotNet.HTuple metric, HalconDotNet.HTuple singleMultiple, HalconDotNet.HTuple radius, 
      HalconDotNet.HTuple center)
    {
      IntPtr proc = HalconAPI.PreCall( 440 );
      HalconAPI.Store( proc, 1, multiChannelImage );
      HalconAPI.Store( proc, 0, metric );
      HalconAPI.Store( proc, 1, singleMultiple );
      HalconAPI.Store( proc, 2, radius );
      // center is passed unchanged. Its length has to fit the image channel count, which the
      // native operator checks, not this wrapper.
      HalconAPI.Store( proc, 3, center );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(metric);
      HalconAPI.UnpinTuple(singleMultiple);
      HalconAPI.UnpinTuple(radius);
      HalconAPI.UnpinTuple(center);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( multiChannelImage );
    }

    /// <summary>
    /// Perform supervised classification based on 2D features.
    /// </summary>
    /// <param name="imageCol">
    /// Object: Image of column coordinates
    /// </param>
    /// <param name="imageRow">
    /// Object: Image of row coordinates
    /// </param>
    /// <param name="featureSpace">
    /// Object: 2D feature space
    /// </param>
    /// <param name="regionClass2Dim">
    /// Object: Classified regions
    /// </param>
    public static void Class2dimSup(HalconDotNet.HObject imageCol, HalconDotNet.HObject imageRow, HalconDotNet.HObject featureSpace, out HalconDotNet.HObject regionClass2Dim)
    {
      IntPtr proc = HalconAPI.PreCall( 441 );
      HalconAPI.Store( proc, 1, imageCol );
      HalconAPI.Store( proc, 2, imageRow );
      HalconAPI.Store( proc, 3, featureSpace );
      // This operator takes only objects, so there are no tuples to unpin after the call.
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out regionClass2Dim);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( imageCol );
      GC.KeepAlive( imageRow );
      // All three inputs are kept alive. Dropping any one of them would let its native image be
      // released while it may still be in use.
      GC.KeepAlive( featureSpace );
    }

    /// <summary>
    /// Perform unsupervised classification of a 2D feature space.
    /// </summary>
    /// <param name="image1">
    /// Object: Image of object features channel 1
    /// </param>
    /// <param name="image2">
    /// Object: Image of object features channel 2
    /// </param>
    /// <param name="classes">
    /// Object: Classified object features
    /// </param>
    /// <param name="threshold">
    /// Input control parameter: Default = 100
    /// Suggested values: 30, 60, 90, 120
    /// </param>
    /// <param name="numClasses">
    /// Input control parameter: Default = 16
    /// Suggested values: 4, 8, 16, 32, 64
    /// </param>
    public static void Class2dimUnsup(HalconDotNet.HObject image1, HalconDotNet.HObject image2, out HalconDotNet.HObject classes, HalconDotNet.HTuple threshold, HalconDotNet.HTuple numClasses)
    {
      IntPtr proc = HalconAPI.PreCall( 442 );
      HalconAPI.Store( proc, 1, image1 );
      HalconAPI.Store( proc, 2, image2 );
      // threshold and numClasses take control slots 0 and 1 in that order. Swapping the Store
      // calls would swap their meaning on the native side.
      HalconAPI.Store( proc, 0, threshold );
      HalconAPI.Store( proc, 1, numClasses );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(threshold);
      HalconAPI.UnpinTuple(numClasses);
      err = HObject.LoadNew( proc, 1, err, out classes);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image1 );
      GC.KeepAlive( image2 );
    }

    /// <summary>
    /// Inspect gray value differences between an image and a reference image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="pattern">
    /// Object: Pattern image
    /// </param>
    /// <param name="selected">
    /// Object: Regions with suspected places
    /// </param>
    /// <param name="mode">
    /// Input control parameter: Default = 'light_dark'
    /// List of values: 'dark', 'dark_equal', 'equal', 'light', 'light_dark', 'light_dark_equal', 'light_equal' ,'not_equal'
    /// </param>
    /// <param name="diffLowerBound">
    /// Input control parameter: Default = -20
    /// </param>
    /// <param name="diffUpperBound">
    /// Input control parameter: Default = 20
    /// </param>
    /// <param name="grayOffset">
    /// Input control parameter: Default = 128
    /// </param>
    /// <param name="addRow">
    /// Input control parameter: Default = 5
    /// </param>
    /// <param name="addCol">
    /// Input control parameter: Default = 5
    /// </param>
    public static void CheckDifference(HalconDotNet.HObject image, HalconDotNet.HObject pattern, out HalconDotNet.HObject selected, HalconDotNet.HTuple mode, HalconDotNet.HTuple diffLowerBound, 
      HalconDotNet.HTuple diffUpperBound, HalconDotNet.HTuple grayOffset, HalconDotNet.HTuple addRow, HalconDotNet.HTuple addCol)
    {
      IntPtr proc = HalconAPI.PreCall( 443 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 2, pattern );
      // Six control values fill slots 0 to 5 in order. With the defaults, differences between -20
      // and 20 are treated according to mode, and grayOffset is 128.
      HalconAPI.Store( proc, 0, mode );
      HalconAPI.Store( proc, 1, diffLowerBound );
      HalconAPI.Store( proc, 2, diffUpperBound );
      HalconAPI.Store( proc, 3, grayOffset );
      HalconAPI.Store( proc, 4, addRow );
      HalconAPI.Store( proc, 5, addCol );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(diffLowerBound);
      HalconAPI.UnpinTuple(diffUpperBound);
      HalconAPI.UnpinTuple(grayOffset);
      HalconAPI.UnpinTuple(addRow);
      HalconAPI.UnpinTuple(addCol);
      err = HObject.LoadNew( proc, 1, err, out selected);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
      GC.KeepAlive( pattern );
    }

    /// <summary>
    /// Automatically select a suitable threshold for the segmentation of scanned characters.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="histoRegion">
    /// Object: Local mean region parameters
    /// </param>
    /// <param name="characters">
    /// Object: Character regions
    /// </param>
    /// <param name="sigma">
    /// Input control parameter: Default = 0.8
    /// Suggested values: 0.5, 0.8, 1.0, 1.2, 1.5, 2.0
    /// </param>
    /// <param name="percent">
    /// Input control parameter: Default = 95
    /// </param>
    /// <param name="threshold">
    /// Output control parameter
    /// </param>
    public static void CharThreshold(HalconDotNet.HObject image, HalconDotNet.HObject histoRegion, out HalconDotNet.HObject characters, HalconDotNet.HTuple sigma, HalconDotNet.HTuple percent, 
      out HalconDotNet.HTuple threshold)
    {
      IntPtr proc = HalconAPI.PreCall( 444 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 2, histoRegion );
      HalconAPI.Store( proc, 0, sigma );
      HalconAPI.Store( proc, 1, percent );
      // Object output slot 1 and control output slot 0 are both initialized. The indices differ
      // because object and control outputs are numbered separately.
      HalconAPI.InitOCT( proc, 1 );
      HalconAPI.InitOCT( proc, 0 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(percent);
      err = HObject.LoadNew( proc, 1, err, out characters);
      // The threshold is requested as INTEGER, so callers get a whole-number tuple rather than a
      // double.
      err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out threshold);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
      GC.KeepAlive( histoRegion );
    }

    /// <summary>
    /// Convert a label image into an image array of regions.
    /// </summary>
    /// <param name="labelImage">
    /// Object: Label image
    /// </param>
    /// <param name="regions">
    /// Object: Region array
    /// </param>
    public static void LabelToRegion(HalconDotNet.HObject labelImage, out HalconDotNet.HObject regions)
    {
      IntPtr proc = HalconAPI.PreCall( 445 );
      HalconAPI.Store( proc, 1, labelImage );
      // Only one object output is needed. The native side decides how many regions the returned
      // object holds, one per label.
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( labelImage );
    }

    /// <summary>
    /// Suppress non-maxima with respect to directions of 8 neighbors.
    /// </summary>
    /// <param name="imgAmp">
    /// Object: Gray value image
    /// </param>
    /// <param name="imageResult">
    /// Object: Result image
    /// </param>
    /// <param name="mode">
    /// Input control parameter: Default = 'max_abs'
    /// List of values: 'max_abs', 'min_abs'
    /// </param>
    public static void NonmaxSuppressionAmp(HalconDotNet.HObject imgAmp, out HalconDotNet.HObject imageResult, HalconDotNet.HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall( 446 );
      HalconAPI.Store( proc, 1, imgAmp );
      HalconAPI.Store( proc, 0, mode );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      err = HObject.LoadNew( proc, 1, err, out imageResult);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( imgAmp );
    }

    /// <summary>
    /// Suppress non-maximum pixels of an amplitude image  with respect to a given direction .
    /// </summary>
    /// <param name="imgAmp">
    /// Object: Amplitude (gray value) image
    /// </param>
    /// <param name="imgDir">
    /// Object: Direction image (e.g., result of sobel_dir)
    /// </param>
    /// <param name="imageResult">
    /// Object: Result of non-maximum suppression
    /// </param>
    /// <param name="mode">
    /// Input control parameter: Default = 'max_abs'
    /// List of values: 'max_abs', 'min_abs'
    /// </param>
    public static void NonmaxSuppressionDir(HalconDotNet.HObject imgAmp, HalconDotNet.HObject imgDir, out HalconDotNet.HObject imageResult, HalconDotNet.HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall( 447 );
      HalconAPI.Store( proc, 1, imgAmp );
      // The direction image must be the second object input. Its order relative to imgAmp matters
      // because both are images.
      HalconAPI.Store( proc, 2, imgDir );
      HalconAPI.Store( proc, 0, mode );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      err = HObject.LoadNew( proc, 1, err, out imageResult);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( imgAmp );
      GC.KeepAlive( imgDir );
    }

    /// <summary>
    /// Find connected components using hysteresis threshold.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regionHysteresis">
    /// Object: Segmented regions
    /// </param>
    /// <param name="low">
    /// Input control parameter: Default = 20.0
    /// Suggested values: 1.0, 4.0, 8.0, 20.0, 60.0, 100.0, 200.0
    /// Minimum increment: 1.0
    /// Recommended increment: 1.0
    /// </param>
    /// <param name="high">
    /// Input control parameter: Default = 40.0
    /// Suggested values: 2.0, 8.0, 16.0, 30.0, 40.0, 75.0, 120.0, 250.0
    /// Minimum increment: 1.0
    /// Recommended increment: 1.0
    /// </param>
    /// <param name="maxLength">
    /// Input control parameter: Default = 100
    /// Suggested values: 10, 100, 200
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    public static void HysteresisThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject regionHysteresis, HalconDotNet.HTuple low, HalconDotNet.HTuple high, HalconDotNet.HTuple maxLength)
    {
      IntPtr proc = HalconAPI.PreCall( 448 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, low );
      HalconAPI.Store( proc, 1, high );
      // low, high and maxLength go to slots 0 to 2. With the defaults, low is 20.0, high is 40.0
      // and maxLength is 100.
      HalconAPI.Store( proc, 2, maxLength );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(low);
      HalconAPI.UnpinTuple(high);
      HalconAPI.UnpinTuple(maxLength);
      err = HObject.LoadNew( proc, 1, err, out regionHysteresis);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Binary threshold an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="region">
    /// Object: Resulting region
    /// </param>
    /// <param name="method">
    /// Input control parameter: Default = 'max_separability'
    /// List of values: 'max_separability', 'smooth_histo' ,'prewitt'
    /// </param>
    /// <param name="lightDark">
    /// Input control parameter: Default = 'dark'
    /// List of values: 'light', 'dark'
    /// </param>
    /// <param name="usedThreshold">
    /// Output control parameter
    /// </param>
    public static void BinaryThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject region, HalconDotNet.HTuple method, HalconDotNet.HTuple lightDark, out HalconDotNet.HTuple usedThreshold)
    {
      IntPtr proc = HalconAPI.PreCall( 449 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, method );
      HalconAPI.Store( proc, 1, lightDark );
      HalconAPI.InitOCT( proc, 1 );
      // Both outputs are initialized before the call: the region in object slot 1 and the chosen
      // threshold in control slot 0.
      HalconAPI.InitOCT( proc, 0 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(lightDark);
      err = HObject.LoadNew( proc, 1, err, out region);
      // This LoadNew names no type, so usedThreshold keeps whatever type the native operator
      // returns.
      err = HTuple.LoadNew( proc, 0, err, out usedThreshold);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Locally threshold an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input multichannel image
    /// </param>
    /// <param name="region">
    /// Object: Resulting region
    /// </param>
    /// <param name="method">
    /// Input control parameter: Default = 'adapted_std_deviation'
    /// List of values: 'adapted_std_deviation', 'auto_bimodal', 'auto_min_max', 'bernsen', 'contrast', 'max_contrast', 'niblack', 'std_deviation', 'auto_two_peaks', 'sauvola', 'mean'
    /// </param>
    /// <param name="lightDark">
    /// Input control parameter: Default = 'dark'
    /// List of values: 'light', 'dark'
    /// </param>
    /// <param name="genParamName">
    /// Input control parameter: Default = []
    /// List of values: 'fill_numerical_tolerance', 'filter_size_factor', 'k', 'kernel_multiplier', 'kernel_size', 'max_kernel_size', 'no_threshold_result', 'percentage', 'semi_local_mean', 'std_dev_offset'
    /// </param>
    /// <param name="genParamValue">
    /// Input control parameter: Constraints: (length(genParamValue)&gt;1) || (genParamValue=-1)
    /// </param>
    public static void LocalThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject region, HalconDotNet.HTuple method, HalconDotNet.HTuple lightDark, HalconDotNet.HTuple genParamName, 
      HalconDotNet.HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall( 450 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, method );
      HalconAPI.Store( proc, 1, lightDark );
      HalconAPI.Store( proc, 2, genParamName );
      // genParamName and genParamValue are stored as separate tuples, so pairing each name with
      // its value is left to their element order. An empty name tuple is the documented default.
      HalconAPI.Store( proc, 3, genParamValue );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(lightDark);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HObject.LoadNew( proc, 1, err, out region);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Perform a variation-model-based threshold.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="region">
    /// Object: Resulting region
    /// </param>
    /// <param name="maskWidth">
    /// Input control parameter: Default = 5
    /// Suggested values: 1, 3, 5, 7, 9, 13, 21, 31, 51
    /// Typical range of values: 1  &lt;= maskWidth &lt;= 51
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="maskHeight">
    /// Input control parameter: Default = 5
    /// Suggested values: 1, 3, 5, 7, 9, 13, 21, 31, 51
    /// Typical range of values: 1  &lt;= maskHeight &lt;= 51
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="stdDevScale">
    /// Input control parameter: Default = 2
    /// Suggested values: 0, 1, 2, 3, 4, 5
    /// Typical range of values: 0  &lt;= stdDevScale &lt;= 10
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="absThreshold">
    /// Input control parameter: Default = 4
    /// Suggested values: 0, 1, 2, 4, 8, 16, 32
    /// Typical range of values: 0  &lt;= absThreshold &lt;= 64
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="lightDark">
    /// Input control parameter: Default = 'dark'
    /// List of values: 'light', 'dark'
    /// </param>
    public static void VarThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject region, HalconDotNet.HTuple maskWidth, HalconDotNet.HTuple maskHeight, HalconDotNet.HTuple stdDevScale, 
      HalconDotNet.HTuple absThreshold, HalconDotNet.HTuple lightDark)
    {
      IntPtr proc = HalconAPI.PreCall( 451 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, maskWidth );
      HalconAPI.Store( proc, 1, maskHeight );
      HalconAPI.Store( proc, 2, stdDevScale );
      HalconAPI.Store( proc, 3, absThreshold );
      // The mask size, scale, absolute threshold and polarity take slots 0 to 4. A 5 by 5 mask
      // with stdDevScale 2 and absThreshold 4 are the defaults.
      HalconAPI.Store( proc, 4, lightDark );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskWidth);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(stdDevScale);
      HalconAPI.UnpinTuple(absThreshold);
      HalconAPI.UnpinTuple(lightDark);
      err = HObject.LoadNew( proc, 1, err, out region);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Dynamically combine two gray value images and select region(s).
    /// </summary>
    /// <param name="origImage">
    /// Object: Original gray value image
    /// </param>
    /// <param name="thresholdImage">
    /// Object: Threshold image
    /// </param>
    /// <param name="regionDynThresh">
    /// Object: Resulting region
    /// </param>
    /// <param name="offset">
    /// Input control parameter: Default = 20
    /// Suggested values: 10, 20, 30, 50, 70
    /// </param>
    /// <param name="lightDark">
    /// Input control parameter: Default = 'dark'
    /// List of values: 'light', 'dark'
    /// </param>
    public static void DynThreshold(HalconDotNet.HObject origImage, HalconDotNet.HObject thresholdImage, out HalconDotNet.HObject regionDynThresh, HalconDotNet.HTuple offset, HalconDotNet.HTuple lightDark)
    {
      IntPtr proc = HalconAPI.PreCall( 452 );
      HalconAPI.Store( proc, 1, origImage );
      // The threshold image is object slot 2 and the original image is slot 1. Reversing them
      // compares the wrong images without any error.
      HalconAPI.Store( proc, 2, thresholdImage );
      HalconAPI.Store( proc, 0, offset );
      HalconAPI.Store( proc, 1, lightDark );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(offset);
      HalconAPI.UnpinTuple(lightDark);
      err = HObject.LoadNew( proc, 1, err, out regionDynThresh);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( origImage );
      GC.KeepAlive( thresholdImage );
    }

    /// <summary>
    /// Select a gray value range from an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="region">
    /// Object: Selected pixels
    /// </param>
    /// <param name="minGray">
    /// Input control parameter: Default = 90
    /// Suggested values: 0, 40, 90, 128
    /// </param>
    /// <param name="maxGray">
    /// Input control parameter: Default = 200
    /// Suggested values: 128, 150, 200, 255
    /// </param>
    public static void Threshold(HalconDotNet.HObject image, out HalconDotNet.HObject region, HalconDotNet.HTuple minGray, HalconDotNet.HTuple maxGray)
    {
      IntPtr proc = HalconAPI.PreCall( 453 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, minGray );
      // minGray and maxGray are passed unchecked. Any ordering requirement between them is
      // enforced by the native operator, if at all.
      HalconAPI.Store( proc, 1, maxGray );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(minGray);
      HalconAPI.UnpinTuple(maxGray);
      err = HObject.LoadNew( proc, 1, err, out region);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Extract subpixel precision threshold isolines.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="border">
    /// Object: Resulting XLD
    /// </param>
    /// <param name="threshold">
    /// Input control parameter: Default = 128
    /// Suggested values: 0, 32, 50, 90, 128, 200, 255
    /// Typical range of values: 0  &lt;= threshold &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    public static void ThresholdSubPix(HalconDotNet.HObject image, out HalconDotNet.HObject border, HalconDotNet.HTuple threshold)
    {
      IntPtr proc = HalconAPI.PreCall( 454 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, threshold );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(threshold);
      // The result is returned as an XLD object through the same object-output path as regions.
      err = HObject.LoadNew( proc, 1, err, out border);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Multi-channel  region growing segmentation.
    /// </summary>
    /// <param name="multiChannelImage">
    /// Object: Multi-channel image
    /// </param>
    /// <param name="regions">
    /// Object: Segmented regions
    /// </param>
    /// <param name="metric">
    /// Input control parameter: Default = 'absolute'
    /// List of values: 'absolute', 'rectangle1' ,'rectangle2'
    /// </param>
    /// <param name="minTolerance">
    /// Input control parameter: Default = 0
    /// Typical range of values: 0  &lt;= minTolerance &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="maxTolerance">
    /// Input control parameter: Default = 0
    /// Typical range of values: 3  &lt;= maxTolerance &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="minSize">
    /// Input control parameter: Default = 1
    /// Suggested values: 0, 1, 10, 100
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    public static void RegiongrowingN(HalconDotNet.HObject multiChannelImage, out HalconDotNet.HObject regions, HalconDotNet.HTuple metric, HalconDotNet.HTuple minTolerance, HalconDotNet.HTuple maxTolerance, 
      HalconDotNet.HTuple minSize)
    {
      IntPtr proc = HalconAPI.PreCall( 455 );
      // metric, both tolerances and minSize are controls 0 to 3. With defaults of 0 for both
      // tolerances and 1 for minSize, the documented typical range for maxTolerance starts at 3.
      HalconAPI.Store( proc, 1, multiChannelImage );
      HalconAPI.Store( proc, 0, metric );
      HalconAPI.Store( proc, 1, minTolerance );
      HalconAPI.Store( proc, 2, maxTolerance );
      HalconAPI.Store( proc, 3, minSize );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(metric);
      HalconAPI.UnpinTuple(minTolerance);
      HalconAPI.UnpinTuple(maxTolerance);
      HalconAPI.UnpinTuple(minSize);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( multiChannelImage );
    }

    /// <summary>
    /// Segment an image using a region growing method.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regions">
    /// Object: Segmented regions
    /// </param>
    /// <param name="rasterHeight">
    /// Input control parameter: Default = 60
    /// Suggested values: 30, 50, 60, 100, 200
    /// Typical range of values: 1  &lt;= rasterHeight
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="rasterWidth">
    /// Input control parameter: Default = 5
    /// Suggested values: 4, 5, 6 ,7 ,8 ,9 ,10
    /// Typical range of values: 1  &lt;= rasterWidth
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="tolerance">
    /// Input control parameter: Default = 15
    /// Suggested values: 5, 10, 15, 25
    /// Typical range of values: 3  &lt;= tolerance &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="minSize">
    /// Input control parameter: Default = 100
    /// Suggested values: 100, 1000, 10000, 100000
    /// Typical range of values: 1  &lt;= minSize &lt;= 1000000
    /// </param>
    public static void Regiongrowing(HalconDotNet.HObject image, out HalconDotNet.HObject regions, HalconDotNet.HTuple rasterHeight, HalconDotNet.HTuple rasterWidth, HalconDotNet.HTuple tolerance, 
      HalconDotNet.HTuple minSize)
    {
      IntPtr proc = HalconAPI.PreCall( 456 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, rasterHeight );
      HalconAPI.Store( proc, 1, rasterWidth );
      HalconAPI.Store( proc, 2, tolerance );
      HalconAPI.Store( proc, 3, minSize );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(rasterHeight);
      HalconAPI.UnpinTuple(rasterWidth);
      HalconAPI.UnpinTuple(tolerance);
      HalconAPI.UnpinTuple(minSize);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Compute the segmentation of an image with mean value operator.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regions">
    /// Object: Segmented regions of maximum number SmallestIndex
    /// </param>
    /// <param name="startRows">
    /// Input control parameter
    /// </param>
    /// <param name="startColumns">
    /// Input control parameter
    /// </param>
    /// <param name="tolerance">
    /// Input control parameter: Default = 15
    /// Suggested values: 5, 10, 15, 25
    /// Typical range of values: 3  &lt;= tolerance &lt;= 255
    /// </param>
    /// <param name="minSize">
    /// Input control parameter: Default = 100
    /// Suggested values: 100, 1000, 10000, 100000
    /// Typical range of values: 1  &lt;= minSize &lt;= 1000000
    /// </param>
    public static void RegiongrowingMean(HalconDotNet.HObject image, out HalconDotNet.HObject regions, HalconDotNet.HTuple startRows, HalconDotNet.HTuple startColumns, HalconDotNet.HTuple tolerance, 
      HalconDotNet.HTuple minSize)
    {
      IntPtr proc = HalconAPI.PreCall( 457 );
      HalconAPI.Store( proc, 1, image );
      // startRows and startColumns are separate tuples. Seed points are matched by position, so
      // both tuples need the same order.
      HalconAPI.Store( proc, 0, startRows );
      HalconAPI.Store( proc, 1, startColumns );
      HalconAPI.Store( proc, 2, tolerance );
      HalconAPI.Store( proc, 3, minSize );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(startRows);
      HalconAPI.UnpinTuple(startColumns);
      HalconAPI.UnpinTuple(tolerance);
      HalconAPI.UnpinTuple(minSize);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Select regions in an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regions">
    /// Object: Selected regions
    /// </param>
    /// <param name="mode">
    /// Input control parameter: Default = 'dark'
    /// List of values: 'light', 'dark'
    /// </param>
    /// <param name="minGray">
    /// Input control parameter: Default = 90
    /// Suggested values: 0, 40, 90, 128
    /// </param>
    /// <param name="maxGray">
    /// Input control parameter: Default = 200
    /// Suggested values: 128, 150, 200, 255
    /// </param>
    public static void Pouring(HalconDotNet.HObject image, out HalconDotNet.HObject regions, HalconDotNet.HTuple mode, HalconDotNet.HTuple minGray, HalconDotNet.HTuple maxGray)
    {
      IntPtr proc = HalconAPI.PreCall( 458 );
      HalconAPI.Store( proc, 1, image );
      // mode comes before minGray and maxGray in control slot 0, unlike Threshold, where minGray
      // is slot 0.
      HalconAPI.Store( proc, 0, mode );
      HalconAPI.Store( proc, 1, minGray );
      HalconAPI.Store( proc, 2, maxGray );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(minGray);
      HalconAPI.UnpinTuple(maxGray);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Segment an image with the watersheds algorithm.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="basins">
    /// Object: Basins in the input image
    /// </param>
    /// <param name="threshold">
    /// Input control parameter: Default = 10
    /// Suggested values: 2, 5, 10, 20, 40, 80, 100, 200
    /// Typical range of values: 0  &lt;= threshold &lt;= 10000
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    public static void WatershedsThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject basins, HalconDotNet.HTuple threshold)
    {
      IntPtr proc = HalconAPI.PreCall( 459 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, threshold );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(threshold);
      err = HObject.LoadNew( proc, 1, err, out basins);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Segment an image with the watersheds algorithm.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="basins">
    /// Object: Basins in the input image
    /// </param>
    /// <param name="watersheds">
    /// Object: Watersheds (separating borders) in the input image
    /// </param>
    public static void Watersheds(HalconDotNet.HObject image, out HalconDotNet.HObject basins, out HalconDotNet.HObject watersheds)
    {
      IntPtr proc = HalconAPI.PreCall( 460 );
      HalconAPI.Store( proc, 1, image );
      // Two object outputs are used, slots 1 and 2, for basins and watersheds. Both must be
      // initialized before the call.
      HalconAPI.InitOCT( proc, 1 );
      HalconAPI.InitOCT( proc, 2 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out basins);
      // The second load receives the error from the first, so a failure in loading basins still
      // reaches PostCall.
      err = HObject.LoadNew( proc, 2, err, out watersheds);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find pixels with a zero-crossing in the second derivative of their gray values and return them as segmented regions.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regionCrossing">
    /// Object: Segmented regions along zero-crossings
    /// </param>
    public static void ZeroCrossing(HalconDotNet.HObject image, out HalconDotNet.HObject regionCrossing)
    {
      IntPtr proc = HalconAPI.PreCall( 461 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out regionCrossing);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find pixels with zero-crossing in the second derivative of their gray values and return them as subpixel precise XLD contours.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="zeroCrossings">
    /// Object: Subpixel precise edges in the form of XLD contours
    /// </param>
    public static void ZeroCrossingSubPix(HalconDotNet.HObject image, out HalconDotNet.HObject zeroCrossings)
    {
      IntPtr proc = HalconAPI.PreCall( 462 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out zeroCrossings);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Segment an image using double thresholds.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regionCrossings">
    /// Object: Result of segmentation
    /// </param>
    /// <param name="minSize">
    /// Input control parameter: Default = 2000
    /// Suggested values: 10, 100, 500, 1000, 2000, 10000, 50000
    /// Typical range of values: 2  &lt;= minSize &lt;= 2000
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="minGray">
    /// Input control parameter: Default = 50
    /// Suggested values: 10, 30, 50, 70, 110
    /// Typical range of values: 0  &lt;= minGray &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    /// <param name="threshold">
    /// Input control parameter: Default = 10
    /// Suggested values: 2, 5, 10, 20
    /// Typical range of values: 2  &lt;= threshold &lt;= 255
    /// Minimum increment: 1
    /// Recommended increment: 1
    /// </param>
    public static void DualThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject regionCrossings, HalconDotNet.HTuple minSize, HalconDotNet.HTuple minGray, HalconDotNet.HTuple threshold)
    {
      IntPtr proc = HalconAPI.PreCall( 463 );
      HalconAPI.Store( proc, 1, image );
      // minSize, minGray and threshold take slots 0 to 2. The defaults are 2000, 50 and 10.
      HalconAPI.Store( proc, 0, minSize );
      HalconAPI.Store( proc, 1, minGray );
      HalconAPI.Store( proc, 2, threshold );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(minSize);
      HalconAPI.UnpinTuple(minGray);
      HalconAPI.UnpinTuple(threshold);
      err = HObject.LoadNew( proc, 1, err, out regionCrossings);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Threshold, thin, and expand the contour using different solutions obtained from the function.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regionExpand">
    /// Object: Result of thresholding, thinning and expanding
    /// </param>
    /// <param name="coordinate">
    /// Input control parameter: Default = 'none'
    /// List of values: 'none', 'col', 'row', 'no_expansion'
    /// </param>
    /// <param name="expandType">
    /// Input control parameter: Default = 'column'
    /// List of values: 'left', 'right', 'row', 'column'
    /// </param>
    /// <param name="rowColumn">
    /// Input control parameter
    /// </param>
    /// <param name="threshold">
    /// Input control parameter
    /// </param>
    public static void ExpandLine(HalconDotNet.HObject image, out HalconDotNet.HObject regionExpand, HalconDotNet.HTuple coordinate, HalconDotNet.HTuple expandType, HalconDotNet.HTuple rowColumn, 
      HalconDotNet.HTuple threshold)
    {
      IntPtr proc = HalconAPI.PreCall( 464 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, coordinate );
      HalconAPI.Store( proc, 1, expandType );
      // rowColumn has no default. Together with threshold it must be supplied by the caller.
      HalconAPI.Store( proc, 2, rowColumn );
      HalconAPI.Store( proc, 3, threshold );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(coordinate);
      HalconAPI.UnpinTuple(expandType);
      HalconAPI.UnpinTuple(rowColumn);
      HalconAPI.UnpinTuple(threshold);
      err = HObject.LoadNew( proc, 1, err, out regionExpand);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the local minima of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="localMinima">
    /// Object: Output region containing the local minima
    /// </param>
    public static void LocalMin(HalconDotNet.HObject image, out HalconDotNet.HObject localMinima)
    {
      IntPtr proc = HalconAPI.PreCall( 465 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out localMinima);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the suppressed lowlands of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="lowlands">
    /// Object: Output region containing the suppressed lowlands
    /// </param>
    public static void Lowlands(HalconDotNet.HObject image, out HalconDotNet.HObject lowlands)
    {
      IntPtr proc = HalconAPI.PreCall( 466 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out lowlands);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the center of the suppressed lowlands of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="lowlands">
    /// Object: Output region containing the center of the suppressed lowlands
    /// </param>
    public static void LowlandsCenter(HalconDotNet.HObject image, out HalconDotNet.HObject lowlands)
    {
      IntPtr proc = HalconAPI.PreCall( 467 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out lowlands);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the local maxima of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="localMaxima">
    /// Object: Output region containing the local maximums
    /// </param>
    public static void LocalMax(HalconDotNet.HObject image, out HalconDotNet.HObject localMaxima)
    {
      IntPtr proc = HalconAPI.PreCall( 468 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out localMaxima);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the suppressed plateaus of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="plateaus">
    /// Object: Output region containing the plateaus
    /// </param>
    public static void Plateaus(HalconDotNet.HObject image, out HalconDotNet.HObject plateaus)
    {
      IntPtr proc = HalconAPI.PreCall( 469 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out plateaus);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Find the center of the suppressed plateaus of an image.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="plateaus">
    /// Object: Output region containing the centers of the plateaus
    /// </param>
    public static void PlateausCenter(HalconDotNet.HObject image, out HalconDotNet.HObject plateaus)
    {
      IntPtr proc = HalconAPI.PreCall( 470 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out plateaus);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Calculate a smoothed threshold from an histogram.
    /// </summary>
    /// <param name="histogramm">
    /// Input control parameter
    /// </param>
    /// <param name="sigma">
    /// Input control parameter: Default = 5
    /// Suggested values: 0.5, 2, 5, 10, 20, 50
    /// Typical range of values: 0  &lt;= sigma &lt;= 100
    /// Minimum increment: 0.1
    /// Recommended increment: 0.5
    /// </param>
    /// <param name="minThresh">
    /// Output control parameter
    /// List of values: -
    /// </param>
    /// <param name="maxThresh">
    /// Output control parameter
    /// List of values: -
    /// </param>
    public static void HistoToThresh(HalconDotNet.HTuple histogramm, HalconDotNet.HTuple sigma, out HalconDotNet.HTuple minThresh, out HalconDotNet.HTuple maxThresh)
    {
      IntPtr proc = HalconAPI.PreCall( 471 );
      // This operator takes no image objects. The histogram and sigma are the only inputs, so
      // there is nothing to keep alive afterwards.
      HalconAPI.Store( proc, 0, histogramm );
      HalconAPI.Store( proc, 1, sigma );
      HalconAPI.InitOCT( proc, 0 );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(histogramm);
      HalconAPI.UnpinTuple(sigma);
      // Both thresholds are requested as INTEGER. The histogram may come in as any numeric tuple,
      // but the results come out as whole numbers.
      err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out minThresh);
      err = HTuple.LoadNew( proc, 1, HTupleType.INTEGER, err, out maxThresh);
      // No GC.KeepAlive follows because every input here is a tuple, and the tuples are handled by
      // UnpinTuple.
      HalconAPI.PostCall( proc, err );
    }

    /// <summary>
    /// Select the gray values from a bimodal histogram, in a minimum in between the peaks.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="regions">
    /// Object: Result of thresholding
    /// </param>
    /// <param name="sigma">
    /// Input control parameter: Default = 2.0
    /// Suggested values: 0.6, 0.8, 2.0, 10.0, 20.0, 50.0
    /// Typical range of values: 0.0  &lt;= sigma &lt;= 1000.0
    /// Minimum increment: 0.1
    /// Recommended increment: 0.1
    /// </param>
    public static void AutoThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject regions, HalconDotNet.HTuple sigma)
    {
      IntPtr proc = HalconAPI.PreCall( 472 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, sigma );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sigma);
      err = HObject.LoadNew( proc, 1, err, out regions);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Select the gray values which are brighter than their local environment.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="region">
    /// Object: Result of thresholding
    /// </param>
    public static void BinThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject region)
    {
      IntPtr proc = HalconAPI.PreCall( 473 );
      HalconAPI.Store( proc, 1, image );
      // This operator has no control parameters, so only the image and the result slot are set up.
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew( proc, 1, err, out region);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Select pixels with a gray value inside a specified interval.
    /// </summary>
    /// <param name="image">
    /// Object: Input image
    /// </param>
    /// <param name="region">
    /// Object: Pixels with a gray value inside the specified range
    /// </param>
    /// <param name="minGray">
    /// Input control parameter: Default = 90
    /// Suggested values: 128, 200, 30, 90, 100, 20, 0
    /// Typical range of values: 0  &lt;= minGray &lt;= 255
    /// Minimum increment: 1
    /// </param>
    /// <param name="maxGray">
    /// Input control parameter: Default = 255
    /// Suggested values: 140, 255, 150, 180, 190
    /// Typical range of values: 0  &lt;= maxGray &lt;= 256
    /// Minimum increment: 1
    /// </param>
    /// <param name="minSize">
    /// Input control parameter: Default = 100
    /// Suggested values: 0, 1, 5, 25, 100
    /// Typical range of values: 1  &lt;= minSize
    /// Minimum increment: 1
    /// </param>
    public static void FastThreshold(HalconDotNet.HObject image, out HalconDotNet.HObject region, HalconDotNet.HTuple minGray, HalconDotNet.HTuple maxGray, HalconDotNet.HTuple minSize)
    {
      IntPtr proc = HalconAPI.PreCall( 474 );
      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, minGray );
      // minGray, maxGray and minSize take slots 0 to 2. The documented range for maxGray runs to
      // 256, one above that of minGray.
      HalconAPI.Store( proc, 1, maxGray );
      HalconAPI.Store( proc, 2, minSize );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(minGray);
      HalconAPI.UnpinTuple(maxGray);
      HalconAPI.UnpinTuple(minSize);
      err = HObject.LoadNew( proc, 1, err, out region);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( image );
    }

    /// <summary>
    /// Transforms a region in polar coordinates (using inverse sampling) into cartesian coordinates.
    /// </summary>
    /// <param name="polarRegion">
    /// Object: Input region in polar coordinates
    /// </param>
    /// <param name="XYTransRegion">
    /// Object: Output region in cartesian coordinates
    /// </param>
    /// <param name="row">
    /// Input control parameter
    /// </param>
    /// <param name="column">
    /// Input control parameter
    /// </param>
    /// <param name="angleStart">
    /// Input control parameter
    /// Typical range of values: -6.28318  &lt;= angleStart &lt;= 6.28318
    /// Minimum increment: 0.00174533
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="angleEnd">
    /// Input control parameter
    /// Typical range of values: -6.28318  &lt;= angleEnd &lt;= 6.28318
    /// Minimum increment: 0.00174533
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="radiusStart">
    /// Input control parameter
    /// </param>
    /// <param name="radiusEnd">
    /// Input control parameter
    /// </param>
    /// <param name="widthIn">
    /// Input control parameter
    /// </param>
    /// <param name="heightIn">
    /// Input control parameter
    /// </param>
    /// <param name="width">
    /// Input control parameter
    /// </param>
    /// <param name="height">
    /// Input control parameter
    /// </param>
    /// <param name="interpolation">
    /// Input control parameter: Default = 'bilinear'
    /// List of values: 'bilinear', 'nearest_neighbor'
    /// </param>
    public static void PolarTransRegionInv(HalconDotNet.HObject polarRegion, out HalconDotNet.HObject XYTransRegion, HalconDotNet.HTuple row, HalconDotNet.HTuple column, 
      HalconDotNet.HTuple angleStart, HalconDotNet.HTuple angleEnd, HalconDotNet.HTuple radiusStart, HalconDotNet.HTuple radiusEnd, HalconDotNet.HTuple widthIn, 
      HalconDotNet.HTuple heightIn, HalconDotNet.HTuple width, HalconDotNet.HTuple height, HalconDotNet.HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall( 475 );
      HalconAPI.Store( proc, 1, polarRegion );
      // Eleven controls fill slots 0 to 10 in this exact order. Each of widthIn, heightIn, width
      // and height is a single number, so a swapped pair still runs but transforms with the wrong
      // geometry.
      HalconAPI.Store( proc, 0, row );
      HalconAPI.Store( proc, 1, column );
      // The angles are in radians. The typical range of -6.28318 to 6.28318 covers one full turn
      // either way.
      HalconAPI.Store( proc, 2, angleStart );
      HalconAPI.Store( proc, 3, angleEnd );
      HalconAPI.Store( proc, 4, radiusStart );
      HalconAPI.Store( proc, 5, radiusEnd );
      HalconAPI.Store( proc, 6, widthIn );
      HalconAPI.Store( proc, 7, heightIn );
      HalconAPI.Store( proc, 8, width );
      HalconAPI.Store( proc, 9, height );
      // interpolation is the last slot, 10. Adding a parameter before it would shift every later
      // index.
      HalconAPI.Store( proc, 10, interpolation );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(angleStart);
      HalconAPI.UnpinTuple(angleEnd);
      HalconAPI.UnpinTuple(radiusStart);
      HalconAPI.UnpinTuple(radiusEnd);
      HalconAPI.UnpinTuple(widthIn);
      HalconAPI.UnpinTuple(heightIn);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew( proc, 1, err, out XYTransRegion);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( polarRegion );
    }

    /// <summary>
    /// Transforms a region from cartesian coordinates (using forward sampling) into polar coordinates.
    /// </summary>
    /// <param name="region">
    /// Object: Input region in cartesian coordinates
    /// </param>
    /// <param name="polarTransRegion">
    /// Object: Output region in polar coordinates
    /// </param>
    /// <param name="row">
    /// Input control parameter
    /// </param>
    /// <param name="column">
    /// Input control parameter
    /// </param>
    /// <param name="angleStart">
    /// Input control parameter
    /// Typical range of values: -6.28318  &lt;= angleStart &lt;= 6.28318
    /// Minimum increment: 0.00174533
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="angleEnd">
    /// Input control parameter
    /// Typical range of values: -6.28318  &lt;= angleEnd &lt;= 6.28318
    /// Minimum increment: 0.00174533
    /// Recommended increment: 0.01
    /// </param>
    /// <param name="radiusStart">
    /// Input control parameter
    /// </param>
    /// <param name="radiusEnd">
    /// Input control parameter
    /// </param>
    /// <param name="width">
    /// Input control parameter
    /// </param>
    /// <param name="height">
    /// Input control parameter
    /// </param>
    /// <param name="interpolation">
    /// Input control parameter: Default = 'bilinear'
    /// List of values: 'bilinear', 'nearest_neighbor'
    /// </param>
    public static void PolarTransRegion(HalconDotNet.HObject region, out HalconDotNet.HObject polarTransRegion, HalconDotNet.HTuple row, HalconDotNet.HTuple column, HalconDotNet.HTuple angleStart, 
      HalconDotNet.HTuple angleEnd, HalconDotNet.HTuple radiusStart, HalconDotNet.HTuple radiusEnd, HalconDotNet.HTuple width, HalconDotNet.HTuple height, 
      HalconDotNet.HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall( 476 );
      HalconAPI.Store( proc, 1, region );
      // This forward transform takes nine controls in slots 0 to 8. It has no widthIn or heightIn,
      // so width and height sit at slots 6 and 7, not 8 and 9 as in the inverse.
      HalconAPI.Store( proc, 0, row );
      HalconAPI.Store( proc, 1, column );
      HalconAPI.Store( proc, 2, angleStart );
      HalconAPI.Store( proc, 3, angleEnd );
      HalconAPI.Store( proc, 4, radiusStart );
      HalconAPI.Store( proc, 5, radiusEnd );
      HalconAPI.Store( proc, 6, width );
      HalconAPI.Store( proc, 7, height );
      // interpolation here is slot 8, not 10 as in PolarTransRegionInv.
      HalconAPI.Store( proc, 8, interpolation );
      HalconAPI.InitOCT( proc, 1 );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(angleStart);
      HalconAPI.UnpinTuple(angleEnd);
      HalconAPI.UnpinTuple(radiusStart);
      HalconAPI.UnpinTuple(radiusEnd);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew( proc, 1, err, out polarTransRegion);
      HalconAPI.PostCall( proc, err );
      GC.KeepAlive( region );
    }

  }
}
