/*
 * Holds the values behind an HTuple in one of five storages: arrays of int, long, double or
 * string, or an object array for mixed contents. FromObjects first normalises every input value,
 * turning handles into platform-width integers, float into double, and bool, short and byte into
 * int. It then picks the narrowest storage that fits all of the values. Reading a typed array from
 * the wrong storage raises HTupleAccessException. Numeric and mixed storages pad new slots with 0
 * when they grow.
 */
using System;
using System.Linq;

namespace HalconDotNet
{
  /// <summary>Type of the values held by an HTuple or one of its elements.</summary>
  public enum HTupleType
  {
    INTEGER = 1,
    DOUBLE = 2,
    STRING = 4,
    MIXED = 8,
    HANDLE = 16,
    FLOAT = 32,
    LONG = 129
  }

  /// <summary>Raised when a tuple element is read or written as a type its storage does not hold.</summary>
  public class HTupleAccessException : Exception
  {
    public HTupleAccessException() : this("Illegal tuple access") { }

    public HTupleAccessException(string message) : base(message) { }

    /// <summary>
    /// The message names the storage's type; for example, reading IArr from a string storage gives
    /// "Illegal access to a tuple of type STRING".
    /// </summary>
    internal HTupleAccessException(HTupleImplementation source)
      : this(source, "Illegal access to a tuple of type " + source.Type) { }

    internal HTupleAccessException(HTupleImplementation source, string message) : base(message) { }
  }

  /// <summary>
  /// Typed storage behind an HTuple. The base rejects every typed array; each subclass exposes the
  /// one array it holds, and the element views read and write through it.
  /// </summary>
  internal abstract class HTupleImplementation
  {
    /// <summary>
    /// Each subclass overrides only the getter for its own array, so IArr on an HTupleString, for
    /// instance, throws.
    /// </summary>
    public virtual int[] IArr { get { throw new HTupleAccessException(this); } }
    public virtual long[] LArr { get { throw new HTupleAccessException(this); } }
    public virtual double[] DArr { get { throw new HTupleAccessException(this); } }
    public virtual string[] SArr { get { throw new HTupleAccessException(this); } }
    public virtual object[] OArr { get { throw new HTupleAccessException(this); } }

    public abstract HTupleType Type { get; }
    public abstract int Length { get; }
    public abstract object GetObject(int index);
    public abstract HTupleElement GetElement(HTuple parent, int index);

    /// <summary>Grows the storage so that index can be written.</summary>
    public abstract void AssertSize(int index);

    public object[] ToObjects()
    {
      // Boxes every element through GetObject; an empty storage gives an empty array.
      object[] values = new object[Length];
      for (int i = 0; i < values.Length; i++)
        values[i] = GetObject(i);
      return values;
    }

    protected static T[] Grow<T>(T[] array, int index, T fill)
    {
      // A negative index throws, and an index inside the array returns the same array. Otherwise
      // the array is resized to index + 1 and the new slots get fill: growing [1,2] to index 4
      // with fill 0 gives [1,2,0,0,0].
      if (index < 0)
        throw new HTupleAccessException("Index out of range: " + index);
      if (index < array.Length)
        return array;
      int old = array.Length;
      Array.Resize(ref array, index + 1);
      for (int i = old; i < array.Length; i++)
        array[i] = fill;
      return array;
    }

    public static HTupleType GetObjectType(object value)
    {
      // The checks run in this order, and anything that matches none of them, including null, maps
      // to MIXED.
      if (value is int) return HTupleType.INTEGER;
      if (value is long) return HTupleType.LONG;
      if (value is double) return HTupleType.DOUBLE;
      if (value is float) return HTupleType.FLOAT;
      if (value is string) return HTupleType.STRING;
      if (value is IntPtr) return HTupleType.HANDLE;
      return HTupleType.MIXED;
    }

    /// <summary>Plain tuple value for an object: handles become integers of the platform's width.</summary>
    public static object Normalize(object value)
    {
      switch (value)
      {
        // Handles become long on a 64-bit platform and int otherwise, so a tuple made only of
        // handles lands in HTupleInt64 or HTupleInt32.
        case IntPtr ip: return HalconAPI.isPlatform64 ? (object)ip.ToInt64() : ip.ToInt32();
        case float f: return (double)f;
        case bool b: return b ? 1 : 0;
        case short s: return (int)s;
        case byte b: return (int)b;
        case int _: case long _: case double _: case string _: return value;
        // An element contributes its O value. Any other type, including null, throws with its type
        // in the message; for null that part is empty.
        case HTupleElement e: return e.O;
        default: throw new HTupleAccessException("Attempting to create a tuple from an invalid type: " + value?.GetType());
      }
    }

