/*
 * Wraps the shape-model operators that create a model from a template's domain, search for it in
 * an image, and free it. The model travels only as an ID tuple: CreateShapeModel returns it,
 * FindShapeModel takes it as its first control input, and ClearShapeModel frees it. For that
 * reason the ID must not be used after the clear. FindShapeModel loads its four outputs with the
 * DOUBLE hint, so integer results become doubles.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>Prepare a shape model for matching from the domain of a template image.</summary>
    public static void CreateShapeModel(HObject template, HTuple numLevels, HTuple angleStart, HTuple angleExtent, HTuple angleStep,
                                        HTuple optimization, HTuple metric, HTuple contrast, HTuple minContrast, out HTuple modelID)
    {
      IntPtr proc = HalconAPI.PreCall(3003);
      HalconAPI.Store(proc, 1, template);
      HalconAPI.Store(proc, 0, numLevels);
      HalconAPI.Store(proc, 1, angleStart);
      HalconAPI.Store(proc, 2, angleExtent);
      HalconAPI.Store(proc, 3, angleStep);
      HalconAPI.Store(proc, 4, optimization);
      HalconAPI.Store(proc, 5, metric);
      HalconAPI.Store(proc, 6, contrast);
      HalconAPI.Store(proc, 7, minContrast);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // The ID is loaded with no type hint, so its values are left as loaded.
      err = HTuple.LoadNew(proc, 0, err, out modelID);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(template);
    }

    /// <summary>Find the best matches of a shape model in an image.</summary>
    public static void FindShapeModel(HObject image, HTuple modelID, HTuple angleStart, HTuple angleExtent, HTuple minScore,
                                      HTuple numMatches, HTuple maxOverlap, HTuple subPixel, HTuple numLevels, HTuple greediness,
                                      out HTuple row, out HTuple column, out HTuple angle, out HTuple score)
    {
      IntPtr proc = HalconAPI.PreCall(3004);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, modelID);
      HalconAPI.Store(proc, 1, angleStart);
      HalconAPI.Store(proc, 2, angleExtent);
      HalconAPI.Store(proc, 3, minScore);
      HalconAPI.Store(proc, 4, numMatches);
      HalconAPI.Store(proc, 5, maxOverlap);
      HalconAPI.Store(proc, 6, subPixel);
      HalconAPI.Store(proc, 7, numLevels);
      HalconAPI.Store(proc, 8, greediness);
      // All four outputs are initialised before the call and loaded after it in slot order 0 to 3.
      for (int i = 0; i < 4; i++)
        HalconAPI.InitOCT(proc, i);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out angle);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>Free the memory of a shape model.</summary>
    public static void ClearShapeModel(HTuple modelID)
    {
      IntPtr proc = HalconAPI.PreCall(3005);
      HalconAPI.Store(proc, 0, modelID);
      // The procedure has no output, so no InitOCT precedes the call.
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(modelID);
      HalconAPI.PostCall(proc, err);
    }
  }
}
