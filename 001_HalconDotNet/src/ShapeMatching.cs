/*
 * Wraps engine operators for images, contours, shape models and 2D transforms, each following the
 * HalconAPI frame protocol. That protocol goes: PreCall with the operator index, the instance
 * itself through Store plus the arguments into input slots, InitOCT for each output,
 * CallProcedure, load the outputs, then PostCall. Load and LoadNew take the engine's error code
 * and hand it back, so PostCall still sees a failure and throws. GC.KeepAlive after PostCall keeps
 * the instance, and any wrapper argument, reachable until the engine has finished with it. Without
 * it, a finalizer could release the object mid-call.
 */
using System;

namespace HalconDotNet
{
  public partial class HImage
  {
    /// <summary>Extract sub-pixel precise edges.</summary>
    public HXLDCont EdgesSubPix(string filter, double alpha, HTuple low, HTuple high)
    {
      IntPtr proc = HalconAPI.PreCall(3009);
      // The image goes into object slot 1, and the filter and thresholds go into control slots 0
      // to 3.
      Store(proc, 1);
      HalconAPI.StoreS(proc, 0, filter);
      HalconAPI.StoreD(proc, 1, alpha);
      HalconAPI.Store(proc, 2, low);
      HalconAPI.Store(proc, 3, high);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      // On a failed call LoadNew passes err through unchanged, so PostCall below throws instead of
      // returning edges.
      err = HXLDCont.LoadNew(proc, 1, err, out HXLDCont edges);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      return edges;
    }

    /// <summary>Find the best matches of a shape model in this image.</summary>
    public void FindShapeModel(HShapeModel modelID, HTuple angleStart, HTuple angleExtent, HTuple minScore, HTuple numMatches,
                               HTuple maxOverlap, HTuple subPixel, HTuple numLevels, HTuple greediness,
                               out HTuple row, out HTuple column, out HTuple angle, out HTuple score)
    {
      // Delegates to HOperatorSet. KeepAlive keeps the model's handle valid until the search has
      // returned.
      HOperatorSet.FindShapeModel(this, modelID, angleStart, angleExtent, minScore, numMatches, maxOverlap,
                                  subPixel, numLevels, greediness, out row, out column, out angle, out score);
      GC.KeepAlive(modelID);
    }
  }

  public partial class HShapeModel
  {
    /// <summary>Prepare this shape model for matching from XLD contours.</summary>
    public void CreateShapeModelXld(HXLDCont contours, HTuple numLevels, HTuple angleStart, HTuple angleExtent, HTuple angleStep,
                                    HTuple optimization, HTuple metric, HTuple minContrast)
    {
      // Releases any model this instance held before, so the handle loaded below replaces it. If
      // the call fails, the instance stays disposed.
      Dispose();
      IntPtr proc = HalconAPI.PreCall(3008);
      // Contours go into object slot 1 and angleStart into control slot 1. These are separate maps
      // in the frame, so the shared index does not clash.
      HalconAPI.Store(proc, 1, contours);
      HalconAPI.Store(proc, 0, numLevels);
      HalconAPI.Store(proc, 1, angleStart);
      HalconAPI.Store(proc, 2, angleExtent);
      HalconAPI.Store(proc, 3, angleStep);
      HalconAPI.Store(proc, 4, optimization);
      HalconAPI.Store(proc, 5, metric);
      HalconAPI.Store(proc, 6, minContrast);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // Reads output control slot 0 into this instance. If err is a failure, it is passed on to
      // PostCall.
      err = Load(proc, 0, err);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      GC.KeepAlive(contours);
    }

    /// <summary>Read this shape model from a file.</summary>
    public void ReadShapeModel(string fileName)
    {
      // As in CreateShapeModelXld, a failed read leaves this instance disposed rather than holding
      // its old model.
      Dispose();
      IntPtr proc = HalconAPI.PreCall(917);
      HalconAPI.StoreS(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = Load(proc, 0, err);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
    }

    /// <summary>Write this shape model to a file.</summary>
    public void WriteShapeModel(string fileName)
    {
      // Has no InitOCT or Load because the operator has no outputs. PostCall is the only error
      // check.
      IntPtr proc = HalconAPI.PreCall(3006);
      Store(proc, 0);
      HalconAPI.StoreS(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
    }

    /// <summary>The contours of this model at a pyramid level, around the reference point at (0, 0).</summary>
    public HXLDCont GetShapeModelContours(int level)
    {
      // The result sits at the origin. To draw it on a match, build a transform with
      // VectorAngleToRigid(0, 0, 0, row, column, angle) and apply AffineTransContourXld.
      IntPtr proc = HalconAPI.PreCall(3007);
      Store(proc, 0);
      HalconAPI.StoreI(proc, 1, level);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HXLDCont.LoadNew(proc, 1, err, out HXLDCont contours);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      return contours;
    }
  }

  public partial class HXLDCont
  {
    /// <summary>Select contours by shape features.</summary>
    public HXLDCont SelectShapeXld(HTuple features, string operation, HTuple min, HTuple max)
    {
      IntPtr proc = HalconAPI.PreCall(3010);
      // The contours in object slot 1 are filtered, and a new HXLDCont is returned while this one
      // is unchanged.
      Store(proc, 1);
      HalconAPI.Store(proc, 0, features);
      HalconAPI.StoreS(proc, 1, operation);
      HalconAPI.Store(proc, 2, min);
      HalconAPI.Store(proc, 3, max);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = LoadNew(proc, 1, err, out HXLDCont selected);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      return selected;
    }

    /// <summary>Apply a 2D affine transformation to the contours.</summary>
    public HXLDCont AffineTransContourXld(HHomMat2D homMat2D)
    {
      IntPtr proc = HalconAPI.PreCall(3012);
      Store(proc, 1);
      // The matrix goes in as a control slot, unlike the contours, which go in as an object slot.
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = LoadNew(proc, 1, err, out HXLDCont transformed);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      return transformed;
    }
  }

  public partial class HHomMat2D
  {
    /// <summary>Make this the rigid transformation of a point and angle onto another point and angle.</summary>
    public void VectorAngleToRigid(double row1, double column1, double angle1, double row2, double column2, double angle2)
    {
      // All six values are plain doubles in control slots 0 to 5, with no object inputs.
      IntPtr proc = HalconAPI.PreCall(3011);
      HalconAPI.StoreD(proc, 0, row1);
      HalconAPI.StoreD(proc, 1, column1);
      HalconAPI.StoreD(proc, 2, angle1);
      HalconAPI.StoreD(proc, 3, row2);
      HalconAPI.StoreD(proc, 4, column2);
      HalconAPI.StoreD(proc, 5, angle2);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // The result is read as doubles straight into this matrix's tuple field, replacing its
      // previous values.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out tuple);
      HalconAPI.PostCall(proc, err);
    }
  }
}
