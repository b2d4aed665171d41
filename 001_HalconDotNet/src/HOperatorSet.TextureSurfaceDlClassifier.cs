/*
 * Wraps a run of native operators as static methods of HOperatorSet, each built from the same
 * sequence of HalconAPI calls. PreCall returns a proc value, and Store places every input on it.
 * Methods with outputs then call InitOCT for each output slot. CallProcedure returns an int
 * status, every input tuple is then passed to UnpinTuple, and methods with outputs build each one
 * with LoadNew. PostCall receives the final status. Iconic values (HObject) and control values
 * (HTuple) are numbered in separate index spaces: control slots start at 0 and iconic slots start
 * at 1. Methods that take an HObject call GC.KeepAlive on it after PostCall. No state is shared
 * between methods.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// Takes one image and eight control tuples and returns three tuples. The image sits in iconic
    /// input slot 1 while surfaceModelID takes control slot 0, so the two index spaces count
    /// independently. Unlike the other methods, the tuples go to Store without an (HTuple) cast.
    /// The same overload is chosen anyway because the parameters are already typed HTuple.
    /// </summary>
    public static void FindSurfaceModelImage(HObject image, HTuple surfaceModelID,
                                       HTuple objectModel3D, HTuple relSamplingDistance,
                                       HTuple keyPointFraction, HTuple minScore, HTuple returnResultHandle,
                                       HTuple genParamName, HTuple genParamValue, out HTuple pose,
                                       out HTuple score, out HTuple surfaceMatchingResultID)
    {
        // Every later HalconAPI call in this method takes the proc value returned here, so this
        // call has to come first.
        IntPtr proc = HalconAPI.PreCall(2063);
        HalconAPI.Store(proc, 1, image);
        // Control inputs are stored in parameter order, slots 0 through 7 here. Inserting a
        // parameter means renumbering every Store that follows it.
        HalconAPI.Store(proc, 0, surfaceModelID);
        HalconAPI.Store(proc, 1, objectModel3D);
        HalconAPI.Store(proc, 2, relSamplingDistance);
        HalconAPI.Store(proc, 3, keyPointFraction);
        HalconAPI.Store(proc, 4, minScore);
        HalconAPI.Store(proc, 5, returnResultHandle);
        HalconAPI.Store(proc, 6, genParamName);
        HalconAPI.Store(proc, 7, genParamValue);
        // Each of the three control outputs gets InitOCT before CallProcedure, using the same
        // indices 0, 1 and 2 that LoadNew later reads back.
        HalconAPI.InitOCT(proc, 0);
        HalconAPI.InitOCT(proc, 1);
        HalconAPI.InitOCT(proc, 2);
        // err is not tested here. It is carried through the LoadNew calls and only reaches
        // PostCall at the end.
        int err = HalconAPI.CallProcedure(proc);
        // Each tuple passed to Store is passed to UnpinTuple once CallProcedure has returned,
        // whatever err holds. The image is not unpinned; it is kept alive with GC.KeepAlive
        // instead.
        HalconAPI.UnpinTuple(surfaceModelID);
        HalconAPI.UnpinTuple(objectModel3D);
        HalconAPI.UnpinTuple(relSamplingDistance);
        HalconAPI.UnpinTuple(keyPointFraction);
        HalconAPI.UnpinTuple(minScore);
        HalconAPI.UnpinTuple(returnResultHandle);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        // Each LoadNew receives the err returned by the step before and returns a new one. The
        // value that reaches PostCall has passed through the call and all three loads.
        err = HTuple.LoadNew(proc, 0, err, out pose);
        // Only score is loaded with an explicit HTupleType.DOUBLE. Pose and
        // surfaceMatchingResultID use the overload that takes no type.
        err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out score);
        err = HTuple.LoadNew(proc, 2, err, out surfaceMatchingResultID);
        HalconAPI.PostCall(proc, err);
        // GC.KeepAlive keeps image reachable up to this point. The garbage collector therefore
        // cannot finalize it while the call that received it in slot 1 is still running.
        GC.KeepAlive(image);
    }

    /// <summary>
    /// This is the smallest shape in the file: one control input and no outputs. There is no
    /// InitOCT or LoadNew, and the status from CallProcedure goes straight to PostCall.
    /// </summary>
    public static void FlushBuffer(HTuple windowHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2064 );

      // Casting a parameter already typed HTuple to HTuple changes nothing. The same cast appears
      // on every tuple Store from here to the end of the file.
      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// The signature lists the out region before modelID, but slot numbers follow the kind of
    /// value, not its parameter position. modelID is control input 0 and the region is iconic
    /// output 1.
    /// </summary>
    public static void GetNccModelRegion(out HObject modelRegion, HTuple modelID)
    {

      IntPtr proc = HalconAPI.PreCall( 2065 );

      HalconAPI.Store( proc, 0, (HTuple) modelID );
      // InitOCT is also called for iconic output slots, here slot 1, which is the index
      // HObject.LoadNew reads below.
      HalconAPI.InitOCT(proc,1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(modelID);
      // No GC.KeepAlive follows this load because the method receives no HObject input.
      err = HObject.LoadNew(proc, 1, err, out modelRegion);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// OCRHandle and genParamName go in control input slots 0 and 1. genParamValue comes from
    /// control output 0 and is loaded without a requested type.
    /// </summary>
    public static void GetParamsOcrClassCnn(HTuple OCRHandle, HTuple genParamName, out HTuple genParamValue)
    {

      IntPtr proc = HalconAPI.PreCall( 2066 );

      HalconAPI.Store( proc, 0, (HTuple) OCRHandle );
      HalconAPI.Store( proc, 1, (HTuple) genParamName );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out genParamValue);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Four control outputs, 0 to 3, are each initialised before the call and each loaded as
    /// HTupleType.INTEGER. The index passed to LoadNew, not the position of the out parameter,
    /// decides which value fills red, green, blue or alpha.
    /// </summary>
    public static void GetRgba(HTuple windowHandle, out HTuple red, out HTuple green,
                         out HTuple blue, out HTuple alpha)
    {

      IntPtr proc = HalconAPI.PreCall( 2067 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.InitOCT(proc,0);
      HalconAPI.InitOCT(proc,1);
      HalconAPI.InitOCT(proc,2);
      HalconAPI.InitOCT(proc,3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out red);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out green);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out blue);
      err = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, err, out alpha);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Uses the same two-input, one-output control layout as GetParamsOcrClassCnn: stereoModelID in
    /// slot 0, genParamName in slot 1, and objectModel3D from output 0.
    /// </summary>
    public static void GetStereoModelObjectModel3d(HTuple stereoModelID, HTuple genParamName,
                                             out HTuple objectModel3D)
    {

      IntPtr proc = HalconAPI.PreCall( 2068 );

      HalconAPI.Store( proc, 0, (HTuple) stereoModelID );
      HalconAPI.Store( proc, 1, (HTuple) genParamName );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(stereoModelID);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out objectModel3D);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Returns images through iconic output slot 1 from a handle in control slot 0. Like
    /// GetNccModelRegion, it needs no KeepAlive because no HObject is passed in.
    /// </summary>
    public static void GetTextureInspectionModelImage(out HObject modelImages, HTuple textureInspectionModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2069 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.InitOCT(proc,1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      err = HObject.LoadNew(proc, 1, err, out modelImages);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Uses the same slots as SetTextureInspectionModelParam below: the model in control slot 0 and
    /// genParamName in slot 1. This method reads the value from output 0, while the setter sends it
    /// as input 2.
    /// </summary>
    public static void GetTextureInspectionModelParam(HTuple textureInspectionModel,
                                                HTuple genParamName, out HTuple genParamValue)
    {

      IntPtr proc = HalconAPI.PreCall( 2070 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.Store( proc, 1, (HTuple) genParamName );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out genParamValue);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Two control inputs, slots 0 and 1, go in, and the object comes back through iconic output
    /// slot 1.
    /// </summary>
    public static void GetTextureInspectionResultObject(out HObject objectVal,
                                                  HTuple textureInspectionResultID, HTuple resultName)
    {

      IntPtr proc = HalconAPI.PreCall( 2071 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionResultID );
      HalconAPI.Store( proc, 1, (HTuple) resultName );
      HalconAPI.InitOCT(proc,1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionResultID);
      HalconAPI.UnpinTuple(resultName);
      err = HObject.LoadNew(proc, 1, err, out objectVal);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Two iconic inputs take slots 1 and 2, and two control inputs take slots 0 and 1. The
    /// repeated index 1 across the Store calls is not a clash, because image and amplitude live in
    /// different index spaces.
    /// </summary>
    public static void GuidedFilter(HObject image, HObject imageGuide, out HObject imageGuided,
                              HTuple radius, HTuple amplitude)
    {

      IntPtr proc = HalconAPI.PreCall( 2072 );

      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 2, imageGuide );
      HalconAPI.Store( proc, 0, (HTuple) radius );
      HalconAPI.Store( proc, 1, (HTuple) amplitude );
      HalconAPI.InitOCT(proc,1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(radius);
      HalconAPI.UnpinTuple(amplitude);
      err = HObject.LoadNew(proc, 1, err, out imageGuided);

      HalconAPI.PostCall( proc, err );
      // Both input images get GC.KeepAlive after PostCall, so each stays reachable for the whole
      // native call.
      GC.KeepAlive(image);
      GC.KeepAlive(imageGuide);

    }

    /// <summary>
    /// Has one iconic input at slot 1, three control inputs at slots 0 to 2, and one iconic output
    /// at slot 1. Only the three tuples are unpinned.
    /// </summary>
    public static void InterleaveChannels(HObject multichannelImage, out HObject interleavedImage,
                                    HTuple pixelFormat, HTuple rowBytes, HTuple alpha)
    {

      IntPtr proc = HalconAPI.PreCall( 2073 );

      HalconAPI.Store( proc, 1, multichannelImage );
      HalconAPI.Store( proc, 0, (HTuple) pixelFormat );
      HalconAPI.Store( proc, 1, (HTuple) rowBytes );
      HalconAPI.Store( proc, 2, (HTuple) alpha );
      HalconAPI.InitOCT(proc,1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(pixelFormat);
      HalconAPI.UnpinTuple(rowBytes);
      HalconAPI.UnpinTuple(alpha);
      err = HObject.LoadNew(proc, 1, err, out interleavedImage);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(multichannelImage);

    }

    /// <summary>
    /// Turns one control tuple into another. The output is requested as HTupleType.DOUBLE, whereas
    /// ScrewToDualQuat loads its dualQuaternion without a type.
    /// </summary>
    public static void PoseToDualQuat(HTuple pose, out HTuple dualQuaternion)
    {

      IntPtr proc = HalconAPI.PreCall( 2074 );

      HalconAPI.Store( proc, 0, (HTuple) pose );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(pose);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out dualQuaternion);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Has one control input at slot 0 and one control output at slot 0. Input and output indices
    /// are counted separately, so both being 0 is expected.
    /// </summary>
    public static void QueryParamsOcrClassCnn(HTuple OCRHandle, out HTuple genParamName)
    {

      IntPtr proc = HalconAPI.PreCall( 2075 );

      HalconAPI.Store( proc, 0, (HTuple) OCRHandle );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, err, out genParamName);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Passes the file name in control slot 0 and returns the handle from output 0 with no
    /// requested type.
    /// </summary>
    public static void ReadOcrClassCnn(HTuple fileName, out HTuple OCRHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2076 );

      HalconAPI.Store( proc, 0, (HTuple) fileName );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same layout as ReadOcrClassCnn: a file name at input 0 and a handle tuple from output 0.
    /// </summary>
    public static void ReadTextureInspectionModel(HTuple fileName, out HTuple textureInspectionModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2077 );

      HalconAPI.Store( proc, 0, (HTuple) fileName );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out textureInspectionModel);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Mirrors FindSurfaceModelImage, but takes initialPose in control slot 2 in place of
    /// relSamplingDistance and keyPointFraction. Its control inputs therefore run from 0 to 6
    /// rather than 0 to 7. The three outputs, their indices and the DOUBLE type on score are the
    /// same.
    /// </summary>
    public static void RefineSurfaceModelPoseImage(HObject image, HTuple surfaceModelID,
                                             HTuple objectModel3D, HTuple initialPose, HTuple minScore,
                                             HTuple returnResultHandle, HTuple genParamName,
                                             HTuple genParamValue, out HTuple pose, out HTuple score,
                                             out HTuple surfaceMatchingResultID)
    {

      IntPtr proc = HalconAPI.PreCall( 2078 );

      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, (HTuple) surfaceModelID );
      HalconAPI.Store( proc, 1, (HTuple) objectModel3D );
      HalconAPI.Store( proc, 2, (HTuple) initialPose );
      HalconAPI.Store( proc, 3, (HTuple) minScore );
      HalconAPI.Store( proc, 4, (HTuple) returnResultHandle );
      HalconAPI.Store( proc, 5, (HTuple) genParamName );
      HalconAPI.Store( proc, 6, (HTuple) genParamValue );
      HalconAPI.InitOCT(proc,0);
      HalconAPI.InitOCT(proc,1);
      HalconAPI.InitOCT(proc,2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(surfaceModelID);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(initialPose);
      HalconAPI.UnpinTuple(minScore);
      HalconAPI.UnpinTuple(returnResultHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out pose);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out score);
      err = HTuple.LoadNew(proc, 2, err, out surfaceMatchingResultID);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(image);

    }

    /// <summary>
    /// Passes the model and indices in control slots 0 and 1 and returns remainingIndices from
    /// output 0.
    /// </summary>
    public static void RemoveTextureInspectionModelImage(HTuple textureInspectionModel,
                                                   HTuple indices, out HTuple remainingIndices)
    {

      IntPtr proc = HalconAPI.PreCall( 2079 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.Store( proc, 1, (HTuple) indices );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      HalconAPI.UnpinTuple(indices);
      // Of the outputs in this file loaded as INTEGER, this is the only one besides the four
      // channels in GetRgba.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out remainingIndices);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Nine control inputs in slots 0 to 8 follow the parameter order exactly, and each is unpinned
    /// in that same order after the call. The single output comes from control slot 0.
    /// </summary>
    public static void ScrewToDualQuat(HTuple screwFormat, HTuple axisDirectionX,
                                 HTuple axisDirectionY, HTuple axisDirectionZ, HTuple axisMomentOrPointX,
                                 HTuple axisMomentOrPointY, HTuple axisMomentOrPointZ, HTuple rotation,
                                 HTuple translation, out HTuple dualQuaternion)
    {

      IntPtr proc = HalconAPI.PreCall( 2080 );

      HalconAPI.Store( proc, 0, (HTuple) screwFormat );
      HalconAPI.Store( proc, 1, (HTuple) axisDirectionX );
      HalconAPI.Store( proc, 2, (HTuple) axisDirectionY );
      HalconAPI.Store( proc, 3, (HTuple) axisDirectionZ );
      HalconAPI.Store( proc, 4, (HTuple) axisMomentOrPointX );
      HalconAPI.Store( proc, 5, (HTuple) axisMomentOrPointY );
      HalconAPI.Store( proc, 6, (HTuple) axisMomentOrPointZ );
      HalconAPI.Store( proc, 7, (HTuple) rotation );
      HalconAPI.Store( proc, 8, (HTuple) translation );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(screwFormat);
      HalconAPI.UnpinTuple(axisDirectionX);
      HalconAPI.UnpinTuple(axisDirectionY);
      HalconAPI.UnpinTuple(axisDirectionZ);
      HalconAPI.UnpinTuple(axisMomentOrPointX);
      HalconAPI.UnpinTuple(axisMomentOrPointY);
      HalconAPI.UnpinTuple(axisMomentOrPointZ);
      HalconAPI.UnpinTuple(rotation);
      HalconAPI.UnpinTuple(translation);
      err = HTuple.LoadNew(proc, 0, err, out dualQuaternion);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Produces two iconic outputs, MSERDark at slot 1 and MSERLight at slot 2, both initialised
    /// before the call. Swapping the indices in the two LoadNew lines would swap which region lands
    /// in which out parameter.
    /// </summary>
    public static void SegmentImageMser(HObject image, out HObject MSERDark, out HObject MSERLight,
                                  HTuple polarity, HTuple minArea, HTuple maxArea, HTuple delta,
                                  HTuple genParamName, HTuple genParamValue)
    {

      IntPtr proc = HalconAPI.PreCall( 2081 );

      HalconAPI.Store( proc, 1, image );
      HalconAPI.Store( proc, 0, (HTuple) polarity );
      HalconAPI.Store( proc, 1, (HTuple) minArea );
      HalconAPI.Store( proc, 2, (HTuple) maxArea );
      HalconAPI.Store( proc, 3, (HTuple) delta );
      HalconAPI.Store( proc, 4, (HTuple) genParamName );
      HalconAPI.Store( proc, 5, (HTuple) genParamValue );
      HalconAPI.InitOCT(proc,1);
      HalconAPI.InitOCT(proc,2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(polarity);
      HalconAPI.UnpinTuple(minArea);
      HalconAPI.UnpinTuple(maxArea);
      HalconAPI.UnpinTuple(delta);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HObject.LoadNew(proc, 1, err, out MSERDark);
      err = HObject.LoadNew(proc, 2, err, out MSERLight);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(image);

    }

    /// <summary>
    /// The four SendMouse methods share one layout: windowHandle, row, column and button in control
    /// slots 0 to 3, and processed from output 0. They differ only in the integer passed to
    /// PreCall, which runs from 2082 to 2085.
    /// </summary>
    public static void SendMouseDoubleClickEvent(HTuple windowHandle, HTuple row, HTuple column,
                                           HTuple button, out HTuple processed)
    {

      IntPtr proc = HalconAPI.PreCall( 2082 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) row );
      HalconAPI.Store( proc, 2, (HTuple) column );
      HalconAPI.Store( proc, 3, (HTuple) button );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(button);
      err = HTuple.LoadNew(proc, 0, err, out processed);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same slots as SendMouseDoubleClickEvent; only the PreCall integer differs.
    /// </summary>
    public static void SendMouseDownEvent(HTuple windowHandle, HTuple row, HTuple column,
                                    HTuple button, out HTuple processed)
    {

      IntPtr proc = HalconAPI.PreCall( 2083 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) row );
      HalconAPI.Store( proc, 2, (HTuple) column );
      HalconAPI.Store( proc, 3, (HTuple) button );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(button);
      err = HTuple.LoadNew(proc, 0, err, out processed);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same slots as SendMouseDoubleClickEvent; only the PreCall integer differs.
    /// </summary>
    public static void SendMouseDragEvent(HTuple windowHandle, HTuple row, HTuple column,
                                    HTuple button, out HTuple processed)
    {

      IntPtr proc = HalconAPI.PreCall( 2084 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) row );
      HalconAPI.Store( proc, 2, (HTuple) column );
      HalconAPI.Store( proc, 3, (HTuple) button );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(button);
      err = HTuple.LoadNew(proc, 0, err, out processed);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same slots as SendMouseDoubleClickEvent; only the PreCall integer differs.
    /// </summary>
    public static void SendMouseUpEvent(HTuple windowHandle, HTuple row, HTuple column,
                                  HTuple button, out HTuple processed)
    {

      IntPtr proc = HalconAPI.PreCall( 2085 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) row );
      HalconAPI.Store( proc, 2, (HTuple) column );
      HalconAPI.Store( proc, 3, (HTuple) button );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(button);
      err = HTuple.LoadNew(proc, 0, err, out processed);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// The three Serialize methods each take one handle or value in control slot 0. Each returns
    /// serializedItemHandle from output 0 without a requested type.
    /// </summary>
    public static void SerializeDualQuat(HTuple dualQuaternion, out HTuple serializedItemHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2086 );

      HalconAPI.Store( proc, 0, (HTuple) dualQuaternion );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(dualQuaternion);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same layout as SerializeDualQuat, with OCRHandle as the single input.
    /// </summary>
    public static void SerializeOcrClassCnn(HTuple OCRHandle, out HTuple serializedItemHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2087 );

      HalconAPI.Store( proc, 0, (HTuple) OCRHandle );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same layout as SerializeDualQuat, with the texture inspection model as the single input.
    /// </summary>
    public static void SerializeTextureInspectionModel(HTuple textureInspectionModel,
                                                 out HTuple serializedItemHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2088 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Takes three control inputs and has no outputs. callbackFunction and callbackContext are
    /// stored and unpinned like any other tuple, with UnpinTuple run as soon as CallProcedure
    /// returns.
    /// </summary>
    public static void SetContentUpdateCallback(HTuple windowHandle, HTuple callbackFunction,
                                          HTuple callbackContext)
    {

      IntPtr proc = HalconAPI.PreCall( 2089 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) callbackFunction );
      HalconAPI.Store( proc, 2, (HTuple) callbackContext );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(callbackFunction);
      HalconAPI.UnpinTuple(callbackContext);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Matches GetRgba in shape but in the other direction. The window handle is at slot 0, and the
    /// four channels are control inputs 1 to 4 rather than outputs 0 to 3.
    /// </summary>
    public static void SetRgba(HTuple windowHandle, HTuple red, HTuple green, HTuple blue,
                         HTuple alpha)
    {

      IntPtr proc = HalconAPI.PreCall( 2090 );

      HalconAPI.Store( proc, 0, (HTuple) windowHandle );
      HalconAPI.Store( proc, 1, (HTuple) red );
      HalconAPI.Store( proc, 2, (HTuple) green );
      HalconAPI.Store( proc, 3, (HTuple) blue );
      HalconAPI.Store( proc, 4, (HTuple) alpha );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(red);
      HalconAPI.UnpinTuple(green);
      HalconAPI.UnpinTuple(blue);
      HalconAPI.UnpinTuple(alpha);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// A setter with three control inputs and no output, so the status from CallProcedure reaches
    /// PostCall unchanged.
    /// </summary>
    public static void SetSurfaceModelParam(HTuple surfaceModelID, HTuple genParamName,
                                      HTuple genParamValue)
    {

      IntPtr proc = HalconAPI.PreCall( 2091 );

      HalconAPI.Store( proc, 0, (HTuple) surfaceModelID );
      HalconAPI.Store( proc, 1, (HTuple) genParamName );
      HalconAPI.Store( proc, 2, (HTuple) genParamValue );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(surfaceModelID);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Places the model at slot 0, the names at slot 1 and the values at slot 2, the same indices
    /// the getter above uses for its inputs.
    /// </summary>
    public static void SetTextureInspectionModelParam(HTuple textureInspectionModel,
                                                HTuple genParamName, HTuple genParamValue)
    {

      IntPtr proc = HalconAPI.PreCall( 2092 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.Store( proc, 1, (HTuple) genParamName );
      HalconAPI.Store( proc, 2, (HTuple) genParamValue );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Takes only the model handle, in slot 0. With no outputs there is nothing to InitOCT or load.
    /// </summary>
    public static void TrainTextureInspectionModel(HTuple textureInspectionModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2093 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Places the model at slot 0 and the file name at slot 1, and returns nothing.
    /// </summary>
    public static void WriteTextureInspectionModel(HTuple textureInspectionModel, HTuple fileName)
    {

      IntPtr proc = HalconAPI.PreCall( 2094 );

      HalconAPI.Store( proc, 0, (HTuple) textureInspectionModel );
      HalconAPI.Store( proc, 1, (HTuple) fileName );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(textureInspectionModel);
      HalconAPI.UnpinTuple(fileName);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// One iconic input, images at slot 1, yields three iconic outputs at slots 1 to 3, loaded in
    /// the order normalField, gradient, albedo. Input slot 1 and output slot 1 are distinct because
    /// inputs and outputs are indexed separately.
    /// </summary>
    public static void UncalibratedPhotometricStereo(HObject images, out HObject normalField,
                                               out HObject gradient, out HObject albedo, HTuple resultType)
    {

      IntPtr proc = HalconAPI.PreCall( 2095 );

      HalconAPI.Store( proc, 1, images );
      HalconAPI.Store( proc, 0, (HTuple) resultType );
      HalconAPI.InitOCT(proc,1);
      HalconAPI.InitOCT(proc,2);
      HalconAPI.InitOCT(proc,3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(resultType);
      err = HObject.LoadNew(proc, 1, err, out normalField);
      err = HObject.LoadNew(proc, 2, err, out gradient);
      err = HObject.LoadNew(proc, 3, err, out albedo);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(images);

    }

    /// <summary>
    /// Mixes an iconic input with a control output: images at iconic slot 1, the classifier handle
    /// at control input 0, and the result handle at control output 0.
    /// </summary>
    public static void ApplyDlClassifier(HObject images, HTuple DLClassifierHandle, out HTuple DLClassifierResultHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2096 );

      HalconAPI.Store( proc, 1, images );
      HalconAPI.Store( proc, 0, (HTuple) DLClassifierHandle );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(DLClassifierHandle);
      err = HTuple.LoadNew(proc, 0, err, out DLClassifierResultHandle);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(images);

    }

    /// <summary>
    /// Each Clear method in this group passes one handle in control slot 0 and returns nothing.
    /// </summary>
    public static void ClearDlClassifier(HTuple DLClassifierHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2097 );

      HalconAPI.Store( proc, 0, (HTuple) DLClassifierHandle );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(DLClassifierHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same one-input, no-output shape as ClearDlClassifier, taking the result handle.
    /// </summary>
    public static void ClearDlClassifierResult(HTuple DLClassifierResultHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2098 );

      HalconAPI.Store( proc, 0, (HTuple) DLClassifierResultHandle );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(DLClassifierResultHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same one-input, no-output shape as ClearDlClassifier, taking the train-result handle.
    /// </summary>
    public static void ClearDlClassifierTrainResult(HTuple DLClassifierTrainResultHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2099 );

      HalconAPI.Store( proc, 0, (HTuple) DLClassifierTrainResultHandle );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(DLClassifierTrainResultHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same one-input, no-output shape as ClearDlClassifier, taking the structured light model.
    /// </summary>
    public static void ClearStructuredLightModel(HTuple structuredLightModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2100 );

      HalconAPI.Store( proc, 0, (HTuple) structuredLightModel );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(structuredLightModel);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Passes modelType in control slot 0 and returns structuredLightModel from output 0 with no
    /// requested type.
    /// </summary>
    public static void CreateStructuredLightModel(HTuple modelType, out HTuple structuredLightModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2101 );

      HalconAPI.Store( proc, 0, (HTuple) modelType );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(modelType);
      err = HTuple.LoadNew(proc, 0, err, out structuredLightModel);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Has inputs only: cameraImages at iconic slot 1 and the model at control slot 0. With no
    /// outputs, err goes straight to PostCall, and the images are kept alive until after it.
    /// </summary>
    public static void DecodeStructuredLightPattern(HObject cameraImages, HTuple structuredLightModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2102 );

      HalconAPI.Store( proc, 1, cameraImages );
      HalconAPI.Store( proc, 0, (HTuple) structuredLightModel );
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(structuredLightModel);

      HalconAPI.PostCall( proc, err );
      GC.KeepAlive(cameraImages);

    }

    /// <summary>
    /// Takes serializedItemHandle in control slot 0 and returns DLClassifierHandle from output 0.
    /// </summary>
    public static void DeserializeDlClassifier(HTuple serializedItemHandle, out HTuple DLClassifierHandle)
    {

      IntPtr proc = HalconAPI.PreCall( 2103 );

      HalconAPI.Store( proc, 0, (HTuple) serializedItemHandle );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out DLClassifierHandle);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Same layout as DeserializeDlClassifier, returning structuredLightModel from output 0.
    /// </summary>
    public static void DeserializeStructuredLightModel(HTuple serializedItemHandle,
                                                 out HTuple structuredLightModel)
    {

      IntPtr proc = HalconAPI.PreCall( 2104 );

      HalconAPI.Store( proc, 0, (HTuple) serializedItemHandle );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out structuredLightModel);

      HalconAPI.PostCall( proc, err );

    }

    /// <summary>
    /// Five control outputs are all loaded as HTupleType.DOUBLE: distanceMin at 0, row1 and column1
    /// at 1 and 2, and row2 and column2 at 3 and 4. The two contours take iconic slots 1 and 2.
    /// </summary>
    public static void DistanceCcMinPoints(HObject contour1, HObject contour2, HTuple mode,
                                     out HTuple distanceMin, out HTuple row1, out HTuple column1,
                                     out HTuple row2, out HTuple column2)
    {

      IntPtr proc = HalconAPI.PreCall( 2105 );

      HalconAPI.Store( proc, 1, contour1 );
      HalconAPI.Store( proc, 2, contour2 );
      HalconAPI.Store( proc, 0, (HTuple) mode );
      HalconAPI.InitOCT(proc,0);
      HalconAPI.InitOCT(proc,1);
      HalconAPI.InitOCT(proc,2);
      HalconAPI.InitOCT(proc,3);
      HalconAPI.InitOCT(proc,4);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distanceMin);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out row1);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out column1);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out row2);
      err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out column2);

      HalconAPI.PostCall( proc, err );
      // Both contours are kept alive after PostCall, as in GuidedFilter.
      GC.KeepAlive(contour1);
      GC.KeepAlive(contour2);

    }

    /// <summary>
    /// Nine control inputs in slots 0 to 8 and one output loaded without a type. It follows the
    /// same order as every other method here: store, init, call, unpin, load, post.
    /// </summary>
    public static void FuseObjectModel3d(HTuple objectModel3D, HTuple boundingBox,
                                   HTuple resolution, HTuple surfaceTolerance, HTuple minThickness,
                                   HTuple smoothing, HTuple normalDirection, HTuple genParamName,
                                   HTuple genParamValue, out HTuple objectModel3DFusion)
    {

      IntPtr proc = HalconAPI.PreCall( 2106 );

      HalconAPI.Store( proc, 0, (HTuple) objectModel3D );
      HalconAPI.Store( proc, 1, (HTuple) boundingBox );
      HalconAPI.Store( proc, 2, (HTuple) resolution );
      HalconAPI.Store( proc, 3, (HTuple) surfaceTolerance );
      HalconAPI.Store( proc, 4, (HTuple) minThickness );
      HalconAPI.Store( proc, 5, (HTuple) smoothing );
      HalconAPI.Store( proc, 6, (HTuple) normalDirection );
      HalconAPI.Store( proc, 7, (HTuple) genParamName );
      HalconAPI.Store( proc, 8, (HTuple) genParamValue );
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(boundingBox);
      HalconAPI.UnpinTuple(resolution);
      HalconAPI.UnpinTuple(surfaceTolerance);
      HalconAPI.UnpinTuple(minThickness);
      HalconAPI.UnpinTuple(smoothing);
      HalconAPI.UnpinTuple(normalDirection);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out objectModel3DFusion);

      HalconAPI.PostCall( proc, err );

    }
  }
}
