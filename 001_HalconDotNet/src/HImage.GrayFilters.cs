/*
 * Exposes native image operators as instance methods of HImage, and every method follows the same
 * call sequence. PreCall opens a call for an integer index. Store and the typed StoreD, StoreI and
 * StoreS put this image, any second region or image, and the parameters into numbered slots.
 * InitOCT prepares each output slot and CallProcedure runs the call. LoadNew or LoadD reads each
 * output into a new HImage, HTuple or double, and PostCall closes the call with the final status.
 * Overloads that take HTuple or scalar parameters use the same index and differ only in how the
 * values are stored.
 */
using System;
using System.Runtime.Serialization;

namespace HalconDotNet
{

  public partial class HImage : HObject, ISerializable, 
    ICloneable
  {
    /// <summary>
    /// Passes seven control inputs in slots 0 to 6 (five doubles, then two strings) and returns ten
    /// double tuples through out parameters. Slots 0 to 4 fill the five Junctions outputs and slots
    /// 5 to 9 the five Area outputs, in the order the parameters are declared.
    /// </summary>
    public void PointsFoerstner(double sigmaGrad, double sigmaInt, 
      double sigmaPoints, double threshInhom, double threshShape, 
      string smoothing, string eliminateDoublets, out HTuple rowJunctions, 
      out HTuple columnJunctions, out HTuple coRRJunctions, 
      out HTuple coRCJunctions, out HTuple coCCJunctions, out HTuple rowArea, 
      out HTuple columnArea, out HTuple coRRArea, out HTuple coRCArea, 
      out HTuple coCCArea)
    {
      IntPtr procResult = HalconAPI.PreCall(1432);
      // This image is the only object input, in object slot 1. Throughout this file, object slots
      // start at 1 and control slots start at 0, and the two are numbered independently.
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, sigmaGrad);
      HalconAPI.StoreD(procResult, 1, sigmaInt);
      HalconAPI.StoreD(procResult, 2, sigmaPoints);
      HalconAPI.StoreD(procResult, 3, threshInhom);
      HalconAPI.StoreD(procResult, 4, threshShape);
      HalconAPI.StoreS(procResult, 5, smoothing);
      HalconAPI.StoreS(procResult, 6, eliminateDoublets);
      // There is one InitOCT for each output tuple, using the same index as its later LoadNew.
      // Adding or removing an output means changing the InitOCT calls and the loads together.
      HalconAPI.InitOCT(procResult, 0);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      HalconAPI.InitOCT(procResult, 3);
      HalconAPI.InitOCT(procResult, 4);
      HalconAPI.InitOCT(procResult, 5);
      HalconAPI.InitOCT(procResult, 6);
      HalconAPI.InitOCT(procResult, 7);
      HalconAPI.InitOCT(procResult, 8);
      HalconAPI.InitOCT(procResult, 9);
      // The status returned by CallProcedure is threaded through every load below. Each LoadNew
      // takes the status so far and returns the one handed to the next step, and PostCall receives
      // the last one.
      int procedureResult = HalconAPI.CallProcedure(procResult);
      // Each output is requested as HTupleType.DOUBLE. The slot index, not the variable name,
      // decides which result lands in which out parameter, so reordering the index arguments would
      // swap values between outputs.
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out rowJunctions);
      procedureResult = HTuple.LoadNew(procResult, 1, HTupleType.DOUBLE, procedureResult, 
        out columnJunctions);
      procedureResult = HTuple.LoadNew(procResult, 2, HTupleType.DOUBLE, procedureResult, 
        out coRRJunctions);
      procedureResult = HTuple.LoadNew(procResult, 3, HTupleType.DOUBLE, procedureResult, 
        out coRCJunctions);
      procedureResult = HTuple.LoadNew(procResult, 4, HTupleType.DOUBLE, procedureResult, 
        out coCCJunctions);
      procedureResult = HTuple.LoadNew(procResult, 5, HTupleType.DOUBLE, procedureResult, 
        out rowArea);
      procedureResult = HTuple.LoadNew(procResult, 6, HTupleType.DOUBLE, procedureResult, 
        out columnArea);
      procedureResult = HTuple.LoadNew(procResult, 7, HTupleType.DOUBLE, procedureResult, 
        out coRRArea);
      procedureResult = HTuple.LoadNew(procResult, 8, HTupleType.DOUBLE, procedureResult, 
        out coRCArea);
      procedureResult = HTuple.LoadNew(procResult, 9, HTupleType.DOUBLE, procedureResult, 
        out coCCArea);

