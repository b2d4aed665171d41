// Stand-in for the native vision engine behind HalconDotNet, which can't be had here. It keeps the
// iconic objects and handles in tables keyed by IntPtr and does real work for the operators that
// the programs call; every other operator number is answered with an error.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace VisionEngine
{
  /// <summary>One operator call: its number, its inputs by slot and the outputs it fills.</summary>
  public sealed class Frame
  {
    public readonly int Operator;
    public readonly Dictionary<int, object[]> ControlIn = new Dictionary<int, object[]>();
    public readonly Dictionary<int, IntPtr> ObjectIn = new Dictionary<int, IntPtr>();
    public readonly Dictionary<int, object[]> ControlOut = new Dictionary<int, object[]>();
    public readonly Dictionary<int, IntPtr> ObjectOut = new Dictionary<int, IntPtr>();
    public string Error;

    public Frame(int op) { Operator = op; }

    public object[] In(int slot)
    {
      if (!ControlIn.TryGetValue(slot, out object[] values))
        throw new EngineException(Engine.WrongValue, "Control parameter " + slot + " is missing");
      return values;
    }

    public object Value(int slot)
    {
      object[] values = In(slot);
      if (values.Length == 0)
        throw new EngineException(Engine.WrongValue, "Control parameter " + slot + " is empty");
      return values[0];
    }

    public double D(int slot) { return Engine.ToDouble(Value(slot)); }
    public int I(int slot) { return (int)Math.Round(D(slot)); }
    public string S(int slot) { return Convert.ToString(Value(slot), CultureInfo.InvariantCulture); }
    public IntPtr H(int slot) { return Engine.ToHandle(Value(slot)); }
    public bool IsAuto(int slot) { return Value(slot) is string s && s == "auto"; }

    /// <summary>The objects of input object parameter slot (1-based).</summary>
    public List<object> Objects(int slot)
    {
      if (!ObjectIn.TryGetValue(slot, out IntPtr key))
        throw new EngineException(Engine.WrongValue, "Object parameter " + slot + " is missing");
      return Engine.ObjectsOf(key);
    }

    public T Single<T>(int slot) where T : class
    {
      List<object> objects = Objects(slot);
      if (objects.Count == 0 || !(objects[0] is T item))
        throw new EngineException(Engine.WrongType, "Object parameter " + slot + " is no " + typeof(T).Name);
      return item;
    }

    public void Out(int slot, params object[] values) { ControlOut[slot] = values; }

    public void OutObjects(int slot, IEnumerable<object> objects) { ObjectOut[slot] = Engine.NewObject(objects.ToList()); }
  }

  public class EngineException : Exception
  {
    public readonly int Code;
    public EngineException(int code, string message) : base(message) { Code = code; }
  }

  /// <summary>Marks an operator implementation with the operator number it answers.</summary>
  [AttributeUsage(AttributeTargets.Method)]
  sealed class OpAttribute : Attribute
  {
    public readonly int Number;
    public OpAttribute(int number) { Number = number; }
  }

  /// <summary>A handle's table entry: its semantic type names what kind of handle it is.</summary>
  public interface IHandleEntry
  {
    string SemType { get; }
  }

  public static partial class Engine
  {
    public const int Ok = 2;
    public const int WrongType = 1201;
    public const int WrongValue = 1302;
    public const int WrongHandle = 2454;
    public const int FileError = 5200;
    public const int NotAvailable = 9900;

    static readonly Dictionary<int, Action<Frame>> operators = typeof(Engine)
      .GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
      .Where(m => m.GetCustomAttribute<OpAttribute>() != null)
      .ToDictionary(m => m.GetCustomAttribute<OpAttribute>().Number,
                    m => (Action<Frame>)Delegate.CreateDelegate(typeof(Action<Frame>), m));

    static readonly int[] windowNumbers = { 1178, 1188, 1227, 1235, 1238, 1268, 3013, 3014 };

    static readonly object gate = new object();
    static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
    static long nextKey = 0x1000;

    /// <summary>Runs the operator; returns Ok or an error code, with the message in frame.Error.</summary>
    public static int Call(Frame frame)
    {
      if (!operators.TryGetValue(frame.Operator, out Action<Frame> op) && !LayerOperator(frame.Operator, out op) && !WindowOperator(frame.Operator, out op))
      {
        frame.Error = "Operator " + frame.Operator + " is not available in the stand-in engine";
        return NotAvailable;
      }
      try
      {
        op(frame);
        return Ok;
      }
      catch (EngineException e)
      {
        frame.Error = e.Message;
        return e.Code;
      }
      catch (Exception e) when (e is ArgumentException || e is InvalidCastException || e is FormatException || e is IndexOutOfRangeException)
      {
        frame.Error = e.Message;
        return WrongValue;
      }
    }

    /// <summary>Window operators live in their own class, loaded (with Windows Forms) only when one is called.</summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static bool WindowOperator(int number, out Action<Frame> op)
    {
      op = null;
      return Array.IndexOf(windowNumbers, number) >= 0 && Windows.Operators.TryGetValue(number, out op);
    }

    static IntPtr Add(object entry)
    {
      lock (gate)
      {
        IntPtr key = new IntPtr(nextKey++);
        table[key] = entry;
        return key;
      }
    }

    public static IntPtr NewObject(List<object> objects) { return Add(objects); }

    public static IntPtr NewHandle(IHandleEntry entry) { return Add(entry); }

    /// <summary>Releases an object or handle; an unknown or released key is ignored.</summary>
    public static void Release(IntPtr key)
    {
      object entry;
      lock (gate)
      {
        if (!table.TryGetValue(key, out entry))
          return;
        table.Remove(key);
      }
      (entry as IDisposable)?.Dispose();
      if (entry is List<object> objects)
        objects.OfType<IDisposable>().ToList().ForEach(o => o.Dispose());
    }

    public static List<object> ObjectsOf(IntPtr key)
    {
      lock (gate)
      {
        if (table.TryGetValue(key, out object entry) && entry is List<object> objects)
          return objects;
      }
      throw new EngineException(WrongValue, "Object key " + key + " is not initialized");
    }

    public static T HandleOf<T>(IntPtr key) where T : class, IHandleEntry
    {
      lock (gate)
      {
        if (table.TryGetValue(key, out object entry) && entry is T handle)
          return handle;
      }
      throw new EngineException(WrongHandle, "Handle " + key + " is not valid for " + typeof(T).Name);
    }

    /// <summary>Semantic type of a handle, or null when the key holds none.</summary>
    public static string SemType(IntPtr key)
    {
      lock (gate)
        return table.TryGetValue(key, out object entry) ? (entry as IHandleEntry)?.SemType : null;
    }

    public static double ToDouble(object value)
    {
      if (value is string s)
        throw new EngineException(WrongType, "Expected a number, got '" + s + "'");
      return Convert.ToDouble(value is IntPtr ip ? ip.ToInt64() : value, CultureInfo.InvariantCulture);
    }

    public static IntPtr ToHandle(object value)
    {
      switch (value)
      {
        case IntPtr ip: return ip;
        case long l: return new IntPtr(l);
        case int i: return new IntPtr(i);
        default: throw new EngineException(WrongHandle, "Expected a handle, got " + value);
      }
    }

    [Op(115)]
    static void TupleLength(Frame f) { f.Out(0, f.In(0).Length); }

    [Op(200)]
    static void TupleRad(Frame f) { f.Out(0, f.In(0).Select(v => (object)(ToDouble(v) * Math.PI / 180.0)).ToArray()); }
  }
}
