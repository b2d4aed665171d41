/*
 * Static wrappers for the image reading and access operators, each run as one engine call selected
 * by procedure number. Every wrapper stores its inputs, initialises each output slot, calls the
 * procedure, and loads the outputs in slot order. err is passed along each load, so a failure is
 * carried through to PostCall. Tuple inputs are unpinned after the call, and iconic inputs are
 * held by GC.KeepAlive until the end. Of the type hints given to LoadNew, only DOUBLE changes the
 * loaded values.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>Read an image from a file.</summary>
    public static void ReadImage(out HObject image, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1652);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HObject.LoadNew(proc, 1, err, out image);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>Transform an RGB image into a gray value image.</summary>
    public static void Rgb1ToGray(HObject RGBImage, out HObject grayImage)
    {
      IntPtr proc = HalconAPI.PreCall(3000);
      HalconAPI.Store(proc, 1, RGBImage);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out grayImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(RGBImage);
    }

    /// <summary>Count channels of image.</summary>
    public static void CountChannels(HObject multiChannelImage, out HTuple channels)
    {
      IntPtr proc = HalconAPI.PreCall(1133);
      HalconAPI.Store(proc, 1, multiChannelImage);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // The channel count comes back as the first element of an integer tuple.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out channels);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(multiChannelImage);
    }

    /// <summary>Access the pointer of a channel; it stays valid while the image lives.</summary>
    public static void GetImagePointer1(HObject image, out HTuple pointer, out HTuple type, out HTuple width, out HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(3001);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      // LoadNew returns err unchanged, so once the call has failed every output here is an empty
      // tuple.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out pointer);
      err = HTuple.LoadNew(proc, 1, err, out type);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out width);
      err = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, err, out height);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>Access the pointers of a colored image; they stay valid while the image lives.</summary>
    public static void GetImagePointer3(HObject imageRGB, out HTuple pointerRed, out HTuple pointerGreen, out HTuple pointerBlue,
                                        out HTuple type, out HTuple width, out HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(3002);
      HalconAPI.Store(proc, 1, imageRGB);
      // Six output slots are initialised: three channel pointers, then type, width and height, in
      // that order.
      for (int i = 0; i < 6; i++)
        HalconAPI.InitOCT(proc, i);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out pointerRed);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out pointerGreen);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out pointerBlue);
      err = HTuple.LoadNew(proc, 3, err, out type);
      err = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, err, out width);
      err = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, err, out height);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageRGB);
    }

    /// <summary>Reduce the domain of an image to the given region.</summary>
    public static void ReduceDomain(HObject image, HObject region, out HObject imageReduced)
    {
      IntPtr proc = HalconAPI.PreCall(1146);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageReduced);
      HalconAPI.PostCall(proc, err);
      // Both the image and the region were stored as inputs, so both are kept reachable until the
      // call has returned.
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }

    /// <summary>Cut out a rectangular image area of the given size.</summary>
    public static void CropPart(HObject image, out HObject imagePart, HTuple row, HTuple column, HTuple width, HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(1141);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      // All four tuple inputs are unpinned once the call returns, whatever err is.
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out imagePart);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
  }
}
