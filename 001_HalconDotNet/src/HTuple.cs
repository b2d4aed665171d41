using System;
using System.Globalization;
using System.Linq;

namespace HalconDotNet
{
  /// <summary>
  /// Control parameter of the vision operators: an ordered list of integers, doubles, strings and
  /// handles. The storage is typed while all values share one type and turns mixed when an element
  /// is written with another.
  /// </summary>
  public class HTuple : IDisposable
  {
    internal HTupleImplementation data;

    public HTuple() : this(new object[0]) { }
    public HTuple(int value) : this(new[] { value }) { }
    public HTuple(int[] values) { data = new HTupleInt32((int[])values.Clone()); }
    public HTuple(long value) : this(new[] { value }) { }
    public HTuple(long[] values) { data = new HTupleInt64((long[])values.Clone()); }
    public HTuple(double value) : this(new[] { value }) { }
    public HTuple(double[] values) { data = new HTupleDouble((double[])values.Clone()); }
    public HTuple(string value) : this(new[] { value }) { }
    public HTuple(string[] values) { data = new HTupleString((string[])values.Clone()); }
    public HTuple(IntPtr value) : this(new object[] { value }) { }

    /// <summary>A tuple from plain values; an HTuple among them contributes its elements.</summary>
    public HTuple(params object[] values)
    {
      data = HTupleImplementation.FromObjects(
        values.SelectMany(v => v is HTuple t ? t.ToOArr() : new[] { v }).ToArray());
    }

    public int Length { get { return data.Length; } }

    public HTupleType Type { get { return data.Type; } }

    public HTupleElement this[int index]
    {
      get { return data.GetElement(this, index); }
      set { this[index].O = value.O; }
    }

    public int I { get { return this[0].I; } set { this[0].I = value; } }
    public long L { get { return this[0].L; } set { this[0].L = value; } }
    public double D { get { return this[0].D; } set { this[0].D = value; } }
    public string S { get { return this[0].S; } set { this[0].S = value; } }
    public IntPtr IP { get { return this[0].IP; } set { this[0].IP = value; } }
    public object O { get { return this[0].O; } set { this[0].O = value; } }

    public object[] ToOArr() { return data.ToObjects(); }

    internal HTupleElementImplementation ConvertToMixed(int index)
    {
      if (!(data is HTupleMixed))
        data = new HTupleMixed(data.ToObjects());
      return new HTupleElementMixed((HTupleMixed)data, index);
    }

    public HTuple TupleLength()
    {
      HOperatorSet.TupleLength(this, out HTuple length);
      return length;
    }

    public HTuple TupleRad()
    {
      HOperatorSet.TupleRad(this, out HTuple rad);
      return rad;
    }

    /// <summary>Tuples hold plain values; the handles among them are released by their clear operators.</summary>
    public void Dispose()
    {
      data = new HTupleMixed(new object[0]);
    }

    public override string ToString()
    {
      string[] items = ToOArr().Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray();
      return items.Length == 1 ? items[0] : "[" + string.Join(",", items) + "]";
    }

    public static implicit operator HTuple(int value) { return new HTuple(value); }
    public static implicit operator HTuple(long value) { return new HTuple(value); }
    public static implicit operator HTuple(double value) { return new HTuple(value); }
    public static implicit operator HTuple(string value) { return new HTuple(value); }
    public static implicit operator HTuple(IntPtr value) { return new HTuple(value); }
    public static implicit operator HTuple(HTupleElement element) { return new HTuple(element.O); }
    public static implicit operator int(HTuple t) { return t.I; }
    public static implicit operator double(HTuple t) { return t.D; }

    /// <summary>Reads output parameter parIndex of a call; on an error the tuple is empty.</summary>
    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HTuple tuple)
    {
      tuple = new HTuple(HalconAPI.IsFailure(err) ? new object[0] : HalconAPI.LoadTuple(proc, parIndex));
      return err;
    }

    /// <summary>As LoadNew; numbers loaded as DOUBLE are converted, integers keep the platform's width.</summary>
    internal static int LoadNew(IntPtr proc, int parIndex, HTupleType type, int err, out HTuple tuple)
    {
      err = LoadNew(proc, parIndex, err, out tuple);
      object[] values = tuple.ToOArr();
      if (type == HTupleType.DOUBLE && values.All(v => !(v is string)))
        tuple = new HTuple(values.Select(v => (object)Convert.ToDouble(v)).ToArray());
      return err;
    }
  }
}