    /// <summary>The narrowest storage that holds all values.</summary>
    public static HTupleImplementation FromObjects(object[] values)
    {
      values = values.Select(Normalize).ToArray();
      // Empty input skips the checks, because All is true over no values, and yields an empty
      // mixed storage.
      if (values.Length > 0)
      {
        // Numbers are not widened to a common type: [1, 2.5] holds an int and a double, so it ends
        // in mixed storage.
        if (values.All(v => v is int)) return new HTupleInt32(values.Cast<int>().ToArray());
        if (values.All(v => v is long)) return new HTupleInt64(values.Cast<long>().ToArray());
        if (values.All(v => v is double)) return new HTupleDouble(values.Cast<double>().ToArray());
        if (values.All(v => v is string)) return new HTupleString(values.Cast<string>().ToArray());
      }
      return new HTupleMixed(values);
    }
  }

  internal class HTupleInt32 : HTupleImplementation
  {
    int[] data;
    /// <summary>
    /// The array passed in is kept without a copy; HTuple's array constructors clone it before
    /// handing it here.
    /// </summary>
    public HTupleInt32(int[] data) { this.data = data; }
    public override int[] IArr { get { return data; } }
    public override HTupleType Type { get { return HTupleType.INTEGER; } }
    public override int Length { get { return data.Length; } }
    public override object GetObject(int index) { return data[index]; }
    public override HTupleElement GetElement(HTuple parent, int index) { return new HTupleElement(parent, this, index); }
    /// <summary>
    /// Writing index 5 of a three-element int storage leaves elements 3 and 4 as 0.
    /// </summary>
    public override void AssertSize(int index) { data = Grow(data, index, 0); }
  }

  internal class HTupleInt64 : HTupleImplementation
  {
    long[] data;
    public HTupleInt64(long[] data) { this.data = data; }
    public override long[] LArr { get { return data; } }
    public override HTupleType Type { get { return HTupleType.LONG; } }
    public override int Length { get { return data.Length; } }
    public override object GetObject(int index) { return data[index]; }
    public override HTupleElement GetElement(HTuple parent, int index) { return new HTupleElement(parent, this, index); }
    public override void AssertSize(int index) { data = Grow(data, index, 0L); }
  }

  internal class HTupleDouble : HTupleImplementation
  {
    double[] data;
    public HTupleDouble(double[] data) { this.data = data; }
    public override double[] DArr { get { return data; } }
    public override HTupleType Type { get { return HTupleType.DOUBLE; } }
    public override int Length { get { return data.Length; } }
    public override object GetObject(int index) { return data[index]; }
    public override HTupleElement GetElement(HTuple parent, int index) { return new HTupleElement(parent, this, index); }
    public override void AssertSize(int index) { data = Grow(data, index, 0.0); }
  }

  internal class HTupleString : HTupleImplementation
  {
    string[] data;
    public HTupleString(string[] data) { this.data = data; }
    public override string[] SArr { get { return data; } }
    public override HTupleType Type { get { return HTupleType.STRING; } }
    public override int Length { get { return data.Length; } }
    public override object GetObject(int index) { return data[index]; }
    public override HTupleElement GetElement(HTuple parent, int index) { return new HTupleElement(parent, this, index); }
    public override void AssertSize(int index) { data = Grow(data, index, ""); }
  }

  internal class HTupleMixed : HTupleImplementation
  {
    object[] data;
    public HTupleMixed(object[] data) { this.data = data; }
    public override object[] OArr { get { return data; } }
    public override HTupleType Type { get { return HTupleType.MIXED; } }
    public override int Length { get { return data.Length; } }
    public override object GetObject(int index) { return data[index]; }
    public override HTupleElement GetElement(HTuple parent, int index) { return new HTupleElement(parent, this, index); }
    /// <summary>
    /// Padding in mixed storage is the boxed int 0, so GetElementType reports INTEGER for a padded
    /// slot.
    /// </summary>
    public override void AssertSize(int index) { data = Grow<object>(data, index, 0); }
    public HTupleType GetElementType(int index) { return GetObjectType(data[index]); }
  }
}
