using System;
using System.Drawing.Design;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    //
    // This class contains all the exported standard HALCON operator.
    // Users are not required to have an instance of this class since it is
    // full of static public methods. This guarantees the use of the
    // operators in the style or raw methods like in C/C++.
    // All methods wrap calls to the unmanaged HALCON library.
    //

    public static void SetDictTuple(HTuple dictHandle, HTuple key, HTuple tuple)
    {
      // Each wrapper passes a different integer to PreCall, and that integer alone decides which
      // native operator the handle is set up for; the returned handle is used by every later step
      // in the method.
      IntPtr procedureHandle = HalconAPI.PreCall(2164);


      // Inputs are stored in their parameter order, starting at slot 0: dictionary handle, then
      // key, then the tuple to write.
      HalconAPI.Store(procedureHandle, 0, dictHandle);

      HalconAPI.Store(procedureHandle, 1, key);

      HalconAPI.Store(procedureHandle, 2, tuple);

      // Runs the operator only after all three inputs are in place; the status is kept and handed
      // to PostCall rather than checked here.
      int err = HalconAPI.CallProcedure(procedureHandle);


      // Inputs are unpinned only after CallProcedure has returned, so they stay pinned for the
      // whole native call; every stored HTuple gets its own UnpinTuple.
      HalconAPI.UnpinTuple(dictHandle);

      HalconAPI.UnpinTuple(key);

      HalconAPI.UnpinTuple(tuple);


      // PostCall is paired with the PreCall above and receives the status, so success or failure
      // of the operator is settled there.
      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void SetDlModelParam(HTuple DLModelHandle, HTuple genParamName, HTuple genParamValue)
    {
      // Same shape as SetDictTuple: three tuple inputs and no outputs, so there is no InitOCT and
      // no LoadNew.
      IntPtr procedureHandle = HalconAPI.PreCall(2165);


      // The model handle goes to slot 0, followed by the parameter name and value tuples at slots
      // 1 and 2.
      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.Store(procedureHandle, 2, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TrainDlModelBatch(HTuple DLModelHandle, HTuple DLSampleBatch, out HTuple DLTrainResult)
    {
      // One output slot is prepared for the train result; the model handle and sample batch are
      // the two inputs.
      IntPtr procedureHandle = HalconAPI.PreCall(2166);


      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, DLSampleBatch);

      // InitOCT must run before CallProcedure so output slot 0 is ready to receive the result.
      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(DLSampleBatch);

      // LoadNew gets the current status and its return replaces it, so PostCall sees the status
      // after the output has been read; no type tag is given, so the result keeps whatever type
      // the operator returned.
      err = HTuple.LoadNew(procedureHandle, 0, err, out DLTrainResult);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void WriteDict(HTuple dictHandle, HTuple fileName, HTuple genParamName, 
        HTuple genParamValue)
    {
      // Four tuple inputs and no outputs; the handle, file name and a name and value parameter
      // pair are stored at slots 0 to 3.
      IntPtr procedureHandle = HalconAPI.PreCall(2167);


      HalconAPI.Store(procedureHandle, 0, dictHandle);

      HalconAPI.Store(procedureHandle, 1, fileName);

      HalconAPI.Store(procedureHandle, 2, genParamName);

      HalconAPI.Store(procedureHandle, 3, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      // All four inputs are unpinned after the call, in the same order they were stored.
      HalconAPI.UnpinTuple(dictHandle);

      HalconAPI.UnpinTuple(fileName);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void WriteDlModel(HTuple DLModelHandle, HTuple fileName)
    {
      // Writes a model handle to a file name; two inputs at slots 0 and 1 and nothing to load
      // afterwards.
      IntPtr procedureHandle = HalconAPI.PreCall(2168);


      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, fileName);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(fileName);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void WriteMessage(HTuple messageHandle, HTuple fileName, HTuple genParamName, 
        HTuple genParamValue)
    {
      // Same layout as WriteDict but with a message handle in slot 0, then file name and the
      // parameter name and value pair.
      IntPtr procedureHandle = HalconAPI.PreCall(2169);


      HalconAPI.Store(procedureHandle, 0, messageHandle);

      HalconAPI.Store(procedureHandle, 1, fileName);

      HalconAPI.Store(procedureHandle, 2, genParamName);

      HalconAPI.Store(procedureHandle, 3, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(messageHandle);

      HalconAPI.UnpinTuple(fileName);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void AreaIntersectionRectangle2(HTuple rect1Row, HTuple rect1Column, HTuple rect1Phi, HTuple rect1Length1, HTuple rect1Length2, HTuple rect2Row, HTuple rect2Column, HTuple rect2Phi, HTuple rect2Length1, HTuple rect2Length2, out HTuple areaIntersection)
    {
      // Ten tuple inputs describe two rotated rectangles, each as row, column, angle and two
      // lengths: the first rectangle fills slots 0 to 4 and the second slots 5 to 9, so rect2Row
      // lands in slot 5.
      IntPtr procedureHandle = HalconAPI.PreCall(2170);


      HalconAPI.Store(procedureHandle, 0, rect1Row);

      HalconAPI.Store(procedureHandle, 1, rect1Column);

      HalconAPI.Store(procedureHandle, 2, rect1Phi);

      HalconAPI.Store(procedureHandle, 3, rect1Length1);

      HalconAPI.Store(procedureHandle, 4, rect1Length2);

      HalconAPI.Store(procedureHandle, 5, rect2Row);

      HalconAPI.Store(procedureHandle, 6, rect2Column);

      HalconAPI.Store(procedureHandle, 7, rect2Phi);

      HalconAPI.Store(procedureHandle, 8, rect2Length1);

      HalconAPI.Store(procedureHandle, 9, rect2Length2);

      // The single output slot 0 will hold the intersection area.
      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      // Each of the ten inputs is unpinned once, in the same order as stored.
      HalconAPI.UnpinTuple(rect1Row);

      HalconAPI.UnpinTuple(rect1Column);

      HalconAPI.UnpinTuple(rect1Phi);

      HalconAPI.UnpinTuple(rect1Length1);

      HalconAPI.UnpinTuple(rect1Length2);

      HalconAPI.UnpinTuple(rect2Row);

      HalconAPI.UnpinTuple(rect2Column);

      HalconAPI.UnpinTuple(rect2Phi);

      HalconAPI.UnpinTuple(rect2Length1);

      HalconAPI.UnpinTuple(rect2Length2);

      // This LoadNew overload is passed HTupleType.DOUBLE, so the area comes back tagged as double
      // values rather than as an untyped result.
      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out areaIntersection);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GetContourStyle(HTuple windowHandle, out HTuple style)
    {
      // A window handle is the only input; the style is read back from output slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2171);


      HalconAPI.Store(procedureHandle, 0, windowHandle);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(windowHandle);

      // The style output is loaded without a type tag, so it keeps whatever element types the
      // operator returned.
      err = HTuple.LoadNew(procedureHandle, 0, err, out style);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GetShapeModelClutter(out HObject clutterRegion, HTuple modelID, HTuple genParamName, out HTuple genParamValue, out HTuple homMat2D, out HTuple clutterContrast)
    {
      // Mixes one iconic output with three tuple outputs; the model ID and parameter names are the
      // only inputs, at tuple slots 0 and 1.
      IntPtr procedureHandle = HalconAPI.PreCall(2172);


      HalconAPI.Store(procedureHandle, 0, modelID);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      // Four output slots are prepared in the same order the LoadNew calls read them: index 1 for
      // the region, then 0, 1 and 2 for the tuples, so index 1 appears twice for two different
      // outputs.
      HalconAPI.InitOCT(procedureHandle, 1);

      HalconAPI.InitOCT(procedureHandle, 0);

      HalconAPI.InitOCT(procedureHandle, 1);

      HalconAPI.InitOCT(procedureHandle, 2);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(modelID);

      HalconAPI.UnpinTuple(genParamName);

      // The region is loaded through HObject.LoadNew from slot 1, while the tuple outputs below
      // are loaded through HTuple.LoadNew from their own slots 0 to 2.
      err = HObject.LoadNew(procedureHandle, 1, err, out clutterRegion);

      err = HTuple.LoadNew(procedureHandle, 0, err, out genParamValue);

      // The transformation matrix is tagged DOUBLE and the contrast below INTEGER; genParamValue
      // has no tag and keeps the type the operator returned.
      err = HTuple.LoadNew(procedureHandle, 1, HTupleType.DOUBLE, err, out homMat2D);

      err = HTuple.LoadNew(procedureHandle, 2, HTupleType.INTEGER, err, out clutterContrast);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void SetContourStyle(HTuple windowHandle, HTuple style)
    {
      // Sets a style on a window handle; two inputs and no outputs.
      IntPtr procedureHandle = HalconAPI.PreCall(2173);


      HalconAPI.Store(procedureHandle, 0, windowHandle);

      HalconAPI.Store(procedureHandle, 1, style);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(windowHandle);

      HalconAPI.UnpinTuple(style);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void SetShapeModelClutter(HObject clutterRegion, HTuple modelID, HTuple homMat2D, HTuple clutterContrast, HTuple genParamName, HTuple genParamValue)
    {
      // The region is stored through the HObject overload at index 1 and the model ID at tuple
      // slot 0; homMat2D also uses index 1, but through the HTuple overload, so the region and the
      // matrix use separate numbering for objects and tuples.
      IntPtr procedureHandle = HalconAPI.PreCall(2174);


      HalconAPI.Store(procedureHandle, 1, clutterRegion);

      HalconAPI.Store(procedureHandle, 0, modelID);

      HalconAPI.Store(procedureHandle, 1, homMat2D);

      HalconAPI.Store(procedureHandle, 2, clutterContrast);

      HalconAPI.Store(procedureHandle, 3, genParamName);

      HalconAPI.Store(procedureHandle, 4, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      // Only the five HTuple inputs are unpinned; the HObject region goes through no UnpinTuple
      // call.
      HalconAPI.UnpinTuple(modelID);

      HalconAPI.UnpinTuple(homMat2D);

      HalconAPI.UnpinTuple(clutterContrast);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      HalconAPI.PostCall(procedureHandle, err);
      // GC.KeepAlive keeps the region reachable until after PostCall, so it cannot be collected or
      // finalized while native code may still be using its data.
      GC.KeepAlive(clutterRegion);

    }

    public static void FindBox3d(HTuple objectModel3DScene, HTuple sideLen1, HTuple sideLen2, 
        HTuple sideLen3, HTuple minScore, HTuple genParam, out HTuple grippingPose, 
        out HTuple score, out HTuple objectModel3DBox, out HTuple boxInformation)
    {
      // Six tuple inputs (scene model, three side lengths, minimum score, generic parameters) and
      // four tuple outputs.
      IntPtr procedureHandle = HalconAPI.PreCall(2175);


      HalconAPI.Store(procedureHandle, 0, objectModel3DScene);

      HalconAPI.Store(procedureHandle, 1, sideLen1);

      HalconAPI.Store(procedureHandle, 2, sideLen2);

      HalconAPI.Store(procedureHandle, 3, sideLen3);

      HalconAPI.Store(procedureHandle, 4, minScore);

      HalconAPI.Store(procedureHandle, 5, genParam);

      // Output slots 0 to 3 are prepared in order for gripping pose, score, box model and box
      // information.
      HalconAPI.InitOCT(procedureHandle, 0);

      HalconAPI.InitOCT(procedureHandle, 1);

      HalconAPI.InitOCT(procedureHandle, 2);

      HalconAPI.InitOCT(procedureHandle, 3);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(objectModel3DScene);

      HalconAPI.UnpinTuple(sideLen1);

      HalconAPI.UnpinTuple(sideLen2);

      HalconAPI.UnpinTuple(sideLen3);

      HalconAPI.UnpinTuple(minScore);

      HalconAPI.UnpinTuple(genParam);

      err = HTuple.LoadNew(procedureHandle, 0, err, out grippingPose);

      // Only the score is tagged DOUBLE; the pose, box model and box information keep the types
      // the operator returned.
      err = HTuple.LoadNew(procedureHandle, 1, HTupleType.DOUBLE, err, out score);

      err = HTuple.LoadNew(procedureHandle, 2, err, out objectModel3DBox);

      err = HTuple.LoadNew(procedureHandle, 3, err, out boxInformation);

      // The status here has passed through all four LoadNew calls, each of which received the
      // previous status and returned the next.
      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void FreadBytes(HTuple fileHandle, HTuple numberOfBytes, out HTuple readData, 
        out HTuple isEOF)
    {
      // Takes a file handle and a byte count and produces two outputs, the bytes read and an end
      // of file indicator.
      IntPtr procedureHandle = HalconAPI.PreCall(2176);


      HalconAPI.Store(procedureHandle, 0, fileHandle);

      HalconAPI.Store(procedureHandle, 1, numberOfBytes);

      HalconAPI.InitOCT(procedureHandle, 0);

      HalconAPI.InitOCT(procedureHandle, 1);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(fileHandle);

      HalconAPI.UnpinTuple(numberOfBytes);

      // Both outputs are loaded with the INTEGER tag, so the data comes back as integer values,
      // one per element.
      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.INTEGER, err, out readData);

      err = HTuple.LoadNew(procedureHandle, 1, HTupleType.INTEGER, err, out isEOF);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void FwriteBytes(HTuple fileHandle, HTuple dataToWrite, out HTuple 
        numberOfBytesWritten)
    {
      // Writes the given data to a file handle and returns one integer output, loaded from slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2177);


      HalconAPI.Store(procedureHandle, 0, fileHandle);

      HalconAPI.Store(procedureHandle, 1, dataToWrite);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(fileHandle);

      HalconAPI.UnpinTuple(dataToWrite);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.INTEGER, err, out numberOfBytesWritten);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GenDlModelHeatmap(HTuple DLModelHandle, HTuple DLSample, HTuple heatmapMethod, 
        HTuple targetClasses, HTuple genParam, out HTuple DLResult)
    {
      // Five tuple inputs at slots 0 to 4 and one result output; the model and sample are first,
      // followed by method, target classes and generic parameters.
      IntPtr procedureHandle = HalconAPI.PreCall(2178);


      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, DLSample);

      HalconAPI.Store(procedureHandle, 2, heatmapMethod);

      HalconAPI.Store(procedureHandle, 3, targetClasses);

      HalconAPI.Store(procedureHandle, 4, genParam);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(DLSample);

      HalconAPI.UnpinTuple(heatmapMethod);

      HalconAPI.UnpinTuple(targetClasses);

      HalconAPI.UnpinTuple(genParam);

      // The result is loaded without a type tag, so it arrives as whatever value the operator put
      // in slot 0.
      err = HTuple.LoadNew(procedureHandle, 0, err, out DLResult);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void ReadImageMetadata(HTuple format, HTuple tagName, HTuple fileName, out HTuple 
        tagValue)
    {
      // Format, tag name and file name are the inputs at slots 0 to 2; the tag value is read from
      // output slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2179);


      HalconAPI.Store(procedureHandle, 0, format);

      HalconAPI.Store(procedureHandle, 1, tagName);

      HalconAPI.Store(procedureHandle, 2, fileName);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(format);

      HalconAPI.UnpinTuple(tagName);

      HalconAPI.UnpinTuple(fileName);

      err = HTuple.LoadNew(procedureHandle, 0, err, out tagValue);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void RectangularityXld(HObject XLD, out HTuple rectangularity)
    {
      // The only input is an XLD object, so there is nothing to unpin; the rectangularity output
      // is tagged DOUBLE.
      IntPtr procedureHandle = HalconAPI.PreCall(2180);


      HalconAPI.Store(procedureHandle, 1, XLD);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out rectangularity);

      HalconAPI.PostCall(procedureHandle, err);
      // Keeps the XLD object alive past PostCall, since, unlike HTuple inputs, it is not pinned
      // and unpinned here.
      GC.KeepAlive(XLD);

    }

    public static void RemoveObjectModel3dAttrib(HTuple objectModel3D, HTuple attributes, 
        out HTuple objectModel3DOut)
    {
      // Takes a 3D object model and attribute names and returns a separate output handle from slot
      // 0, unlike RemoveObjectModel3dAttribMod, which has no output.
      IntPtr procedureHandle = HalconAPI.PreCall(2181);


      HalconAPI.Store(procedureHandle, 0, objectModel3D);

      HalconAPI.Store(procedureHandle, 1, attributes);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(objectModel3D);

      HalconAPI.UnpinTuple(attributes);

      err = HTuple.LoadNew(procedureHandle, 0, err, out objectModel3DOut);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void RemoveObjectModel3dAttribMod(HTuple objectModel3D, HTuple attributes)
    {
      // Same two inputs as RemoveObjectModel3dAttrib but no output slot, so any change can only
      // show up through the passed handle.
      IntPtr procedureHandle = HalconAPI.PreCall(2182);


      HalconAPI.Store(procedureHandle, 0, objectModel3D);

      HalconAPI.Store(procedureHandle, 1, attributes);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(objectModel3D);

      HalconAPI.UnpinTuple(attributes);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TrainDlModelAnomalyDataset(HTuple DLModelHandle, HTuple DLSamples, 
        HTuple DLTrainParam, out HTuple DLTrainResult)
    {
      // Model handle, samples and training parameters go to slots 0 to 2; the train result is the
      // single untyped output.
      IntPtr procedureHandle = HalconAPI.PreCall(2183);


      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, DLSamples);

      HalconAPI.Store(procedureHandle, 2, DLTrainParam);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(DLSamples);

      HalconAPI.UnpinTuple(DLTrainParam);

      err = HTuple.LoadNew(procedureHandle, 0, err, out DLTrainResult);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void WatershedsMarker(HObject image, HObject markers, out HObject basins)
    {
      // Both inputs and the output are iconic objects: image at index 1 and markers at index 2,
      // with the basins read from index 1 through HObject.LoadNew.
      IntPtr procedureHandle = HalconAPI.PreCall(2184);


      HalconAPI.Store(procedureHandle, 1, image);

      HalconAPI.Store(procedureHandle, 2, markers);

      HalconAPI.InitOCT(procedureHandle, 1);

      int err = HalconAPI.CallProcedure(procedureHandle);

      // No UnpinTuple appears because no HTuple is stored; the status goes straight from
      // CallProcedure through LoadNew.
      err = HObject.LoadNew(procedureHandle, 1, err, out basins);

      HalconAPI.PostCall(procedureHandle, err);
      // Both object inputs are kept alive until after PostCall, one KeepAlive each.
      GC.KeepAlive(image);
      GC.KeepAlive(markers);

    }

    public static void WriteImageMetadata(HTuple format, HTuple tagName, HTuple tagValue, HTuple 
        fileName)
    {
      // Four inputs (format, tag name, tag value and file name) and no outputs.
      IntPtr procedureHandle = HalconAPI.PreCall(2185);


      HalconAPI.Store(procedureHandle, 0, format);

      HalconAPI.Store(procedureHandle, 1, tagName);

      HalconAPI.Store(procedureHandle, 2, tagValue);

      HalconAPI.Store(procedureHandle, 3, fileName);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(format);

      HalconAPI.UnpinTuple(tagName);

      HalconAPI.UnpinTuple(tagValue);

      HalconAPI.UnpinTuple(fileName);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleAcosh(HTuple t, out HTuple acosh)
    {
      // Elementwise tuple math wrappers from here on take one input tuple in slot 0 and load one
      // DOUBLE tagged output from slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2186);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      // The DOUBLE tag fixes the output type regardless of whether the input held integers.
      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out acosh);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleAsinh(HTuple t, out HTuple asinh)
    {
      // Same single input, single DOUBLE output layout as TupleAcosh.
      IntPtr procedureHandle = HalconAPI.PreCall(2187);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out asinh);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleAtanh(HTuple t, out HTuple atanh)
    {
      // Same layout as TupleAcosh; only the number given to PreCall differs.
      IntPtr procedureHandle = HalconAPI.PreCall(2188);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out atanh);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleCbrt(HTuple t, out HTuple cbrt)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2189);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out cbrt);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleErf(HTuple t, out HTuple erf)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2190);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out erf);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleErfc(HTuple t, out HTuple erfc)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2191);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out erfc);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleExp10(HTuple t, out HTuple exp)
    {
      // Same layout; the output parameter shares its name with TupleExp2 but each method has its
      // own out variable.
      IntPtr procedureHandle = HalconAPI.PreCall(2192);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out exp);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleExp2(HTuple t, out HTuple exp)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2193);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out exp);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleHypot(HTuple t1, HTuple t2, out HTuple hypot)
    {
      // The only tuple math wrapper here with two inputs, stored at slots 0 and 1 and unpinned in
      // that order.
      IntPtr procedureHandle = HalconAPI.PreCall(2194);


      HalconAPI.Store(procedureHandle, 0, t1);

      HalconAPI.Store(procedureHandle, 1, t2);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t1);

      HalconAPI.UnpinTuple(t2);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out hypot);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleLgamma(HTuple t, out HTuple logGamma)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2195);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out logGamma);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleLog2(HTuple t, out HTuple log)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2196);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out log);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void TupleTgamma(HTuple t, out HTuple gamma)
    {
      // Same single input, single DOUBLE output layout.
      IntPtr procedureHandle = HalconAPI.PreCall(2197);


      HalconAPI.Store(procedureHandle, 0, t);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(t);

      err = HTuple.LoadNew(procedureHandle, 0, HTupleType.DOUBLE, err, out gamma);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void AdaptShapeModelHighNoise(HObject imageReduced, HTuple modelID, HTuple genParam, 
        out HTuple resultDict)
    {
      // The image is stored at object index 1 while the model ID and parameters use tuple slots 0
      // and 1; the result is one untyped tuple.
      IntPtr procedureHandle = HalconAPI.PreCall(2198);


      HalconAPI.Store(procedureHandle, 1, imageReduced);

      HalconAPI.Store(procedureHandle, 0, modelID);

      HalconAPI.Store(procedureHandle, 1, genParam);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(modelID);

      HalconAPI.UnpinTuple(genParam);

      err = HTuple.LoadNew(procedureHandle, 0, err, out resultDict);

      HalconAPI.PostCall(procedureHandle, err);
      // Keeps the image alive until after PostCall, since it is not unpinned like the tuple
      // inputs.
      GC.KeepAlive(imageReduced);

    }

    public static void AddDlPruningBatch(HTuple DLModelHandleToPrune, HTuple DLPruningHandle, 
        HTuple DLSampleBatch)
    {
      // Takes the model to prune, a pruning handle and a sample batch, with no outputs; the
      // pruning handle comes from CreateDlPruning.
      IntPtr procedureHandle = HalconAPI.PreCall(2199);


      HalconAPI.Store(procedureHandle, 0, DLModelHandleToPrune);

      HalconAPI.Store(procedureHandle, 1, DLPruningHandle);

      HalconAPI.Store(procedureHandle, 2, DLSampleBatch);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandleToPrune);

      HalconAPI.UnpinTuple(DLPruningHandle);

      HalconAPI.UnpinTuple(DLSampleBatch);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void ApplyDeepOcr(HObject image, HTuple deepOcrHandle, HTuple mode, out 
        HTuple deepOcrResult)
    {
      // The image uses object index 1 while the handle and mode use tuple slots 0 and 1; the OCR
      // result is read from tuple slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2200);


      HalconAPI.Store(procedureHandle, 1, image);

      HalconAPI.Store(procedureHandle, 0, deepOcrHandle);

      HalconAPI.Store(procedureHandle, 1, mode);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(deepOcrHandle);

      HalconAPI.UnpinTuple(mode);

      err = HTuple.LoadNew(procedureHandle, 0, err, out deepOcrResult);

      HalconAPI.PostCall(procedureHandle, err);
      // Keeps the image reachable until PostCall has run.
      GC.KeepAlive(image);

    }

    public static void CreateDeepOcr(HTuple genParamName, HTuple genParamValue, out HTuple deepOcrHandle)
    {
      // Builds a handle from a parameter name and value pair; the handle is the only output and is
      // later passed to GetDeepOcrParam, SetDeepOcrParam or ApplyDeepOcr.
      IntPtr procedureHandle = HalconAPI.PreCall(2201);


      HalconAPI.Store(procedureHandle, 0, genParamName);

      HalconAPI.Store(procedureHandle, 1, genParamValue);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);

      err = HTuple.LoadNew(procedureHandle, 0, err, out deepOcrHandle);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void CreateDlPruning(HTuple DLModelHandle, HTuple mode, HTuple genParam, out 
        HTuple DLPruningHandle)
    {
      // Produces the pruning handle that AddDlPruningBatch, GenDlPrunedModel and the pruning
      // parameter wrappers take as input.
      IntPtr procedureHandle = HalconAPI.PreCall(2202);


      HalconAPI.Store(procedureHandle, 0, DLModelHandle);

      HalconAPI.Store(procedureHandle, 1, mode);

      HalconAPI.Store(procedureHandle, 2, genParam);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandle);

      HalconAPI.UnpinTuple(mode);

      HalconAPI.UnpinTuple(genParam);

      err = HTuple.LoadNew(procedureHandle, 0, err, out DLPruningHandle);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void CropRectangle2(HObject image, out HObject imagePart, HTuple row, HTuple 
        column, HTuple phi, HTuple length1, HTuple length2, HTuple alignToAxis, HTuple interpolation)
    {
      // The image is at object index 1 and the seven tuple inputs fill slots 0 to 6: center row
      // and column, angle, two lengths, axis alignment and interpolation.
      IntPtr procedureHandle = HalconAPI.PreCall(2203);


      HalconAPI.Store(procedureHandle, 1, image);

      HalconAPI.Store(procedureHandle, 0, row);

      HalconAPI.Store(procedureHandle, 1, column);

      HalconAPI.Store(procedureHandle, 2, phi);

      HalconAPI.Store(procedureHandle, 3, length1);

      HalconAPI.Store(procedureHandle, 4, length2);

      HalconAPI.Store(procedureHandle, 5, alignToAxis);

      HalconAPI.Store(procedureHandle, 6, interpolation);

      // Only one output slot, object index 1, is prepared, for the cropped image part.
      HalconAPI.InitOCT(procedureHandle, 1);

      int err = HalconAPI.CallProcedure(procedureHandle);


      // All seven tuple inputs are unpinned; the image input is kept alive separately at the end.
      HalconAPI.UnpinTuple(row);

      HalconAPI.UnpinTuple(column);

      HalconAPI.UnpinTuple(phi);

      HalconAPI.UnpinTuple(length1);

      HalconAPI.UnpinTuple(length2);

      HalconAPI.UnpinTuple(alignToAxis);

      HalconAPI.UnpinTuple(interpolation);

      err = HObject.LoadNew(procedureHandle, 1, err, out imagePart);

      HalconAPI.PostCall(procedureHandle, err);
      GC.KeepAlive(image);

    }

    public static void GenDlPrunedModel(HTuple DLModelHandleToPrune, HTuple DLPruningHandle, 
        out HTuple DLModelHandlePruned)
    {
      // Takes the model to prune and the pruning handle, and returns a new model handle from slot
      // 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2204);


      HalconAPI.Store(procedureHandle, 0, DLModelHandleToPrune);

      HalconAPI.Store(procedureHandle, 1, DLPruningHandle);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLModelHandleToPrune);

      HalconAPI.UnpinTuple(DLPruningHandle);

      err = HTuple.LoadNew(procedureHandle, 0, err, out DLModelHandlePruned);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GetDeepOcrParam(HTuple deepOcrHandle, HTuple genParamName, out HTuple 
        genParamValue)
    {
      // Reads parameter values for a Deep OCR handle; the names go in slot 1 and the values come
      // back untyped from slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2205);


      HalconAPI.Store(procedureHandle, 0, deepOcrHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(deepOcrHandle);

      HalconAPI.UnpinTuple(genParamName);

      err = HTuple.LoadNew(procedureHandle, 0, err, out genParamValue);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GetDlDeviceParam(HTuple DLDeviceHandle, HTuple genParamName, out HTuple 
        genParamValue)
    {
      // Same get pattern, applied to a device handle such as one returned by
      // QueryAvailableDlDevices.
      IntPtr procedureHandle = HalconAPI.PreCall(2206);


      HalconAPI.Store(procedureHandle, 0, DLDeviceHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLDeviceHandle);

      HalconAPI.UnpinTuple(genParamName);

      err = HTuple.LoadNew(procedureHandle, 0, err, out genParamValue);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void GetDlPruningParam(HTuple DLPruningHandle, HTuple genParamName, out HTuple 
        genParamValue)
    {
      // Same get pattern, applied to a pruning handle from CreateDlPruning.
      IntPtr procedureHandle = HalconAPI.PreCall(2207);


      HalconAPI.Store(procedureHandle, 0, DLPruningHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLPruningHandle);

      HalconAPI.UnpinTuple(genParamName);

      err = HTuple.LoadNew(procedureHandle, 0, err, out genParamValue);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void QueryAvailableDlDevices(HTuple genParamName, HTuple genParamValue, out 
        HTuple DLDeviceHandles)
    {
      // Filters by a name and value pair and returns a tuple of device handles from output slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2208);


      HalconAPI.Store(procedureHandle, 0, genParamName);

      HalconAPI.Store(procedureHandle, 1, genParamValue);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);

      err = HTuple.LoadNew(procedureHandle, 0, err, out DLDeviceHandles);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void ReadDeepOcr(HTuple fileName, out HTuple deepOcrHandle)
    {
      // The file name is the only input; the handle read from it is loaded from slot 0.
      IntPtr procedureHandle = HalconAPI.PreCall(2209);


      HalconAPI.Store(procedureHandle, 0, fileName);

      HalconAPI.InitOCT(procedureHandle, 0);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(fileName);

      err = HTuple.LoadNew(procedureHandle, 0, err, out deepOcrHandle);

      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void SetDeepOcrParam(HTuple deepOcrHandle, HTuple genParamName, HTuple 
        genParamValue)
    {
      // Sets parameters on a Deep OCR handle; three inputs and no outputs.
      IntPtr procedureHandle = HalconAPI.PreCall(2210);


      HalconAPI.Store(procedureHandle, 0, deepOcrHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.Store(procedureHandle, 2, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(deepOcrHandle);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      HalconAPI.PostCall(procedureHandle, err);
    }

    public static void SetDlPruningParam(HTuple DLPruningHandle, HTuple genParamName, HTuple 
        genParamValue)
    {
      // Sets parameters on a pruning handle; same three input, no output layout as
      // SetDeepOcrParam.
      IntPtr procedureHandle = HalconAPI.PreCall(2211);


      HalconAPI.Store(procedureHandle, 0, DLPruningHandle);

      HalconAPI.Store(procedureHandle, 1, genParamName);

      HalconAPI.Store(procedureHandle, 2, genParamValue);

      int err = HalconAPI.CallProcedure(procedureHandle);


      HalconAPI.UnpinTuple(DLPruningHandle);

      HalconAPI.UnpinTuple(genParamName);

      HalconAPI.UnpinTuple(genParamValue);


      // As in every wrapper, PostCall is the last call and gets the status returned by
      // CallProcedure.
      HalconAPI.PostCall(procedureHandle, err);
    }
  }
}
