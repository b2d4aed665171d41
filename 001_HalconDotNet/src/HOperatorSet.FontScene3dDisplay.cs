/*
 * Exposes native text, font, window-drawing and 3D-scene operators as static methods that pass
 * HTuple or HObject values through HalconAPI. Every method follows the same fixed sequence.
 * PreCall opens a procedure handle for a numeric operator index, and Store places each input at a
 * positional slot. InitOCT prepares each output slot, and CallProcedure runs the operator.
 * UnpinTuple then releases each stored input, LoadNew fills the out parameters, and PostCall
 * finishes with the final status. The scene methods share state through the scene3D handle that
 * CreateScene3d yields, and the Add methods hand back integer index tuples whose names match the
 * index parameters of the Set, Remove, Render and Display methods.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// The window, the initial string and the length go to input slots 0, 1 and 2 in signature
    /// order. The single output also uses slot 0, because input and output slots are numbered
    /// separately.
    /// </summary>
    public static void ReadString(HTuple windowHandle, HTuple inString,
                                  HTuple length, out HTuple outString)
    {
      // The integer passed to PreCall is the only thing that tells these methods apart at the
      // native level. A copied method that keeps the old number calls the old operator with the
      // new method's slots.
      IntPtr proc = HalconAPI.PreCall(1193);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, inString);
      HalconAPI.Store(proc, 2, length);
      // The output slot is initialised here before the call, and LoadNew later reads the same
      // index 0, so the two indices have to agree.
      HalconAPI.InitOCT(proc, 0);
      // err holds the call status from here on. Nothing checks it at this point, so the unpinning
      // and loading below run whether or not the call reported a failure.
      int err = HalconAPI.CallProcedure(proc);
      // Unpinning comes after CallProcedure returns, so each stored input stays pinned for the
      // whole native call. In this method each of the three stored tuples is unpinned exactly
      // once.
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(inString);
      HalconAPI.UnpinTuple(length);
      // LoadNew receives the status so far, and its return value replaces err, so PostCall gets
      // the status as it stands after the output has been loaded.
      err = HTuple.LoadNew(proc, 0, err, out outString);
      // PostCall is the last step and takes both the handle and the accumulated status. This
      // method never inspects err itself.
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// charVal and code come from output slots 0 and 1 of a single call whose only input is the
    /// window.
    /// </summary>
    public static void ReadChar(HTuple windowHandle, out HTuple charVal,
                                out HTuple code)
    {
      IntPtr proc = HalconAPI.PreCall(1194);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // The loads are chained: the status returned by the slot 0 load is passed into the slot 1
      // load. This keeps the order charVal first, then code, and PostCall sees the status after
      // the second load.
      err = HTuple.LoadNew(proc, 0, err, out charVal);
      err = HTuple.LoadNew(proc, 1, err, out code);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// One input and no outputs, so there is no InitOCT or LoadNew, and PostCall follows the unpin
    /// directly with the raw call status.
    /// </summary>
    public static void NewLine(HTuple windowHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1195);
      HalconAPI.Store(proc, 0, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Has the same form as QueryTshape below (window in, one untyped output) and differs only in
    /// the index given to PreCall.
    /// </summary>
    public static void GetTshape(HTuple windowHandle, out HTuple textCursor)
    {
      IntPtr proc = HalconAPI.PreCall(1196);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out textCursor);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Both outputs are loaded with HTupleType.INTEGER passed to LoadNew, unlike the untyped loads
    /// in most getters here. Row comes from output slot 0 and column from slot 1.
    /// </summary>
    public static void GetTposition(HTuple windowHandle, out HTuple row,
                                    out HTuple column)
    {
      IntPtr proc = HalconAPI.PreCall(1197);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out row);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out column);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Four outputs are initialised in slot order 0 to 3 and loaded in that same order, so
    /// maxAscent, maxDescent, maxWidth and maxHeight map to slots 0, 1, 2 and 3. Swapping two
    /// LoadNew lines would swap the returned values.
    /// </summary>
    public static void GetFontExtents(HTuple windowHandle, out HTuple maxAscent,
                                      out HTuple maxDescent, out HTuple maxWidth,
                                      out HTuple maxHeight)
    {
      IntPtr proc = HalconAPI.PreCall(1198);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out maxAscent);
      err = HTuple.LoadNew(proc, 1, err, out maxDescent);
      err = HTuple.LoadNew(proc, 2, err, out maxWidth);
      err = HTuple.LoadNew(proc, 3, err, out maxHeight);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same four-output layout as GetFontExtents, plus a second input, values, in slot 1. Both
    /// inputs are unpinned before any of the four outputs is loaded.
    /// </summary>
    public static void GetStringExtents(HTuple windowHandle, HTuple values,
                                        out HTuple ascent, out HTuple descent,
                                        out HTuple width, out HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(1199);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, values);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(values);
      err = HTuple.LoadNew(proc, 0, err, out ascent);
      err = HTuple.LoadNew(proc, 1, err, out descent);
      err = HTuple.LoadNew(proc, 2, err, out width);
      err = HTuple.LoadNew(proc, 3, err, out height);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Has the same window-in, one-output form as GetFont further down and differs only in the
    /// PreCall index.
    /// </summary>
    public static void QueryFont(HTuple windowHandle, out HTuple font)
    {
      IntPtr proc = HalconAPI.PreCall(1200);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out font);
      HalconAPI.PostCall(proc, err);
    }

    public static void QueryTshape(HTuple windowHandle, out HTuple textCursor)
    {
      IntPtr proc = HalconAPI.PreCall(1201);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out textCursor);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The font tuple goes to slot 1 and is not kept by this method. No output slot is prepared, so
    /// the call status goes straight from CallProcedure to PostCall.
    /// </summary>
    public static void SetFont(HTuple windowHandle, HTuple font)
    {
      IntPtr proc = HalconAPI.PreCall(1202);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, font);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(font);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Reads back through its own output slot 0 with an untyped load. The value comes from the
    /// native call, not from the tuple last passed to SetFont.
    /// </summary>
    public static void GetFont(HTuple windowHandle, out HTuple font)
    {
      IntPtr proc = HalconAPI.PreCall(1203);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out font);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Five inputs fill slots 0 to 4 in signature order: window, scene, row, column, information.
    /// One untyped value comes back in output slot 0, and all five inputs are unpinned before it is
    /// loaded.
    /// </summary>
    public static void GetDisplayScene3dInfo(HTuple windowHandle,
                                             HTuple scene3D, HTuple row, HTuple column,
                                             HTuple information, out HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(1204);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, scene3D);
      HalconAPI.Store(proc, 2, row);
      HalconAPI.Store(proc, 3, column);
      HalconAPI.Store(proc, 4, information);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(information);
      err = HTuple.LoadNew(proc, 0, err, out value);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Like the other scene setters that follow, this takes the scene handle in slot 0 and produces
    /// no outputs, so failures show up only through the status handed to PostCall.
    /// </summary>
    public static void SetScene3dToWorldPose(HTuple scene3D, HTuple toWorldPose)
    {
      IntPtr proc = HalconAPI.PreCall(1205);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, toWorldPose);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(toWorldPose);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Slots are handle, name, value (0, 1, 2). genParamName and genParamValue are passed as
    /// separate tuples, and nothing here checks that they match in length.
    /// </summary>
    public static void SetScene3dParam(HTuple scene3D, HTuple genParamName,
                                       HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1206);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Slot 1 carries lightIndex, ahead of the name and value in slots 2 and 3. The four inputs are
    /// unpinned in the same order they were stored.
    /// </summary>
    public static void SetScene3dLightParam(HTuple scene3D, HTuple lightIndex,
                                            HTuple genParamName, HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1207);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, lightIndex);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(lightIndex);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes the handle, the instance index and the pose in slots 0, 1 and 2. This matches the slot
    /// layout of SetScene3dCameraPose, which uses a camera index instead.
    /// </summary>
    public static void SetScene3dInstancePose(HTuple scene3D, HTuple instanceIndex,
                                              HTuple pose)
    {
      IntPtr proc = HalconAPI.PreCall(1208);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, instanceIndex);
      HalconAPI.Store(proc, 2, pose);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(instanceIndex);
      HalconAPI.UnpinTuple(pose);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same four-slot layout as SetScene3dLightParam (handle, index, name, value), but with an
    /// instance index and a different operator number.
    /// </summary>
    public static void SetScene3dInstanceParam(HTuple scene3D, HTuple instanceIndex,
                                               HTuple genParamName, HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1209);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, instanceIndex);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(instanceIndex);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The camera index sits in slot 1 and the pose in slot 2. The pose tuple is forwarded as
    /// given, with no shape check in this method.
    /// </summary>
    public static void SetScene3dCameraPose(HTuple scene3D, HTuple cameraIndex,
                                            HTuple pose)
    {
      IntPtr proc = HalconAPI.PreCall(1210);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, cameraIndex);
      HalconAPI.Store(proc, 2, pose);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(cameraIndex);
      HalconAPI.UnpinTuple(pose);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The C# signature puts the image output first, yet the inputs are stored from slot 0 starting
    /// with scene3D. The position of out parameters in the signature has no effect on slot
    /// numbering.
    /// </summary>
    public static void RenderScene3d(out HObject image, HTuple scene3D,
                                     HTuple cameraIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1211);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, cameraIndex);
      // The image uses output slot 1, not 0, and HObject.LoadNew below reads from that same index
      // 1. Changing one index without the other reads a slot that was not prepared.
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(cameraIndex);
      // This is the only iconic output in the file, so it is loaded through HObject.LoadNew rather
      // than HTuple.LoadNew.
      err = HObject.LoadNew(proc, 1, err, out image);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Two inputs (handle, light index) and no outputs; this is the same layout as the two Remove
    /// methods that follow.
    /// </summary>
    public static void RemoveScene3dLight(HTuple scene3D, HTuple lightIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1212);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, lightIndex);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(lightIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The instance index is stored in slot 1 and unpinned after the call. The removal has no
    /// return value to load.
    /// </summary>
    public static void RemoveScene3dInstance(HTuple scene3D, HTuple instanceIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1213);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, instanceIndex);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(instanceIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes the camera index in slot 1. Its slot layout matches the two Remove methods above, and
    /// only the PreCall number differs.
    /// </summary>
    public static void RemoveScene3dCamera(HTuple scene3D, HTuple cameraIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1214);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, cameraIndex);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(cameraIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The window goes to slot 0, ahead of the scene and camera index. RenderScene3d takes only the
    /// scene and camera index and returns an image object instead.
    /// </summary>
    public static void DisplayScene3d(HTuple windowHandle, HTuple scene3D,
                                      HTuple cameraIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1215);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, scene3D);
      HalconAPI.Store(proc, 2, cameraIndex);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(cameraIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The new light's index is read from output slot 0 with HTupleType.INTEGER. It is the only
    /// output and is loaded after all three inputs are unpinned.
    /// </summary>
    public static void AddScene3dLight(HTuple scene3D, HTuple lightPosition,
                                       HTuple lightKind, out HTuple lightIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1216);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, lightPosition);
      HalconAPI.Store(proc, 2, lightKind);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(lightPosition);
      HalconAPI.UnpinTuple(lightKind);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out lightIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes the object model and its pose in slots 1 and 2, after the scene handle. The resulting
    /// instance index is loaded as an INTEGER tuple.
    /// </summary>
    public static void AddScene3dInstance(HTuple scene3D, HTuple objectModel3D,
                                          HTuple pose, out HTuple instanceIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1217);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, objectModel3D);
      HalconAPI.Store(proc, 2, pose);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(pose);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out instanceIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The camera parameters go to slot 1. The returned cameraIndex is INTEGER-typed, like the
    /// light and instance indices above.
    /// </summary>
    public static void AddScene3dCamera(HTuple scene3D, HTuple cameraParam,
                                        out HTuple cameraIndex)
    {
      IntPtr proc = HalconAPI.PreCall(1218);
      HalconAPI.Store(proc, 0, scene3D);
      HalconAPI.Store(proc, 1, cameraParam);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(cameraParam);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out cameraIndex);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes only the scene handle in slot 0 and returns nothing. This method does not reset or
    /// null the caller's scene3D tuple.
    /// </summary>
    public static void ClearScene3d(HTuple scene3D)
    {
      IntPtr proc = HalconAPI.PreCall(1219);
      HalconAPI.Store(proc, 0, scene3D);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The only method in this file with no inputs: nothing is stored or unpinned, and the call
    /// status passes straight into LoadNew for the new handle.
    /// </summary>
    public static void CreateScene3d(out HTuple scene3D)
    {
      IntPtr proc = HalconAPI.PreCall(1220);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // The scene handle is loaded untyped, unlike the INTEGER-typed indices returned by the Add
      // methods.
      err = HTuple.LoadNew(proc, 0, err, out scene3D);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// param in slot 1 selects what to read, and one untyped value comes back. It pairs with
    /// SetWindowParam, which adds the value as a third input.
    /// </summary>
    public static void GetWindowParam(HTuple windowHandle, HTuple param,
                                      out HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(1221);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, param);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(param);
      err = HTuple.LoadNew(proc, 0, err, out value);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Window, param and value go to slots 0, 1 and 2. No output slot is initialised, so only the
    /// call status reaches PostCall.
    /// </summary>
    public static void SetWindowParam(HTuple windowHandle, HTuple param,
                                      HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(1222);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, param);
      HalconAPI.Store(proc, 2, value);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(param);
      HalconAPI.UnpinTuple(value);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetShape(HTuple windowHandle, HTuple shape)
    {
      IntPtr proc = HalconAPI.PreCall(1223);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, shape);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(shape);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// red, green and blue take slots 1, 2 and 3. GetRgb reads the three channels back as INTEGER
    /// tuples from output slots 0 to 2.
    /// </summary>
    public static void SetRgb(HTuple windowHandle, HTuple red, HTuple green,
                              HTuple blue)
    {
      IntPtr proc = HalconAPI.PreCall(1224);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, red);
      HalconAPI.Store(proc, 2, green);
      HalconAPI.Store(proc, 3, blue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(red);
      HalconAPI.UnpinTuple(green);
      HalconAPI.UnpinTuple(blue);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetPixel(HTuple windowHandle, HTuple pixel)
    {
      IntPtr proc = HalconAPI.PreCall(1225);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, pixel);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(pixel);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetPartStyle(HTuple windowHandle, HTuple style)
    {
      IntPtr proc = HalconAPI.PreCall(1226);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, style);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(style);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The window is followed by the corners in slot order row1, column1, row2, column2 (slots 1 to
    /// 4). GetPart returns them as untyped outputs 0 to 3 in the same order.
    /// </summary>
    public static void SetPart(HTuple windowHandle, HTuple row1, HTuple column1,
                               HTuple row2, HTuple column2)
    {
      IntPtr proc = HalconAPI.PreCall(1227);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row1);
      HalconAPI.Store(proc, 2, column1);
      HalconAPI.Store(proc, 3, row2);
      HalconAPI.Store(proc, 4, column2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetPaint(HTuple windowHandle, HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1228);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, mode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetLineWidth(HTuple windowHandle, HTuple width)
    {
      IntPtr proc = HalconAPI.PreCall(1229);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, width);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(width);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetLineStyle(HTuple windowHandle, HTuple style)
    {
      IntPtr proc = HalconAPI.PreCall(1230);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, style);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(style);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetLineApprox(HTuple windowHandle, HTuple approximation)
    {
      IntPtr proc = HalconAPI.PreCall(1231);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, approximation);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(approximation);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetInsert(HTuple windowHandle, HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1232);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, mode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same four-slot layout as SetRgb, with hue, saturation and intensity in slots 1 to 3. GetHsi
    /// reads them back as INTEGER tuples.
    /// </summary>
    public static void SetHsi(HTuple windowHandle, HTuple hue, HTuple saturation,
                              HTuple intensity)
    {
      IntPtr proc = HalconAPI.PreCall(1233);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, hue);
      HalconAPI.Store(proc, 2, saturation);
      HalconAPI.Store(proc, 3, intensity);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(hue);
      HalconAPI.UnpinTuple(saturation);
      HalconAPI.UnpinTuple(intensity);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetGray(HTuple windowHandle, HTuple grayValues)
    {
      IntPtr proc = HalconAPI.PreCall(1234);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, grayValues);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(grayValues);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetDraw(HTuple windowHandle, HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1235);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, mode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetComprise(HTuple windowHandle, HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1236);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, mode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetColored(HTuple windowHandle, HTuple numberOfColors)
    {
      IntPtr proc = HalconAPI.PreCall(1237);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, numberOfColors);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(numberOfColors);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetColor(HTuple windowHandle, HTuple color)
    {
      IntPtr proc = HalconAPI.PreCall(1238);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, color);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(color);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The displayed shape is loaded untyped from output slot 0, while SetShape takes the shape as
    /// input slot 1.
    /// </summary>
    public static void GetShape(HTuple windowHandle, out HTuple displayShape)
    {
      IntPtr proc = HalconAPI.PreCall(1239);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out displayShape);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetRgb(HTuple windowHandle, out HTuple red,
                              out HTuple green, out HTuple blue)
    {
      IntPtr proc = HalconAPI.PreCall(1240);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // Each channel is requested as INTEGER, and the status is chained through the three loads in
      // the order red, green, blue.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out red);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out green);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out blue);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetPixel(HTuple windowHandle, out HTuple pixel)
    {
      IntPtr proc = HalconAPI.PreCall(1241);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // The pixel value is loaded with HTupleType.INTEGER, matching the single-value typed loads
      // of GetPartStyle, GetLineStyle and GetLineApprox.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out pixel);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetPartStyle(HTuple windowHandle, out HTuple style)
    {
      IntPtr proc = HalconAPI.PreCall(1242);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out style);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetPart(HTuple windowHandle, out HTuple row1,
                               out HTuple column1, out HTuple row2,
                               out HTuple column2)
    {
      IntPtr proc = HalconAPI.PreCall(1243);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // These four loads are untyped, unlike the INTEGER row and column from GetTposition. Their
      // slot order matches the SetPart argument order.
      err = HTuple.LoadNew(proc, 0, err, out row1);
      err = HTuple.LoadNew(proc, 1, err, out column1);
      err = HTuple.LoadNew(proc, 2, err, out row2);
      err = HTuple.LoadNew(proc, 3, err, out column2);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetPaint(HTuple windowHandle, out HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1244);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetLineWidth(HTuple windowHandle, out HTuple width)
    {
      IntPtr proc = HalconAPI.PreCall(1245);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // The only output in this file loaded with HTupleType.DOUBLE. Every other typed load here
      // asks for INTEGER.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out width);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetLineStyle(HTuple windowHandle, out HTuple style)
    {
      IntPtr proc = HalconAPI.PreCall(1246);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // The line style comes back as an INTEGER-typed tuple, although SetLineStyle accepts any
      // HTuple in slot 1.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out style);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetLineApprox(HTuple windowHandle, out HTuple approximation)
    {
      IntPtr proc = HalconAPI.PreCall(1247);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out approximation);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetInsert(HTuple windowHandle, out HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1248);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // The mode is loaded untyped, like GetPaint, GetDraw and GetComprise, which share this
      // window-in, one-output form.
      err = HTuple.LoadNew(proc, 0, err, out mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetHsi(HTuple windowHandle, out HTuple hue,
                              out HTuple saturation, out HTuple intensity)
    {
      IntPtr proc = HalconAPI.PreCall(1249);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // hue, saturation and intensity are loaded in output order 0, 1, 2, each as INTEGER. The
      // status from each load feeds the next.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out hue);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out saturation);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out intensity);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetDraw(HTuple windowHandle, out HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1250);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, err, out mode);
      HalconAPI.PostCall(proc, err);
    }

    public static void GetComprise(HTuple windowHandle, out HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1251);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      // Last getter in the file. It follows the same window-in, untyped-output sequence as GetDraw
      // and differs only in the PreCall index.
      err = HTuple.LoadNew(proc, 0, err, out mode);
      HalconAPI.PostCall(proc, err);
    }

  }
}
