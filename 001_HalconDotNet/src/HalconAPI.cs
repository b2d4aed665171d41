using System;
using System.Runtime.InteropServices;
using VisionEngine;

namespace HalconDotNet
{
  /// <summary>
  /// Call protocol of the wrappers: PreCall opens a frame for an operator, Store puts the inputs
  /// into its slots (control slots from 0, object slots from 1), CallProcedure runs it on the
  /// engine, the Load methods read the outputs and PostCall closes the frame, throwing on an error.
  /// </summary>
  public static class HalconAPI
  {
    public const int H_MSG_TRUE = Engine.Ok;

    public static readonly bool isPlatform64 = IntPtr.Size == 8;

    /// <summary>Handles travel in tuples as plain integers.</summary>
    internal static bool IsLegacyHandleMode() { return true; }

    internal static bool IsFailure(int err) { return err != H_MSG_TRUE; }

    static Frame FrameOf(IntPtr proc) { return (Frame)GCHandle.FromIntPtr(proc).Target; }

    public static IntPtr PreCall(int procIndex)
    {
      return GCHandle.ToIntPtr(GCHandle.Alloc(new Frame(procIndex)));
    }

    public static void Store(IntPtr proc, int parIndex, HTuple tuple)
    {
      FrameOf(proc).ControlIn[parIndex] = tuple == null ? new object[0] : tuple.ToOArr();
    }

    public static void Store(IntPtr proc, int parIndex, HObjectBase obj)
    {
      FrameOf(proc).ObjectIn[parIndex] = obj == null ? IntPtr.Zero : obj.Key;
    }

    public static void Store(IntPtr proc, int parIndex, HHandle handle)
    {
      FrameOf(proc).ControlIn[parIndex] = new object[] { handle == null ? IntPtr.Zero : handle.Handle };
    }

    public static void StoreS(IntPtr proc, int parIndex, string value) { FrameOf(proc).ControlIn[parIndex] = new object[] { value }; }
    public static void StoreI(IntPtr proc, int parIndex, int value) { FrameOf(proc).ControlIn[parIndex] = new object[] { value }; }
    public static void StoreD(IntPtr proc, int parIndex, double value) { FrameOf(proc).ControlIn[parIndex] = new object[] { value }; }
    public static void StoreIP(IntPtr proc, int parIndex, IntPtr value) { FrameOf(proc).ControlIn[parIndex] = new object[] { value }; }

    /// <summary>Outputs are filled by the engine; nothing is prepared on this side.</summary>
    public static void InitOCT(IntPtr proc, int parIndex) { }

    public static int CallProcedure(IntPtr proc) { return Engine.Call(FrameOf(proc)); }

    /// <summary>Stored tuples are copied into the frame, so nothing stays pinned.</summary>
    public static void UnpinTuple(HTuple tuple) { }

    internal static object[] LoadTuple(IntPtr proc, int parIndex)
    {
      return FrameOf(proc).ControlOut.TryGetValue(parIndex, out object[] values) ? values : new object[0];
    }

    internal static IntPtr LoadObject(IntPtr proc, int parIndex)
    {
      return FrameOf(proc).ObjectOut.TryGetValue(parIndex, out IntPtr key) ? key : IntPtr.Zero;
    }

    internal static IntPtr LoadHandle(IntPtr proc, int parIndex)
    {
      object[] values = LoadTuple(proc, parIndex);
      return values.Length == 0 ? IntPtr.Zero : Engine.ToHandle(values[0]);
    }

    public static int LoadI(IntPtr proc, int parIndex, int err, out int value)
    {
      value = 0;
      if (!IsFailure(err))
        value = new HTuple(LoadTuple(proc, parIndex)).I;
      return err;
    }

    public static int LoadD(IntPtr proc, int parIndex, int err, out double value)
    {
      value = 0;
      if (!IsFailure(err))
        value = new HTuple(LoadTuple(proc, parIndex)).D;
      return err;
    }

    public static void PostCall(IntPtr proc, int err)
    {
      GCHandle frameHandle = GCHandle.FromIntPtr(proc);
      Frame frame = (Frame)frameHandle.Target;
      frameHandle.Free();
      if (IsFailure(err))
        throw new HOperatorException(err, frame.Error ?? "Operator " + frame.Operator + " failed");
    }
  }

  /// <summary>An operator ended with an error: its code and the engine's message.</summary>
  public class HOperatorException : Exception
  {
    readonly int errorCode;

    public HOperatorException(int errorCode, string message)
      : base("Error #" + errorCode + ": " + message)
    {
      this.errorCode = errorCode;
    }

    public int GetErrorCode() { return errorCode; }
  }
}