      // PostCall gets the final status and ends the call opened by PreCall. By this point all ten
      // out parameters have been assigned by the loads above.
      HalconAPI.PostCall(procResult, procedureResult);
      // GC.KeepAlive keeps this image reachable until after PostCall. Without it, the garbage
      // collector could collect the object while the native call that received it through Store is
      // still running. Every method in this file ends with the same line.
      GC.KeepAlive(this);

    }

    /// <summary>
    /// Tuple overload. percent is stored as an HTuple in control slot 1, and the result is loaded
    /// as a double tuple.
    /// </summary>
    public HTuple EstimateNoise(string method, HTuple percent)
    {
      IntPtr procResult = HalconAPI.PreCall(1433);
      base.Store(procResult, 1);
      HalconAPI.StoreS(procResult, 0, method);
      HalconAPI.Store(procResult, 1, percent);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      // Every HTuple passed to Store in this file is released with UnpinTuple right after
      // CallProcedure and before any output is read. The scalar overloads store plain values and
      // have nothing to unpin.
      HalconAPI.UnpinTuple(percent);
      HTuple sigma;
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out sigma);
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return sigma;
    }

    /// <summary>
    /// Scalar overload with the same index, 1433. percent goes through StoreD, and the single
    /// result is read with LoadD straight into a double rather than an HTuple.
    /// </summary>
    public double EstimateNoise(string method, double percent)
    {
      IntPtr procResult = HalconAPI.PreCall(1433);
      base.Store(procResult, 1);
      HalconAPI.StoreS(procResult, 0, method);
      HalconAPI.StoreD(procResult, 1, percent);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      double sigma;
      procedureResult = HalconAPI.LoadD(procResult, 0, procedureResult, 
        out sigma);
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return sigma;
    }

    /// <summary>
    /// The region takes object slot 1 and this image moves to slot 2. This is the reverse of the
    /// inpainting methods, and the same layout is used by FuzzyEntropy, FuzzyPerimeter and
    /// RegionToMean. filterSize is an int in control slot 0.
    /// </summary>
    public HTuple NoiseDistributionMean(HRegion constRegion, int filterSize)
    {
      IntPtr procResult = HalconAPI.PreCall(1434);
      base.Store(procResult, 2);
      HalconAPI.Store(procResult, 1, constRegion);
      HalconAPI.StoreI(procResult, 0, filterSize);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HTuple distribution;
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out distribution);
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      // constRegion was handed to the native call through Store, so it is kept alive too. Each
      // method with a second object input adds one KeepAlive for it.
      GC.KeepAlive(constRegion);
      return distribution;
    }

    /// <summary>
    /// amp is the only control value, a double in slot 0. The result comes back as a new HImage
    /// from object output slot 1, so the C# reference to this instance is unchanged.
    /// </summary>
    public HImage AddNoiseWhite(double amp)
    {
      IntPtr procResult = HalconAPI.PreCall(1435);
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, amp);
      // InitOCT is also called for object output slots, here slot 1, matching the LoadNew index
      // below.
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_outImage;
      // This is HImage's own LoadNew, not HTuple.LoadNew, so it takes no tuple type. It builds the
      // returned image from object output slot 1 and hands on the status.
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_outImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_outImage;
    }

    /// <summary>
    /// distribution is forwarded as a tuple in control slot 0. No length or value check happens
    /// here, and the tuple is unpinned after the call.
    /// </summary>
    public HImage AddNoiseDistribution(HTuple distribution)
    {
      IntPtr procResult = HalconAPI.PreCall(1436);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, distribution);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(distribution);
      HImage ho_image;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_image
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_image;
    }

    /// <summary>
    /// Takes no parameters. Only this image is stored, and one output image is read back from
    /// object slot 1.
    /// </summary>
    public HImage DeviationN()
    {
      IntPtr procResult = HalconAPI.PreCall(1439);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_standDevImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_standDevImage
        );
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_standDevImage;
    }

    /// <summary>
    /// Five control values fill slots 0 to 4 in parameter order: two ints, a double, a string, then
    /// a double. The region is the second object input, in slot 2.
    /// </summary>
    public HImage InpaintingTexture(HRegion region, int maskSize, int searchSize, 
      double anisotropy, string postIteration, double smoothness)
    {
      IntPtr procResult = HalconAPI.PreCall(1440);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreI(procResult, 0, maskSize);
      HalconAPI.StoreI(procResult, 1, searchSize);
      HalconAPI.StoreD(procResult, 2, anisotropy);
      HalconAPI.StoreS(procResult, 3, postIteration);
      HalconAPI.StoreD(procResult, 4, smoothness);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      // region was stored in object slot 2, so it stays reachable until the call has finished,
      // alongside this image.
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// channelCoefficients is the only tuple input. It goes in control slot 4 and is unpinned after
    /// the call, while slots 0 to 3 hold epsilon, kappa, sigma and rho in that order.
    /// </summary>
    public HImage InpaintingCt(HRegion region, double epsilon, double kappa, 
      double sigma, double rho, HTuple channelCoefficients)
    {
      IntPtr procResult = HalconAPI.PreCall(1441);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreD(procResult, 0, epsilon);
      HalconAPI.StoreD(procResult, 1, kappa);
      HalconAPI.StoreD(procResult, 2, sigma);
      HalconAPI.StoreD(procResult, 3, rho);
      HalconAPI.Store(procResult, 4, channelCoefficients);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(channelCoefficients);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// Scalar version of the method above, using the same index, 1441. channelCoefficients goes
    /// through StoreD, so exactly one value is passed and nothing needs unpinning.
    /// </summary>
    public HImage InpaintingCt(HRegion region, double epsilon, double kappa, 
      double sigma, double rho, double channelCoefficients)
    {
      IntPtr procResult = HalconAPI.PreCall(1441);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreD(procResult, 0, epsilon);
      HalconAPI.StoreD(procResult, 1, kappa);
      HalconAPI.StoreD(procResult, 2, sigma);
      HalconAPI.StoreD(procResult, 3, rho);
      HalconAPI.StoreD(procResult, 4, channelCoefficients);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// sigma and theta fill control slots 0 and 1 as doubles, and iterations fills slot 2 as an
    /// int. This image and region take object slots 1 and 2.
    /// </summary>
    public HImage InpaintingMcf(HRegion region, double sigma, double theta, 
      int iterations)
    {
      IntPtr procResult = HalconAPI.PreCall(1442);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreD(procResult, 0, sigma);
      HalconAPI.StoreD(procResult, 1, theta);
      HalconAPI.StoreI(procResult, 2, iterations);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// Same layout as InpaintingMcf with rho added at slot 1. That moves theta to slot 2 and
    /// iterations to slot 3, so the argument order matters.
    /// </summary>
    public HImage InpaintingCed(HRegion region, double sigma, double rho, 
      double theta, int iterations)
    {
      IntPtr procResult = HalconAPI.PreCall(1443);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreD(procResult, 0, sigma);
      HalconAPI.StoreD(procResult, 1, rho);
      HalconAPI.StoreD(procResult, 2, theta);
      HalconAPI.StoreI(procResult, 3, iterations);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// mode is a string in slot 0, followed by contrast, theta, iterations and rho in slots 1 to 4.
    /// The declared C# types decide the store call, so iterations goes through StoreI and rho
    /// through StoreD.
    /// </summary>
    public HImage InpaintingAniso(HRegion region, string mode, double contrast, 
      double theta, int iterations, double rho)
    {
      IntPtr procResult = HalconAPI.PreCall(1444);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreS(procResult, 0, mode);
      HalconAPI.StoreD(procResult, 1, contrast);
      HalconAPI.StoreD(procResult, 2, theta);
      HalconAPI.StoreI(procResult, 3, iterations);
      HalconAPI.StoreD(procResult, 4, rho);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// precision is the only control value, a double in slot 0. The region sits in object slot 2
    /// and is kept alive until PostCall.
    /// </summary>
    public HImage HarmonicInterpolation(HRegion region, double precision)
    {
      IntPtr procResult = HalconAPI.PreCall(1445);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, region);
      HalconAPI.StoreD(procResult, 0, precision);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_inpaintedImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_inpaintedImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(region);
      return ho_inpaintedImage;
    }

    /// <summary>
    /// expansionRange is passed as an int in slot 0 with no range check here. A zero or negative
    /// value reaches the native call as it is.
    /// </summary>
    public HImage ExpandDomainGray(int expansionRange)
    {
      IntPtr procResult = HalconAPI.PreCall(1446);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, expansionRange);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageExpanded;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageExpanded
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageExpanded;
    }

    /// <summary>
    /// Takes no control inputs. This image goes in and one image comes out of object slot 1.
    /// </summary>
    public HImage TopographicSketch()
    {
      IntPtr procResult = HalconAPI.PreCall(1447);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_sketchImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_sketchImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_sketchImage;
    }

    /// <summary>
    /// transMat is passed as a flat tuple in slot 0. Its size and layout are not checked here, and
    /// it is unpinned once CallProcedure returns.
    /// </summary>
    public HImage LinearTransColor(HTuple transMat)
    {
      IntPtr procResult = HalconAPI.PreCall(1448);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, transMat);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(transMat);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Needs no inputs besides this image and produces five double tuples. Slot 0 becomes the
    /// return value, and slots 1 to 4 fill transInv, mean, cov and infoPerComp in that order.
    /// </summary>
    public HTuple GenPrincipalCompTrans(out HTuple transInv, out HTuple mean, 
      out HTuple cov, out HTuple infoPerComp)
    {
      IntPtr procResult = HalconAPI.PreCall(1449);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 0);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      HalconAPI.InitOCT(procResult, 3);
      HalconAPI.InitOCT(procResult, 4);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HTuple transDir;
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out transDir);
      procedureResult = HTuple.LoadNew(procResult, 1, HTupleType.DOUBLE, procedureResult, 
        out transInv);
      procedureResult = HTuple.LoadNew(procResult, 2, HTupleType.DOUBLE, procedureResult, 
        out mean);
      procedureResult = HTuple.LoadNew(procResult, 3, HTupleType.DOUBLE, procedureResult, 
        out cov);
      procedureResult = HTuple.LoadNew(procResult, 4, HTupleType.DOUBLE, procedureResult, 
        out infoPerComp);

      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return transDir;
    }

    /// <summary>
    /// Has one object output and one control output. Because the two kinds of slot are numbered
    /// separately, the image is read from object slot 1 and infoPerComp from control slot 0.
    /// </summary>
    public HImage PrincipalComp(out HTuple infoPerComp)
    {
      IntPtr procResult = HalconAPI.PreCall(1450);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imagePrinComp;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imagePrinComp
        );
      // infoPerComp is loaded after the image, so the status from the image load is carried into
      // this load and then into PostCall.
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out infoPerComp);
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imagePrinComp;
    }

    /// <summary>
    /// regions go in object slot 1 and this image in slot 2. apar and cpar are ints in control
    /// slots 0 and 1, and the result is a single double tuple.
    /// </summary>
    public HTuple FuzzyEntropy(HRegion regions, int apar, int cpar)
    {
      IntPtr procResult = HalconAPI.PreCall(1451);
      base.Store(procResult, 2);
      HalconAPI.Store(procResult, 1, regions);
      HalconAPI.StoreI(procResult, 0, apar);
      HalconAPI.StoreI(procResult, 1, cpar);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HTuple entropy;
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out entropy);
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(regions);
      return entropy;
    }

    /// <summary>
    /// Marshals exactly like FuzzyEntropy but passes index 1452 instead of 1451. Both region and
    /// image are kept alive.
    /// </summary>
    public HTuple FuzzyPerimeter(HRegion regions, int apar, int cpar)
    {
      IntPtr procResult = HalconAPI.PreCall(1452);
      base.Store(procResult, 2);
      HalconAPI.Store(procResult, 1, regions);
      HalconAPI.StoreI(procResult, 0, apar);
      HalconAPI.StoreI(procResult, 1, cpar);
      HalconAPI.InitOCT(procResult, 0);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HTuple perimeter;
      procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, 
        out perimeter);
      
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(regions);
      return perimeter;
    }

    /// <summary>
    /// Tuple overload. Both mask sizes are stored as tuples in slots 0 and 1 and are unpinned after
    /// CallProcedure, and maskShape is a string in slot 2.
    /// </summary>
    public HImage GrayClosingShape(HTuple maskHeight, HTuple maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1453);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, maskHeight);
      HalconAPI.Store(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Double overload with the same index, 1453. The mask sizes go through StoreD, so a value such
    /// as 3.5 is passed as a double, whereas the Rect methods below accept only ints.
    /// </summary>
    public HImage GrayClosingShape(double maskHeight, double maskWidth, string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1453);
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, maskHeight);
      HalconAPI.StoreD(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Tuple overload with index 1454 and the same slot layout as GrayClosingShape: height in slot
    /// 0, width in slot 1, shape string in slot 2.
    /// </summary>
    public HImage GrayOpeningShape(HTuple maskHeight, HTuple maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1454);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, maskHeight);
      HalconAPI.Store(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Double overload with index 1454. It matches the tuple version except that both sizes are
    /// stored with StoreD and nothing is unpinned.
    /// </summary>
    public HImage GrayOpeningShape(double maskHeight, double maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1454);
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, maskHeight);
      HalconAPI.StoreD(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Tuple overload with index 1455. Both HTuple sizes are unpinned after the call, in the same
    /// order they were stored.
    /// </summary>
    public HImage GrayErosionShape(HTuple maskHeight, HTuple maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1455);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, maskHeight);
      HalconAPI.Store(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Double overload with index 1455. It has the same slots as the tuple version, without
    /// unpinning.
    /// </summary>
    public HImage GrayErosionShape(double maskHeight, double maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1455);
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, maskHeight);
      HalconAPI.StoreD(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Tuple overload with index 1456. Its layout and unpinning match the other shape methods.
    /// </summary>
    public HImage GrayDilationShape(HTuple maskHeight, HTuple maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1456);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, maskHeight);
      HalconAPI.Store(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Double overload with index 1456. Height, width and shape fill slots 0, 1 and 2.
    /// </summary>
    public HImage GrayDilationShape(double maskHeight, double maskWidth, 
      string maskShape)
    {
      IntPtr procResult = HalconAPI.PreCall(1456);
      base.Store(procResult, 1);
      HalconAPI.StoreD(procResult, 0, maskHeight);
      HalconAPI.StoreD(procResult, 1, maskWidth);
      HalconAPI.StoreS(procResult, 2, maskShape);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Both mask sizes are ints in slots 0 and 1, height first. Swapping the arguments at a call
    /// site would swap the slots.
    /// </summary>
    public HImage GrayRangeRect(int maskHeight, int maskWidth)
    {
      IntPtr procResult = HalconAPI.PreCall(1457);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskHeight);
      HalconAPI.StoreI(procResult, 1, maskWidth);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Same int layout as GrayRangeRect (height in slot 0, width in slot 1) with index 1458.
    /// </summary>
    public HImage GrayClosingRect(int maskHeight, int maskWidth)
    {
      IntPtr procResult = HalconAPI.PreCall(1458);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskHeight);
      HalconAPI.StoreI(procResult, 1, maskWidth);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Same int layout with index 1459. The result is a new image from object slot 1.
    /// </summary>
    public HImage GrayOpeningRect(int maskHeight, int maskWidth)
    {
      IntPtr procResult = HalconAPI.PreCall(1459);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskHeight);
      HalconAPI.StoreI(procResult, 1, maskWidth);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Same int layout with index 1460. Only this image is kept alive, since no other object is
    /// stored.
    /// </summary>
    public HImage GrayErosionRect(int maskHeight, int maskWidth)
    {
      IntPtr procResult = HalconAPI.PreCall(1460);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskHeight);
      HalconAPI.StoreI(procResult, 1, maskWidth);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Same int layout with index 1461. It mirrors GrayErosionRect apart from the index.
    /// </summary>
    public HImage GrayDilationRect(int maskHeight, int maskWidth)
    {
      IntPtr procResult = HalconAPI.PreCall(1461);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskHeight);
      HalconAPI.StoreI(procResult, 1, maskWidth);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// Takes no parameters. This image goes in and a new image is read from object slot 1.
    /// </summary>
    public HImage GraySkeleton()
    {
      IntPtr procResult = HalconAPI.PreCall(1462);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_skeleton;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_skeleton
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_skeleton;
    }

    /// <summary>
    /// lut goes to control slot 0 as a tuple. Its length and values are not checked here, and it is
    /// unpinned after the call.
    /// </summary>
    public HImage LutTrans(HTuple lut)
    {
      IntPtr procResult = HalconAPI.PreCall(1463);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, lut);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(lut);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// filterMask and margin are tuples in slots 0 and 1, and each is unpinned after CallProcedure.
    /// </summary>
    public HImage ConvolImage(HTuple filterMask, HTuple margin)
    {
      IntPtr procResult = HalconAPI.PreCall(1464);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, filterMask);
      HalconAPI.Store(procResult, 1, margin);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(filterMask);
      HalconAPI.UnpinTuple(margin);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// String overload with the same index, 1464. Both arguments go through StoreS, so callers pass
    /// text values rather than tuples.
    /// </summary>
    public HImage ConvolImage(string filterMask, string margin)
    {
      IntPtr procResult = HalconAPI.PreCall(1464);
      base.Store(procResult, 1);
      HalconAPI.StoreS(procResult, 0, filterMask);
      HalconAPI.StoreS(procResult, 1, margin);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// newType is a string in slot 0. The converted image is returned as a new HImage, and this
    /// instance stays as it was on the C# side.
    /// </summary>
    public HImage ConvertImageType(string newType)
    {
      IntPtr procResult = HalconAPI.PreCall(1465);
      base.Store(procResult, 1);
      HalconAPI.StoreS(procResult, 0, newType);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageConverted;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageConverted
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageConverted;
    }

    /// <summary>
    /// Takes two input images, this one in object slot 1 and col in slot 2, with type as a string
    /// in control slot 0. One output image is returned, and col is kept alive with this image.
    /// </summary>
    public HImage RealToVectorField(HImage col, string type)
    {
      IntPtr procResult = HalconAPI.PreCall(1466);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, col);
      HalconAPI.StoreS(procResult, 0, type);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_vectorField;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_vectorField
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(col);
      return ho_vectorField;
    }

    /// <summary>
    /// Takes one input image and produces two output images. Object slot 1 becomes the return value
    /// and slot 2 is assigned to col, with InitOCT called for both slots first.
    /// </summary>
    public HImage VectorFieldToReal(out HImage col)
    {
      IntPtr procResult = HalconAPI.PreCall(1467);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_row;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_row
        );
      // The status from loading slot 1 is handed to this load, and its result goes on to PostCall.
      procedureResult = LoadNew(procResult, 2, procedureResult, out col);
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_row;
    }

    /// <summary>
    /// imageImaginary is the second object input in slot 2. One image is read back from slot 1.
    /// </summary>
    public HImage RealToComplex(HImage imageImaginary)
    {
      IntPtr procResult = HalconAPI.PreCall(1468);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, imageImaginary);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_complexImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_complexImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(imageImaginary);
      return ho_complexImage;
    }

    /// <summary>
    /// Fills two output images. Slot 1 is returned and slot 2 is assigned to imageImaginary, loaded
    /// in that order with the status threaded through both.
    /// </summary>
    public HImage ComplexToReal(out HImage imageImaginary)
    {
      IntPtr procResult = HalconAPI.PreCall(1469);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageReal;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageReal
        );
      procedureResult = LoadNew(procResult, 2, procedureResult, out imageImaginary
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageReal;
    }

    /// <summary>
    /// regions go in object slot 1 and this image in slot 2, as in NoiseDistributionMean. One image
    /// is returned.
    /// </summary>
    public HImage RegionToMean(HRegion regions)
    {
      IntPtr procResult = HalconAPI.PreCall(1470);
      base.Store(procResult, 2);
      HalconAPI.Store(procResult, 1, regions);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageMean;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageMean
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(regions);
      return ho_imageMean;
    }

    /// <summary>
    /// Takes no parameters. Only this image is stored, and one result image is loaded.
    /// </summary>
    public HImage GrayInside()
    {
      IntPtr procResult = HalconAPI.PreCall(1471);
      base.Store(procResult, 1);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageInside;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageInside
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageInside;
    }

    /// <summary>
    /// maskSize is an int in slot 0, and direction and exponent are doubles in slots 1 and 2.
    /// </summary>
    public HImage Symmetry(int maskSize, double direction, double exponent)
    {
      IntPtr procResult = HalconAPI.PreCall(1472);
      base.Store(procResult, 1);
      HalconAPI.StoreI(procResult, 0, maskSize);
      HalconAPI.StoreD(procResult, 1, direction);
      HalconAPI.StoreD(procResult, 2, exponent);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_imageResult;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_imageResult
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_imageResult;
    }

    /// <summary>
    /// indexImage is the second object input, in slot 2, and is kept alive until PostCall. One
    /// image is returned from slot 1.
    /// </summary>
    public HImage SelectGrayvaluesFromChannels(HImage indexImage)
    {
      IntPtr procResult = HalconAPI.PreCall(1473);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 2, indexImage);
      HalconAPI.InitOCT(procResult, 1);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_indexedChannelsImage;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_indexedChannelsImage
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      GC.KeepAlive(indexImage);
      return ho_indexedChannelsImage;
    }

    /// <summary>
    /// confidence is declared first but is loaded second, from object slot 2, after the depth image
    /// from slot 1 that is returned. filter and selection are tuples in slots 0 and 1 and are
    /// unpinned after the call.
    /// </summary>
    public HImage DepthFromFocus(out HImage confidence, HTuple filter, HTuple selection)
    {
      IntPtr procResult = HalconAPI.PreCall(1474);
      base.Store(procResult, 1);
      HalconAPI.Store(procResult, 0, filter);
      HalconAPI.Store(procResult, 1, selection);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HalconAPI.UnpinTuple(filter);
      HalconAPI.UnpinTuple(selection);
      HImage ho_depth;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_depth
        );
      procedureResult = LoadNew(procResult, 2, procedureResult, out confidence);
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_depth;
    }

    /// <summary>
    /// String overload with the same index, 1474. filter and selection go through StoreS, and the
    /// outputs load exactly as in the tuple version.
    /// </summary>
    public HImage DepthFromFocus(out HImage confidence, string filter, 
      string selection)
    {
      IntPtr procResult = HalconAPI.PreCall(1474);
      base.Store(procResult, 1);
      HalconAPI.StoreS(procResult, 0, filter);
      HalconAPI.StoreS(procResult, 1, selection);
      HalconAPI.InitOCT(procResult, 1);
      HalconAPI.InitOCT(procResult, 2);
      int procedureResult = HalconAPI.CallProcedure(procResult);
      HImage ho_depth;
      procedureResult = LoadNew(procResult, 1, procedureResult, out ho_depth
        );
      procedureResult = LoadNew(procResult, 2, procedureResult, out confidence
        );
      HalconAPI.PostCall(procResult, procedureResult);
      GC.KeepAlive(this);
      return ho_depth;
    }
  }
}
