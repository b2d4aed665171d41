/*
 * Wraps engine handles such as models, windows and dictionaries as IntPtr keys, and carries small
 * data values as tuples. HHandleBase keeps the key and releases it on Dispose. HHandle adds
 * passing the key into a call and taking over an output key from one. Each handle class repeats
 * one LoadNew pattern: create an empty instance, then load into it. HData and HHomMat2D hold an
 * HTuple instead, and arrays of them are packed into or split from one flat tuple. HWindow's
 * methods forward to HOperatorSet, passing the window itself, which converts implicitly to a tuple
 * of its key.
 */
using System;
using System.ComponentModel;
using System.Linq;
using VisionEngine;

namespace HalconDotNet
{
  /// <summary>Key of a handle (model, window, dictionary ...) in the engine's table.</summary>
  public class HHandleBase : IDisposable
  {
    public static readonly IntPtr UNDEF = IntPtr.Zero;

    /// <summary>
    /// Zero, the same value as UNDEF, means the instance names no engine entry; Dispose resets the
    /// field to it.
    /// </summary>
    internal IntPtr handle;

    public HHandleBase(IntPtr handle) { this.handle = handle; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public IntPtr Handle { get { return handle; } }

    public static explicit operator IntPtr(HHandleBase handle) { return handle.handle; }

    internal static HTuple ConcatArray(HHandleBase[] handles)
    {
      // Each key becomes one element, normalised to an integer of the platform's width, so n
      // handles give a tuple of length n in array order.
      return new HTuple(handles.Select(h => (object)h.handle).ToArray());
    }

    /// <summary>Releases the engine's entry; a second call does nothing.</summary>
    public virtual void Dispose()
    {
      Engine.Release(handle);
      handle = UNDEF;
    }
  }

  public class HHandle : HHandleBase
  {
    public HHandle() : base(UNDEF) { }

    public HHandle(IntPtr handle) : base(handle) { }

    /// <summary>
    /// Copies only the key, so both instances name one engine entry, and disposing either one
    /// releases it for both.
    /// </summary>
    public HHandle(HHandle handle) : base(handle.handle) { }

    internal void Store(IntPtr proc, int parIndex) { HalconAPI.Store(proc, parIndex, this); }

    public static implicit operator HTuple(HHandle handle) { return new HTuple(handle.handle); }

    /// <summary>Takes over output handle parIndex of a call.</summary>
    internal int Load(IntPtr proc, int parIndex, int err)
    {
      // On a failed call the previous key is kept, and err is handed back unchanged so the caller
      // can pass it on to PostCall.
      if (!HalconAPI.IsFailure(err))
        handle = HalconAPI.LoadHandle(proc, parIndex);
      return err;
    }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HHandle obj)
    {
      obj = new HHandle();
      return obj.Load(proc, parIndex, err);
    }

    /// <summary>Refuses a handle of another kind than semType.</summary>
    protected void AssertSemType(string semType)
    {
      // A handle equal to UNDEF passes this check whatever SemType reports for it.
      string actual = Engine.SemType(handle);
      if (handle != UNDEF && actual != semType)
        throw new HOperatorException(Engine.WrongHandle, "Handle of type '" + actual + "' used where '" + semType + "' is expected");
    }
  }

  /// <summary>Data classes that travel as a tuple, such as a homogeneous matrix.</summary>
  public class HData
  {
    internal HTuple tuple;

    public HData() { tuple = new HTuple(); }

    public HData(HTuple tuple) { this.tuple = tuple; }

    public static implicit operator HTuple(HData data) { return data.tuple; }

    internal static HTuple ConcatArray(HData[] data)
    {
      return new HTuple(data.Select(d => (object)d.tuple).ToArray());
    }
  }

  public partial class HHomMat2D : HData
  {
    public HHomMat2D() { }

    public HHomMat2D(HTuple tuple) : base(tuple) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HHomMat2D obj)
    {
      // Loaded with the DOUBLE hint, so integer values in the output become doubles; after an
      // error the tuple is empty.
      err = HTuple.LoadNew(proc, parIndex, HTupleType.DOUBLE, err, out HTuple tuple);
      obj = new HHomMat2D(tuple);
      return err;
    }

    /// <summary>Splits a tuple of concatenated 2x3 matrices.</summary>
    internal static HHomMat2D[] SplitArray(HTuple data)
    {
      // Takes six values per matrix and drops any remainder: 13 values give two matrices, from
      // values 0 to 5 and 6 to 11, and the 13th value is ignored.
      object[] values = data.ToOArr();
      return Enumerable.Range(0, values.Length / 6)
        .Select(i => new HHomMat2D(new HTuple(values.Skip(i * 6).Take(6).ToArray()))).ToArray();
    }
  }

  public partial class HWindow : HHandle
  {
    public HWindow() { }

    public HWindow(IntPtr handle) : base(handle) { }

    public void SetPart(double row1, double column1, double row2, double column2) { HOperatorSet.SetPart(this, row1, column1, row2, column2); }

    public void ClearWindow() { HOperatorSet.ClearWindow(this); }

    public void SetColor(string color) { HOperatorSet.SetColor(this, color); }

    public void SetDraw(string mode) { HOperatorSet.SetDraw(this, mode); }

    public void DispObj(HObject objectVal) { HOperatorSet.DispObj(objectVal, this); }

    /// <summary>Lets the user drag a rectangle; its corners come back when the button is let go.</summary>
    public void DrawRectangle1(out double row1, out double column1, out double row2, out double column2)
    {
      // The operator loads all four corners with the DOUBLE hint, so .D reads each first element
      // as a double.
      HOperatorSet.DrawRectangle1(this, out HTuple r1, out HTuple c1, out HTuple r2, out HTuple c2);
      row1 = r1.D;
      column1 = c1.D;
      row2 = r2.D;
      column2 = c2.D;
    }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HWindow obj)
    {
      obj = new HWindow();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HDict : HHandle
  {
    public HDict() { }

    public HDict(IntPtr handle) : base(handle) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HDict obj)
    {
      obj = new HDict();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HDlModel : HHandle
  {
    public HDlModel() { }

    public HDlModel(IntPtr handle) : base(handle) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HDlModel obj)
    {
      obj = new HDlModel();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HSerializedItem : HHandle
  {
    public HSerializedItem() { }

    public HSerializedItem(IntPtr handle) : base(handle) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HSerializedItem obj)
    {
      obj = new HSerializedItem();
      return obj.Load(proc, parIndex, err);
    }
  }

  public partial class HShapeModel : HHandle
  {
    public HShapeModel() { }

    public HShapeModel(IntPtr handle) : base(handle) { }

    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HShapeModel obj)
    {
      obj = new HShapeModel();
      return obj.Load(proc, parIndex, err);
    }
  }
}
