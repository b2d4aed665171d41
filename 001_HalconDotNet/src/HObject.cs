/*
 * Wraps iconic objects as IntPtr keys into the engine's table and fills them from engine
 * procedures. Each generating method follows one order: release the current key, PreCall with the
 * procedure number, store the inputs, InitOCT for the output slot, CallProcedure, Load the output
 * key, PostCall with err, then GC.KeepAlive(this). KeepAlive keeps the instance reachable until
 * the call has finished. The LoadNew helpers create an empty wrapper and load into it. HImage adds
 * copying its serialized bytes and cloning through the engine.
 */
using System;
using System.ComponentModel;
using VisionEngine;

namespace HalconDotNet
{
  /// <summary>Key of an iconic object (images, regions, contours) in the engine's table.</summary>
  public class HObjectBase : IDisposable
  {
    /// <summary>
    /// IntPtr.Zero means the wrapper holds no engine entry.
    /// </summary>
    IntPtr key;

    public HObjectBase() : this(IntPtr.Zero) { }

    public HObjectBase(IntPtr key) { this.key = key; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public IntPtr Key { get { return key; } }

    internal void Store(IntPtr proc, int parIndex) { HalconAPI.Store(proc, parIndex, this); }

    /// <summary>Takes over output object parIndex of a call in place of what this held.</summary>
    internal int Load(IntPtr proc, int parIndex, int err)
    {
      // On failure the key is left as it was, and err is returned unchanged.
      if (!HalconAPI.IsFailure(err))
      {
        Dispose();
        key = HalconAPI.LoadObject(proc, parIndex);
      }
      return err;
    }

    /// <summary>Releases the engine's entry; a second call does nothing.</summary>
    public virtual void Dispose()
    {
      Engine.Release(key);
      key = IntPtr.Zero;
    }
  }

  public class HObject : HObjectBase
  {
    public HObject() { }

    public HObject(IntPtr key) : base(key) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HObject obj)
    {
      obj = new HObject();
      return obj.Load(proc, parIndex, err);
    }

    /// <summary>
    /// The count is read as the first element of the output tuple.
    /// </summary>
    public int CountObj()
    {
      HOperatorSet.CountObj(this, out HTuple number);
      return number.I;
    }
  }

  public partial class HRegion : HObject
  {
    public HRegion() { }

    public HRegion(IntPtr key) : base(key) { }

    /// <summary>Create an empty region.</summary>
    public void GenEmptyRegion()
    {
      // The current region is released before the call, so a failed call leaves this wrapper empty
      // rather than holding the old key.
      Dispose();
      IntPtr proc = HalconAPI.PreCall(618);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = Load(proc, 1, err);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
    }

    /// <summary>Create a rectangle parallel to the coordinate axes.</summary>
    public void GenRectangle1(double row1, double column1, double row2, double column2)
    {
      // The corners fill input slots 0 to 3; for example, (10, 20, 50, 80) spans rows 10 to 50 and
      // columns 20 to 80.
      Dispose();
      IntPtr proc = HalconAPI.PreCall(603);
      HalconAPI.StoreD(proc, 0, row1);
      HalconAPI.StoreD(proc, 1, column1);
      HalconAPI.StoreD(proc, 2, row2);
      HalconAPI.StoreD(proc, 3, column2);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = Load(proc, 1, err);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
    }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HRegion obj)
    {
      obj = new HRegion();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HXLD : HObject
  {
    public HXLD() { }

    public HXLD(IntPtr key) : base(key) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HXLD obj)
    {
      obj = new HXLD();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HXLDCont : HXLD
  {
    public HXLDCont() { }

    public HXLDCont(IntPtr key) : base(key) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HXLDCont obj)
    {
      obj = new HXLDCont();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HImage
  {
    public HImage() { }

    public HImage(IntPtr key) : base(key) { }

    internal int LoadNew(IntPtr proc, int parIndex, int err, out HImage obj)
    {
      obj = new HImage();
      return obj.Load(proc, parIndex, err);
    }

    /// <summary>Create an image from a pointer to the pixels; the pixels are copied.</summary>
    public void GenImage1(string type, int width, int height, IntPtr pixelPointer)
    {
      Dispose();
      IntPtr env = HalconAPI.PreCall(606);
      HalconAPI.StoreS(env, 0, type);
      HalconAPI.StoreI(env, 1, width);
      HalconAPI.StoreI(env, 2, height);
      HalconAPI.StoreIP(env, 3, pixelPointer);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      err = Load(env, 1, err);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive(this);
    }

    /// <summary>Stores the bytes of the serialized image.</summary>
    void System.Runtime.Serialization.ISerializable.GetObjectData(
      System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      using (HSerializedItem item = SerializeImage())
      {
        // The pointer and size describe bytes owned by the serialized item; Marshal.Copy copies
        // them into a managed array, so info keeps valid data after the using block disposes the
        // item.
        HOperatorSet.GetSerializedItemPtr(item, out HTuple pointer, out HTuple size);
        byte[] data = new byte[size.I];
        System.Runtime.InteropServices.Marshal.Copy(pointer.IP, data, 0, data.Length);
        info.AddValue("data", data);
      }
    }

    /// <summary>A copy of the image with its own pixels.</summary>
    public HImage Clone()
    {
      // The clone is loaded into a new HImage from output slot 1; this image's own key is not
      // changed.
      IntPtr env = HalconAPI.PreCall(586);
      this.Store(env, 1);
      HalconAPI.InitOCT(env, 1);
      int err = HalconAPI.CallProcedure(env);
      err = this.LoadNew(env, 1, err, out HImage image);
      HalconAPI.PostCall(env, err);
      GC.KeepAlive(this);
      return image;
    }

    /// <summary>
    /// Explicit ICloneable implementation that returns the typed clone as an object.
    /// </summary>
    object ICloneable.Clone() { return Clone(); }
  }
}
