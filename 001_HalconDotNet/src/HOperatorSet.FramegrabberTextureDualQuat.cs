namespace HalconDotNet
{
  using System;
  using System.Security;

  public partial class HOperatorSet
  {
    /// <summary>
    /// Takes an acquisition handle, as returned by OpenFramegrabber, plus maxDelay, and reads
    /// nothing back, so the status from CallProcedure reaches PostCall unchanged.
    /// </summary>
    public static void GrabImageStart(HTuple acqHandle, HTuple maxDelay)
    {
      // PreCall must come first, because every later Store, InitOCT, CallProcedure, LoadNew and
      // PostCall in the method works on the IntPtr it returns; the number passed in is what
      // selects the native procedure, and each method in this class uses its own, so a copied
      // method needs a new number.
      IntPtr procedureResult = HalconAPI.PreCall(2026);
      // Slots are addressed only by their index: acqHandle is tuple input 0 and maxDelay tuple
      // input 1, and swapping the indices would hand each value to the other parameter.
      HalconAPI.Store(procedureResult, 0, acqHandle);
      HalconAPI.Store(procedureResult, 1, maxDelay);
      // CallProcedure runs the native procedure on whatever slots have been filled so far and
      // returns an integer status, so every Store and InitOCT has to be placed above it.
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      // Tuples are unpinned only after CallProcedure has returned, which keeps their data fixed
      // for the whole native call; moving these lines above the call would release that earlier
      // than the call needs.
      HalconAPI.UnpinTuple(acqHandle);
      HalconAPI.UnpinTuple(maxDelay);
      // PostCall is the last HalconAPI step, paired with the PreCall above and given the last
      // status value.
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Produces a new image object from an open acquisition handle; unlike the tuple-returning
    /// methods, its single output is read with HObject.LoadNew.
    /// </summary>
    public static void GrabImage(out HObject image, HTuple acqHandle)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2027);
      HalconAPI.Store(procedureResult, 0, acqHandle);
      // Output slot 1 is prepared here and is the same index that HObject.LoadNew reads after the
      // call, so the two numbers have to change together.
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(acqHandle);
      // LoadNew takes the status from CallProcedure and returns the status that PostCall receives,
      // so its return value must stay assigned back to procedureResultHandleConversion rather than
      // being discarded.
      procedureResultHandleConversion = HObject.LoadNew(procedureResult, 1,
                                                        procedureResultHandleConversion,
                                                        out image);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Takes a name and a query instead of an acquisition handle, and returns two tuples whose
    /// element types are not forced by this wrapper.
    /// </summary>
    public static void InfoFramegrabber(HTuple name, HTuple query, out HTuple information, 
                                        out HTuple valueList)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2028);
      HalconAPI.Store(procedureResult, 0, name);
      HalconAPI.Store(procedureResult, 1, query);
      // Both output slots are prepared before the call; afterwards they are read in index order, 0
      // into information and 1 into valueList.
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(name);
      HalconAPI.UnpinTuple(query);
      // No HTupleType is passed, so information keeps whatever element types the native result
      // has; compare GetFramegrabberLut, which forces integers.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out information);
      // Receives the status left by the load of slot 0, so with a call status s, slot 0 turns s
      // into s0, slot 1 turns s0 into s1, and PostCall gets s1.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       procedureResultHandleConversion,
                                                       out valueList);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Takes no handle and returns nothing, so there is no Store, InitOCT or UnpinTuple step and
    /// the call status goes straight to PostCall.
    /// </summary>
    public static void CloseAllFramegrabbers()
    {
      IntPtr procedureResult = HalconAPI.PreCall(2029);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Closes the one acquisition handle passed in; the wrapper never assigns to acqHandle, so the
    /// caller's tuple still holds the handle value after the call.
    /// </summary>
    public static void CloseFramegrabber(HTuple acqHandle)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2030);
      HalconAPI.Store(procedureResult, 0, acqHandle);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(acqHandle);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Sixteen inputs go into tuple slots 0 to 15 in parameter order, and the only output,
    /// acqHandle, is read from tuple output slot 0; that handle is what GrabImage, GrabImageStart,
    /// both LUT methods and CloseFramegrabber take.
    /// </summary>
    public static void OpenFramegrabber(HTuple name, HTuple horizontalResolution, 
                                        HTuple verticalResolution, HTuple imageWidth, 
                                        HTuple imageHeight, HTuple startRow, HTuple startColumn, 
                                        HTuple field, HTuple bitsPerChannel, HTuple colorSpace, 
                                        HTuple generic, HTuple externalTrigger, 
                                        HTuple cameraType, HTuple device, HTuple port, 
                                        HTuple lineIn, out HTuple acqHandle)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2031);
      // Indices follow parameter order from name at 0 to lineIn at 15; inserting or reordering a
      // parameter means renumbering every Store after it, since nothing but the number identifies
      // a slot.
      HalconAPI.Store(procedureResult, 0, name);
      HalconAPI.Store(procedureResult, 1, horizontalResolution);
      HalconAPI.Store(procedureResult, 2, verticalResolution);
      HalconAPI.Store(procedureResult, 3, imageWidth);
      HalconAPI.Store(procedureResult, 4, imageHeight);
      HalconAPI.Store(procedureResult, 5, startRow);
      HalconAPI.Store(procedureResult, 6, startColumn);
      HalconAPI.Store(procedureResult, 7, field);
      HalconAPI.Store(procedureResult, 8, bitsPerChannel);
      HalconAPI.Store(procedureResult, 9, colorSpace);
      HalconAPI.Store(procedureResult, 10, generic);
      HalconAPI.Store(procedureResult, 11, externalTrigger);
      HalconAPI.Store(procedureResult, 12, cameraType);
      HalconAPI.Store(procedureResult, 13, device);
      HalconAPI.Store(procedureResult, 14, port);
      HalconAPI.Store(procedureResult, 15, lineIn);
      // The single output uses index 0 even though inputs already occupy 0 to 15, because input
      // and output slots are numbered independently.
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      // Every one of the sixteen stored tuples is unpinned here, one line per Store above, so
      // adding a parameter needs both a Store and an UnpinTuple.
      HalconAPI.UnpinTuple(name);
      HalconAPI.UnpinTuple(horizontalResolution);
      HalconAPI.UnpinTuple(verticalResolution);
      HalconAPI.UnpinTuple(imageWidth);
      HalconAPI.UnpinTuple(imageHeight);
      HalconAPI.UnpinTuple(startRow);
      HalconAPI.UnpinTuple(startColumn);
      HalconAPI.UnpinTuple(field);
      HalconAPI.UnpinTuple(bitsPerChannel);
      HalconAPI.UnpinTuple(colorSpace);
      HalconAPI.UnpinTuple(generic);
      HalconAPI.UnpinTuple(externalTrigger);
      HalconAPI.UnpinTuple(cameraType);
      HalconAPI.UnpinTuple(device);
      HalconAPI.UnpinTuple(port);
      HalconAPI.UnpinTuple(lineIn);
      // acqHandle is loaded without an HTupleType, keeping the native element type of the handle
      // value.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out acqHandle);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Returns three tables, one per colour channel, each forced to integer elements through
    /// HTupleType.INTEGER; SetFramegrabberLut takes the same three tuples in the same order.
    /// </summary>
    public static void GetFramegrabberLut(HTuple acqHandle, out HTuple imageRed, 
                                          out HTuple imageGreen, out HTuple imageBlue)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2032);
      HalconAPI.Store(procedureResult, 0, acqHandle);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 2);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(acqHandle);
      // Outputs are loaded in slot order 0, 1, 2, each LoadNew receiving the status produced by
      // the one before it.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out imageRed);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out imageGreen);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 2,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out imageBlue);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Same layout as the outputs of GetFramegrabberLut but as inputs: acqHandle in slot 0 and the
    /// red, green and blue tables in slots 1 to 3; with no output, no InitOCT is needed.
    /// </summary>
    public static void SetFramegrabberLut(HTuple acqHandle, HTuple imageRed, 
                                          HTuple imageGreen, HTuple imageBlue)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2033);
      HalconAPI.Store(procedureResult, 0, acqHandle);
      HalconAPI.Store(procedureResult, 1, imageRed);
      HalconAPI.Store(procedureResult, 2, imageGreen);
      HalconAPI.Store(procedureResult, 3, imageBlue);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(acqHandle);
      HalconAPI.UnpinTuple(imageRed);
      HalconAPI.UnpinTuple(imageGreen);
      HalconAPI.UnpinTuple(imageBlue);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Adds a label to the scene handle and returns its index; the returned labelIndex is the value
    /// RemoveScene3dLabel and SetScene3dLabelParam take.
    /// </summary>
    public static void AddScene3dLabel(HTuple scene3D, HTuple text, HTuple referencePoint, 
                                       HTuple position, HTuple relatesTo, out HTuple labelIndex)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2034);
      HalconAPI.Store(procedureResult, 0, scene3D);
      HalconAPI.Store(procedureResult, 1, text);
      HalconAPI.Store(procedureResult, 2, referencePoint);
      HalconAPI.Store(procedureResult, 3, position);
      HalconAPI.Store(procedureResult, 4, relatesTo);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(text);
      HalconAPI.UnpinTuple(referencePoint);
      HalconAPI.UnpinTuple(position);
      HalconAPI.UnpinTuple(relatesTo);
      // HTupleType.INTEGER makes labelIndex hold integer elements, the same kind of value the
      // labelIndex parameters further down pass back in.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out labelIndex);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Passes only the scene and the label index; this class keeps no record of labels, so tracking
    /// which indices are still in use is up to the caller.
    /// </summary>
    public static void RemoveScene3dLabel(HTuple scene3D, HTuple labelIndex)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2035);
      HalconAPI.Store(procedureResult, 0, scene3D);
      HalconAPI.Store(procedureResult, 1, labelIndex);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(labelIndex);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// genParamName and genParamValue are stored as two separate tuples in slots 2 and 3; this
    /// wrapper does no pairing or length check of names against values.
    /// </summary>
    public static void SetScene3dLabelParam(HTuple scene3D, HTuple labelIndex, 
                                            HTuple genParamName, HTuple genParamValue)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2036);
      HalconAPI.Store(procedureResult, 0, scene3D);
      HalconAPI.Store(procedureResult, 1, labelIndex);
      HalconAPI.Store(procedureResult, 2, genParamName);
      HalconAPI.Store(procedureResult, 3, genParamValue);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(scene3D);
      HalconAPI.UnpinTuple(labelIndex);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Mixes an image object and a tuple: the image goes into object slot 1, the model handle into
    /// tuple slot 0, and indices come back as integers from tuple output slot 0.
    /// </summary>
    public static void AddTextureInspectionModelImage(HObject image, 
                                                      HTuple textureInspectionModel, out HTuple indices)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2037);
      // The image at 1 and the model at 0 follow two separate numberings, one for objects and one
      // for tuples, chosen by which Store overload is called.
      HalconAPI.Store(procedureResult, 1, image);
      HalconAPI.Store(procedureResult, 0, textureInspectionModel);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      // Only the tuple input is unpinned; the image is not a tuple, and it is held by GC.KeepAlive
      // at the end instead.
      HalconAPI.UnpinTuple(textureInspectionModel);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out indices);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      // Keeps image reachable until PostCall has returned, so the garbage collector cannot
      // finalize it while the native call may still be using what Store took from it.
      GC.KeepAlive(image);
    }

    /// <summary>
    /// Applies a model handle, such as one from CreateTextureInspectionModel or
    /// DeserializeTextureInspectionModel, to one image and returns a region object plus a result
    /// handle; that result handle is what ClearTextureInspectionResult takes.
    /// </summary>
    public static void ApplyTextureInspectionModel(HObject image, out HObject noveltyRegion, 
                                                   HTuple textureInspectionModel, 
                                                   out HTuple textureInspectionResultID)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2038);
      HalconAPI.Store(procedureResult, 1, image);
      HalconAPI.Store(procedureResult, 0, textureInspectionModel);
      // Object output slot 1 and tuple output slot 0 are both prepared before the call, matching
      // the HObject.LoadNew at 1 and HTuple.LoadNew at 0 below.
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(textureInspectionModel);
      // The region is loaded before the result tuple, and the status flows through both loads in
      // that order before it reaches PostCall.
      procedureResultHandleConversion = HObject.LoadNew(procedureResult, 1,
                                                        procedureResultHandleConversion,
                                                        out noveltyRegion);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out textureInspectionResultID);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// Takes two image objects, image in object slot 1 and imageJoint in object slot 2, plus four
    /// tuples in slots 0 to 3, and returns the filtered image from object output slot 1.
    /// </summary>
    public static void BilateralFilter(HObject image, HObject imageJoint, out HObject imageBilateral, 
                                       HTuple sigmaSpatial, HTuple sigmaRange, 
                                       HTuple genParamName, HTuple genParamValue)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2039);
      HalconAPI.Store(procedureResult, 1, image);
      HalconAPI.Store(procedureResult, 2, imageJoint);
      HalconAPI.Store(procedureResult, 0, sigmaSpatial);
      // sigmaRange shares index 1 with image, and genParamName shares index 2 with imageJoint, but
      // both go through the HTuple overload of Store, so they land in the tuple numbering and do
      // not replace the image slots.
      HalconAPI.Store(procedureResult, 1, sigmaRange);
      HalconAPI.Store(procedureResult, 2, genParamName);
      HalconAPI.Store(procedureResult, 3, genParamValue);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(sigmaSpatial);
      HalconAPI.UnpinTuple(sigmaRange);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      procedureResultHandleConversion = HObject.LoadNew(procedureResult, 1,
                                                        procedureResultHandleConversion,
                                                        out imageBilateral);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      // Both input objects are kept alive past PostCall; removing either call would let that
      // object become collectable during the native call, since the Store above would be its last
      // use.
      GC.KeepAlive(image);
      GC.KeepAlive(imageJoint);
    }

    /// <summary>
    /// Clears by handle only and returns nothing; the caller's OCRHandle tuple is not assigned here
    /// and still holds its value afterwards.
    /// </summary>
    public static void ClearOcrClassCnn(HTuple OCRHandle)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2040);
      HalconAPI.Store(procedureResult, 0, OCRHandle);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Takes one model handle, such as one from CreateTextureInspectionModel or
    /// DeserializeTextureInspectionModel, and returns nothing.
    /// </summary>
    public static void ClearTextureInspectionModel(HTuple textureInspectionModel)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2041);
      HalconAPI.Store(procedureResult, 0, textureInspectionModel);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(textureInspectionModel);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Takes the textureInspectionResultID produced by ApplyTextureInspectionModel; result handles
    /// are cleared through this method, separately from the model handle.
    /// </summary>
    public static void ClearTextureInspectionResult(HTuple textureInspectionResultID)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2042);
      HalconAPI.Store(procedureResult, 0, textureInspectionResultID);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(textureInspectionResultID);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Converts image row and column values for the given window handle into window coordinates;
    /// both outputs are forced to doubles, so fractional positions are kept.
    /// </summary>
    public static void ConvertCoordinatesImageToWindow(HTuple windowHandle, 
                                                       HTuple rowImage, HTuple columnImage, 
                                                       out HTuple rowWindow, out HTuple columnWindow)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2043);
      HalconAPI.Store(procedureResult, 0, windowHandle);
      HalconAPI.Store(procedureResult, 1, rowImage);
      HalconAPI.Store(procedureResult, 2, columnImage);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(rowImage);
      HalconAPI.UnpinTuple(columnImage);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out rowWindow);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out columnWindow);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Same slot layout as ConvertCoordinatesImageToWindow, with window handle 0, row 1 and column
    /// 2 in and two double outputs at 0 and 1; only the procedure number and the direction of the
    /// parameter names differ.
    /// </summary>
    public static void ConvertCoordinatesWindowToImage(HTuple windowHandle, 
                                                       HTuple rowWindow, HTuple columnWindow, 
                                                       out HTuple rowImage, out HTuple columnImage)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2044);
      HalconAPI.Store(procedureResult, 0, windowHandle);
      HalconAPI.Store(procedureResult, 1, rowWindow);
      HalconAPI.Store(procedureResult, 2, columnWindow);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(rowWindow);
      HalconAPI.UnpinTuple(columnWindow);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out rowImage);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out columnImage);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Returns a new model handle from a modelType tuple; no HTupleType is given, so the handle
    /// keeps its native element type.
    /// </summary>
    public static void CreateTextureInspectionModel(HTuple modelType, 
                                                    out HTuple textureInspectionModel)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2045);
      HalconAPI.Store(procedureResult, 0, modelType);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(modelType);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out textureInspectionModel);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Reads a dual quaternion from a serialized item handle; unlike the DualQuat math methods
    /// below, this output is not forced to doubles.
    /// </summary>
    public static void DeserializeDualQuat(HTuple serializedItemHandle, 
                                           out HTuple dualQuaternion)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2046);
      HalconAPI.Store(procedureResult, 0, serializedItemHandle);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(serializedItemHandle);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out dualQuaternion);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Restores an OCR handle, of the kind the DoOcr methods take, from a serialized item handle;
    /// the serialized item handle is left as it is.
    /// </summary>
    public static void DeserializeOcrClassCnn(HTuple serializedItemHandle, out HTuple OCRHandle)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2047);
      HalconAPI.Store(procedureResult, 0, serializedItemHandle);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(serializedItemHandle);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out OCRHandle);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Same shape as DeserializeOcrClassCnn, one handle in and one handle out, but it yields a
    /// texture inspection model handle.
    /// </summary>
    public static void DeserializeTextureInspectionModel(HTuple serializedItemHandle, 
                                                         out HTuple textureInspectionModel)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2048);
      HalconAPI.Store(procedureResult, 0, serializedItemHandle);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(serializedItemHandle);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out textureInspectionModel);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Eight inputs in tuple slots 0 to 7 and no output; row, column and color are separate tuples,
    /// and this method does no check that their lengths fit stringVal.
    /// </summary>
    public static void DispText(HTuple windowHandle, HTuple stringVal, HTuple coordSystem, 
                                HTuple row, HTuple column, HTuple color, HTuple genParamName, 
                                HTuple genParamValue)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2049);
      HalconAPI.Store(procedureResult, 0, windowHandle);
      HalconAPI.Store(procedureResult, 1, stringVal);
      HalconAPI.Store(procedureResult, 2, coordSystem);
      HalconAPI.Store(procedureResult, 3, row);
      HalconAPI.Store(procedureResult, 4, column);
      HalconAPI.Store(procedureResult, 5, color);
      HalconAPI.Store(procedureResult, 6, genParamName);
      HalconAPI.Store(procedureResult, 7, genParamValue);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(stringVal);
      HalconAPI.UnpinTuple(coordSystem);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(color);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// character and image take object slots 1 and 2 and OCRHandle takes tuple slot 0; classVal
    /// keeps its native element types while confidence is forced to doubles.
    /// </summary>
    public static void DoOcrMultiClassCnn(HObject character, HObject image, 
                                          HTuple OCRHandle, out HTuple classVal, 
                                          out HTuple confidence)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2050);
      HalconAPI.Store(procedureResult, 1, character);
      HalconAPI.Store(procedureResult, 2, image);
      HalconAPI.Store(procedureResult, 0, OCRHandle);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(OCRHandle);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out classVal);
      // HTupleType.DOUBLE is applied only to confidence; classVal above was loaded without a type.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out confidence);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      GC.KeepAlive(character);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// Same layout as DoOcrMultiClassCnn with num added as tuple input 1; the two outputs are
    /// loaded the same way.
    /// </summary>
    public static void DoOcrSingleClassCnn(HObject character, HObject image, 
                                           HTuple OCRHandle, HTuple num, out HTuple classVal, 
                                           out HTuple confidence)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2051);
      HalconAPI.Store(procedureResult, 1, character);
      HalconAPI.Store(procedureResult, 2, image);
      HalconAPI.Store(procedureResult, 0, OCRHandle);
      // num and character both use index 1, but num goes through the tuple overload and character
      // through the object overload, so they occupy different slots.
      HalconAPI.Store(procedureResult, 1, num);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(num);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out classVal);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out confidence);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      GC.KeepAlive(character);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// Handle plus three tuple inputs in slots 0 to 3 and four outputs in slots 0 to 3: classVal
    /// and word keep native types, while confidence and score are forced to doubles.
    /// </summary>
    public static void DoOcrWordCnn(HObject character, HObject image, HTuple OCRHandle, 
                                    HTuple expression, HTuple numAlternatives, HTuple numCorrections, 
                                    out HTuple classVal, out HTuple confidence, out HTuple word, 
                                    out HTuple score)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2052);
      HalconAPI.Store(procedureResult, 1, character);
      HalconAPI.Store(procedureResult, 2, image);
      HalconAPI.Store(procedureResult, 0, OCRHandle);
      HalconAPI.Store(procedureResult, 1, expression);
      HalconAPI.Store(procedureResult, 2, numAlternatives);
      HalconAPI.Store(procedureResult, 3, numCorrections);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 2);
      HalconAPI.InitOCT(procedureResult, 3);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(expression);
      HalconAPI.UnpinTuple(numAlternatives);
      HalconAPI.UnpinTuple(numCorrections);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out classVal);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out confidence);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 2,
                                                       procedureResultHandleConversion,
                                                       out word);
      // score is read last from slot 3, so the status PostCall receives is the one this final
      // LoadNew returns.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 3,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out score);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      // Both objects are held until after PostCall, as in the other OCR methods that take a
      // character and an image.
      GC.KeepAlive(character);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// Left goes into slot 0 and right into slot 1; dual quaternion products do not commute in
    /// general, so swapping the two arguments can change the composed result.
    /// </summary>
    public static void DualQuatCompose(HTuple dualQuaternionLeft, HTuple dualQuaternionRight, 
                                       out HTuple dualQuaternionComposed)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2053);
      HalconAPI.Store(procedureResult, 0, dualQuaternionLeft);
      HalconAPI.Store(procedureResult, 1, dualQuaternionRight);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternionLeft);
      HalconAPI.UnpinTuple(dualQuaternionRight);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out dualQuaternionComposed);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// One dual quaternion in slot 0 and its conjugate out of slot 0, forced to doubles.
    /// </summary>
    public static void DualQuatConjugate(HTuple dualQuaternion, 
                                         out HTuple dualQuaternionConjugate)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2054);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out dualQuaternionConjugate);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// interpPos is passed to slot 2 unchanged; this wrapper sets no range on it and does no check
    /// that start and end have matching lengths.
    /// </summary>
    public static void DualQuatInterpolate(HTuple dualQuaternionStart, 
                                           HTuple dualQuaternionEnd, HTuple interpPos, 
                                           out HTuple dualQuaternionInterpolated)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2055);
      HalconAPI.Store(procedureResult, 0, dualQuaternionStart);
      HalconAPI.Store(procedureResult, 1, dualQuaternionEnd);
      HalconAPI.Store(procedureResult, 2, interpPos);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternionStart);
      HalconAPI.UnpinTuple(dualQuaternionEnd);
      HalconAPI.UnpinTuple(interpPos);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out dualQuaternionInterpolated);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Returns the normalized dual quaternion as doubles; the input tuple is not changed by this
    /// wrapper.
    /// </summary>
    public static void DualQuatNormalize(HTuple dualQuaternion, 
                                         out HTuple dualQuaternionNormalized)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2056);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out dualQuaternionNormalized);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Converts to a 3D homogeneous matrix, forced to doubles like the other dual quaternion math
    /// outputs.
    /// </summary>
    public static void DualQuatToHomMat3d(HTuple dualQuaternion, out HTuple homMat3D)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2057);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out homMat3D);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// pose is loaded without an HTupleType, unlike the outputs of DualQuatToHomMat3d and
    /// DualQuatToScrew, so it keeps whatever element types the native result has.
    /// </summary>
    public static void DualQuatToPose(HTuple dualQuaternion, out HTuple pose)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2058);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out pose);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Two inputs and eight outputs, all forced to doubles; each output is read from the slot
    /// matching its position among the out parameters, axisDirectionX at 0 through translation at
    /// 7.
    /// </summary>
    public static void DualQuatToScrew(HTuple dualQuaternion, HTuple screwFormat, 
                                       out HTuple axisDirectionX, out HTuple axisDirectionY, 
                                       out HTuple axisDirectionZ, out HTuple axisMomentOrPointX, 
                                       out HTuple axisMomentOrPointY, out HTuple axisMomentOrPointZ, 
                                       out HTuple rotation, out HTuple translation)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2059);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.Store(procedureResult, 1, screwFormat);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 2);
      HalconAPI.InitOCT(procedureResult, 3);
      HalconAPI.InitOCT(procedureResult, 4);
      HalconAPI.InitOCT(procedureResult, 5);
      HalconAPI.InitOCT(procedureResult, 6);
      HalconAPI.InitOCT(procedureResult, 7);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      HalconAPI.UnpinTuple(screwFormat);
      // The eight loads run in slot order and each passes its status to the next, so inserting an
      // output means adding an InitOCT above and a LoadNew here with the same new index.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisDirectionX);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisDirectionY);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 2,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisDirectionZ);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 3,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisMomentOrPointX);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 4,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisMomentOrPointY);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 5,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out axisMomentOrPointZ);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 6,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out rotation);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 7,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out translation);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// dualQuaternion, lineFormat and six line components fill tuple slots 0 to 7, and six
    /// transformed components come back from slots 0 to 5.
    /// </summary>
    public static void DualQuatTransLine3d(HTuple dualQuaternion, HTuple lineFormat, 
                                           HTuple lineDirectionX, HTuple lineDirectionY, 
                                           HTuple lineDirectionZ, HTuple lineMomentOrPointX, 
                                           HTuple lineMomentOrPointY, HTuple lineMomentOrPointZ, 
                                           out HTuple transLineDirectionX, out HTuple transLineDirectionY, 
                                           out HTuple transLineDirectionZ, out HTuple transLineMomentOrPointX, 
                                           out HTuple transLineMomentOrPointY, 
                                           out HTuple transLineMomentOrPointZ)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2060);
      HalconAPI.Store(procedureResult, 0, dualQuaternion);
      HalconAPI.Store(procedureResult, 1, lineFormat);
      HalconAPI.Store(procedureResult, 2, lineDirectionX);
      HalconAPI.Store(procedureResult, 3, lineDirectionY);
      HalconAPI.Store(procedureResult, 4, lineDirectionZ);
      HalconAPI.Store(procedureResult, 5, lineMomentOrPointX);
      HalconAPI.Store(procedureResult, 6, lineMomentOrPointY);
      HalconAPI.Store(procedureResult, 7, lineMomentOrPointZ);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 2);
      HalconAPI.InitOCT(procedureResult, 3);
      HalconAPI.InitOCT(procedureResult, 4);
      HalconAPI.InitOCT(procedureResult, 5);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(dualQuaternion);
      HalconAPI.UnpinTuple(lineFormat);
      HalconAPI.UnpinTuple(lineDirectionX);
      HalconAPI.UnpinTuple(lineDirectionY);
      HalconAPI.UnpinTuple(lineDirectionZ);
      HalconAPI.UnpinTuple(lineMomentOrPointX);
      HalconAPI.UnpinTuple(lineMomentOrPointY);
      HalconAPI.UnpinTuple(lineMomentOrPointZ);
      // Unlike DualQuatToScrew, these six outputs are loaded without an HTupleType, so their
      // element types are whatever the native result holds.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out transLineDirectionX);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       procedureResultHandleConversion,
                                                       out transLineDirectionY);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 2,
                                                       procedureResultHandleConversion,
                                                       out transLineDirectionZ);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 3,
                                                       procedureResultHandleConversion,
                                                       out transLineMomentOrPointX);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 4,
                                                       procedureResultHandleConversion,
                                                       out transLineMomentOrPointY);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 5,
                                                       procedureResultHandleConversion,
                                                       out transLineMomentOrPointZ);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Returns a new 3D object model handle built from the input handle; objectModel3D is passed by
    /// handle and this method does not clear it.
    /// </summary>
    public static void EdgesObjectModel3d(HTuple objectModel3D, HTuple minAmplitude, 
                                          HTuple genParamName, HTuple genParamValue, 
                                          out HTuple objectModel3DEdges)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2061);
      HalconAPI.Store(procedureResult, 0, objectModel3D);
      HalconAPI.Store(procedureResult, 1, minAmplitude);
      HalconAPI.Store(procedureResult, 2, genParamName);
      HalconAPI.Store(procedureResult, 3, genParamValue);
      HalconAPI.InitOCT(procedureResult, 0);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(minAmplitude);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       procedureResultHandleConversion,
                                                       out objectModel3DEdges);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
    }

    /// <summary>
    /// Searches one image for several models in one call: modelIDs goes into tuple slot 0, the
    /// search parameters into slots 1 to 7, and the image into object slot 1.
    /// </summary>
    public static void FindNccModels(HObject image, HTuple modelIDs, HTuple angleStart, 
                                     HTuple angleExtent, HTuple minScore, HTuple numMatches, 
                                     HTuple maxOverlap, HTuple subPixel, HTuple numLevels, 
                                     out HTuple row, out HTuple column, out HTuple angle, 
                                     out HTuple score, out HTuple model)
    {
      IntPtr procedureResult = HalconAPI.PreCall(2062);
      // image at object index 1 and angleStart at tuple index 1 do not collide, because the
      // HObject and HTuple overloads of Store address separate numberings.
      HalconAPI.Store(procedureResult, 1, image);
      HalconAPI.Store(procedureResult, 0, modelIDs);
      HalconAPI.Store(procedureResult, 1, angleStart);
      HalconAPI.Store(procedureResult, 2, angleExtent);
      HalconAPI.Store(procedureResult, 3, minScore);
      HalconAPI.Store(procedureResult, 4, numMatches);
      HalconAPI.Store(procedureResult, 5, maxOverlap);
      HalconAPI.Store(procedureResult, 6, subPixel);
      HalconAPI.Store(procedureResult, 7, numLevels);
      HalconAPI.InitOCT(procedureResult, 0);
      HalconAPI.InitOCT(procedureResult, 1);
      HalconAPI.InitOCT(procedureResult, 2);
      HalconAPI.InitOCT(procedureResult, 3);
      HalconAPI.InitOCT(procedureResult, 4);
      int procedureResultHandleConversion = HalconAPI.CallProcedure(procedureResult);
      HalconAPI.UnpinTuple(modelIDs);
      HalconAPI.UnpinTuple(angleStart);
      HalconAPI.UnpinTuple(angleExtent);
      HalconAPI.UnpinTuple(minScore);
      HalconAPI.UnpinTuple(numMatches);
      HalconAPI.UnpinTuple(maxOverlap);
      HalconAPI.UnpinTuple(subPixel);
      HalconAPI.UnpinTuple(numLevels);
      // row, column, angle and score are forced to doubles; the fifth output, model, is loaded as
      // integers below.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 0,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out row);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 1,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out column);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 2,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out angle);
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 3,
                                                       HTupleType.DOUBLE,
                                                       procedureResultHandleConversion,
                                                       out score);
      // model is read from slot 4 as integer elements, and its status is the last one handed on to
      // PostCall.
      procedureResultHandleConversion = HTuple.LoadNew(procedureResult, 4,
                                                       HTupleType.INTEGER,
                                                       procedureResultHandleConversion,
                                                       out model);
      HalconAPI.PostCall(procedureResult,
                         procedureResultHandleConversion);
      // image is the only object input; it is never unpinned, since only tuples go through
      // UnpinTuple, and this call keeps it reachable until PostCall is done.
      GC.KeepAlive(image);
    }
  }
}
