/*
 * Window operators that take the window as a handle tuple. DispObj draws an iconic object into the
 * window. DrawRectangle1 runs an interactive drawing and returns the rectangle's corners as double
 * tuples.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>Displays image objects (images, regions, XLD contours) in a window.</summary>
    public static void DispObj(HObject objectVal, HTuple windowHandle)
    {
      IntPtr proc = HalconAPI.PreCall(3013);
      HalconAPI.Store(proc, 1, objectVal);
      HalconAPI.Store(proc, 0, windowHandle);
      // Display initialises no output slot; err is the only result.
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(objectVal);
    }

    /// <summary>Interactive drawing of a rectangle parallel to the coordinate axes.</summary>
    public static void DrawRectangle1(HTuple windowHandle, out HTuple row1, out HTuple column1, out HTuple row2, out HTuple column2)
    {
      IntPtr proc = HalconAPI.PreCall(3014);
      HalconAPI.Store(proc, 0, windowHandle);
      for (int i = 0; i < 4; i++)
        HalconAPI.InitOCT(proc, i);
      int err = HalconAPI.CallProcedure(proc);
      // The window tuple is unpinned before the corners are loaded, and a failed call leaves all
      // four corner tuples empty.
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row1);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column1);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out row2);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out column2);
      HalconAPI.PostCall(proc, err);
    }
  }
}
