using System;
using System.ComponentModel;
using VisionEngine;

namespace HalconDotNet
{
  /// <summary>Key of an iconic object (images, regions, contours) in the engine's table.</summary>
  public class HObjectBase : IDisposable
  {
    IntPtr key;

    public HObjectBase() : this(IntPtr.Zero) { }

    public HObjectBase(IntPtr key) { this.key = key; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public IntPtr Key { get { return key; } }

    public bool IsInitialized() { return key != IntPtr.Zero; }

    internal void Store(IntPtr proc, int parIndex) { HalconAPI.Store(proc, parIndex, this); }

    /// <summary>Takes over output object parIndex of a call in place of what this held.</summary>
    internal int Load(IntPtr proc, int parIndex, int err)
    {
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

    void System.Runtime.Serialization.ISerializable.GetObjectData(
      System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      throw new NotImplementedException();
    }

    public HImage Clone()
    {
      throw new NotImplementedException();
    }

    object ICloneable.Clone() { return Clone(); }
  }
}
