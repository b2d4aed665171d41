using System;

namespace HalconDotNet
{
public partial class HOperatorSet
{
    /// <summary>Displays the 3D marks of a calibration plate into an open window.</summary>
    /// <param name="windowHandle">Input window.</param>
    /// <param name="calPlateDescr">Calibration plate description.</param>
    /// <param name="cameraParam">Camera calibration parameters.</param>
    /// <param name="calPlatePose">Pose of the calibration plate in camera
    /// coordinates.</param>
    /// <param name="scaleFac">Scale of the coordinates related to a one
    /// centimeter mark.</param>
    public static void DispCaltab(HTuple windowHandle, HTuple calPlateDescr,
                                  HTuple cameraParam, HTuple calPlatePose,
                                  HTuple scaleFac)
    {
        // PreCall takes the operator number and returns the call context used by every later
        // Store, InitOCT, LoadNew and PostCall; each wrapper must pair it with exactly one
        // PostCall.
        IntPtr procResult = HalconAPI.PreCall(1939);
        HalconAPI.Store(procResult, 0, windowHandle);
        HalconAPI.Store(procResult, 1, calPlateDescr);
        HalconAPI.Store(procResult, 2, cameraParam);
        HalconAPI.Store(procResult, 3, calPlatePose);
        HalconAPI.Store(procResult, 4, scaleFac);
        // The status is not checked here; PostCall receives it and handles both the result and
        // releasing the call context.
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(windowHandle);
        HalconAPI.UnpinTuple(calPlateDescr);
        HalconAPI.UnpinTuple(cameraParam);
        HalconAPI.UnpinTuple(calPlatePose);
        HalconAPI.UnpinTuple(scaleFac);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Determine the camera parameters through calibration.</summary>
    /// <param name="NX">List of the world x coordinates of the calibration
    /// marks.</param>
    /// <param name="NY">List of the world y coordinates of the calibration
    /// marks.</param>
    /// <param name="NZ">List of the world z coordinates of the calibration
    /// marks.</param>
    /// <param name="NRow">List of the row coordinates of the extracted calibration
    /// marks.</param>
    /// <param name="NCol">List of the column coordinates of the extracted
    /// calibration marks.</param>
    /// <param name="startCamParam">Starting approximation of camera parameters.</param>
    /// <param name="NStartPose">Starting approximation of the calibration plate
    /// pose.</param>
    /// <param name="estimateParams">Mask for the estimated camera parameters.</param>
    /// <param name="cameraParam">Camera parameters as a result of minimizing the
    /// distances.</param>
    /// <param name="NFinalPose">Final pose of the calibration plate.</param>
    /// <param name="errors">List of remaining errors after minimizing the
    /// distances.</param>
    public static void CameraCalibration(HTuple NX, HTuple NY, HTuple NZ,
                                         HTuple NRow, HTuple NCol,
                                         HTuple startCamParam, HTuple NStartPose,
                                         HTuple estimateParams, out HTuple cameraParam,
                                         out HTuple NFinalPose, out HTuple errors)
    {
        IntPtr procResult = HalconAPI.PreCall(1940);
        HalconAPI.Store(procResult, 0, NX);
        HalconAPI.Store(procResult, 1, NY);
        HalconAPI.Store(procResult, 2, NZ);
        HalconAPI.Store(procResult, 3, NRow);
        HalconAPI.Store(procResult, 4, NCol);
        HalconAPI.Store(procResult, 5, startCamParam);
        HalconAPI.Store(procResult, 6, NStartPose);
        HalconAPI.Store(procResult, 7, estimateParams);
        // The three output slots must be initialised before CallProcedure so results can be
        // written; their numbers must match the LoadNew calls below.
        HalconAPI.InitOCT(procResult, 0);
        HalconAPI.InitOCT(procResult, 1);
        HalconAPI.InitOCT(procResult, 2);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        // Inputs are unpinned only after CallProcedure returns, because the native side reads them
        // during the call; unpinning earlier would let the collector move their data.
        HalconAPI.UnpinTuple(NX);
        HalconAPI.UnpinTuple(NY);
        HalconAPI.UnpinTuple(NZ);
        HalconAPI.UnpinTuple(NRow);
        HalconAPI.UnpinTuple(NCol);
        HalconAPI.UnpinTuple(startCamParam);
        HalconAPI.UnpinTuple(NStartPose);
        HalconAPI.UnpinTuple(estimateParams);
        // Each LoadNew passes in the previous procedureResult and returns the updated one, so the
        // status handed to PostCall reflects both the call and every output conversion.
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out cameraParam);
        procedureResult = HTuple.LoadNew(procResult, 1, procedureResult, out NFinalPose);
        // errors is forced to DOUBLE, while cameraParam and NFinalPose keep the type the native
        // side returns.
        procedureResult = HTuple.LoadNew(procResult, 2, HTupleType.DOUBLE, procedureResult, out errors);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Find the calibration marks in an image to determine an initial pose
    /// of the calibration plate.</summary>
    /// <param name="image">Input image.</param>
    /// <param name="calPlateRegion">Extracted calibration plate.</param>
    /// <param name="calPlateDescr">Calibration plate description.</param>
    /// <param name="startCamParam">Starting approximation of internal camera
    /// parameters.</param>
    /// <param name="startThresh">Starting threshold for the extraction of the
    /// calibration marks.</param>
    /// <param name="deltaThresh">Specified decrement of the threshold for the test
    /// if a set of 5 x 7 calibration marks has been extracted.</param>
    /// <param name="minThresh">Lowest value for the threshold for the test if a set
    /// of 5 x 7 calibration marks has been extracted.</param>
    /// <param name="alpha">Scaling factor for the gauss filter for the
    /// extraction of the contours.</param>
    /// <param name="minContLength">Minimum length of a contour of a potential
    /// calibration mark.</param>
    /// <param name="maxDiamMarks">Maximum diameter of the extracted calibration
    /// marks.</param>
    /// <param name="RCoord">Y-coordinates of the extracted calibration marks.</param>
    /// <param name="CCoord">X-coordinates of the extracted calibration marks.</param>
    /// <param name="startPose">Initial pose of the calibration plate.</param>
    public static void FindMarksAndPose(HObject image, HObject calPlateRegion,
                                        HTuple calPlateDescr, HTuple startCamParam,
                                        HTuple startThresh, HTuple deltaThresh,
                                        HTuple minThresh, HTuple alpha,
                                        HTuple minContLength, HTuple maxDiamMarks,
                                        out HTuple RCoord, out HTuple CCoord,
                                        out HTuple startPose)
    {
        IntPtr procResult = HalconAPI.PreCall(1941);
        // Iconic inputs and control inputs are numbered separately, so image goes in iconic slot 1
        // and calPlateRegion in slot 2 while calPlateDescr reuses control slot 0; the same number
        // in two Store calls does not overwrite anything because the overload chosen by HObject
        // versus HTuple selects the slot family.
        HalconAPI.Store(procResult, 1, image);
        HalconAPI.Store(procResult, 2, calPlateRegion);
        HalconAPI.Store(procResult, 0, calPlateDescr);
        HalconAPI.Store(procResult, 1, startCamParam);
        HalconAPI.Store(procResult, 2, startThresh);
        HalconAPI.Store(procResult, 3, deltaThresh);
        HalconAPI.Store(procResult, 4, minThresh);
        HalconAPI.Store(procResult, 5, alpha);
        HalconAPI.Store(procResult, 6, minContLength);
        HalconAPI.Store(procResult, 7, maxDiamMarks);
        HalconAPI.InitOCT(procResult, 0);
        HalconAPI.InitOCT(procResult, 1);
        HalconAPI.InitOCT(procResult, 2);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        // Only control tuples are unpinned here; the iconic inputs are kept alive with
        // GC.KeepAlive at the end instead, so adding an HTuple input means adding both a Store and
        // a matching UnpinTuple after CallProcedure.
        HalconAPI.UnpinTuple(calPlateDescr);
        HalconAPI.UnpinTuple(startCamParam);
        HalconAPI.UnpinTuple(startThresh);
        HalconAPI.UnpinTuple(deltaThresh);
        HalconAPI.UnpinTuple(minThresh);
        HalconAPI.UnpinTuple(alpha);
        HalconAPI.UnpinTuple(minContLength);
        HalconAPI.UnpinTuple(maxDiamMarks);
        // The row and column outputs are loaded as doubles, so an integer result from the native
        // side still arrives as a DOUBLE tuple; startPose is loaded untyped and keeps whatever
        // type the native side produced.
        procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, out RCoord);
        procedureResult = HTuple.LoadNew(procResult, 1, HTupleType.DOUBLE, procedureResult, out CCoord);
        procedureResult = HTuple.LoadNew(procResult, 2, procedureResult, out startPose);
        HalconAPI.PostCall(procResult, procedureResult);
        // The image and region objects must stay reachable until the native call and PostCall are
        // finished; without KeepAlive the collector could finalize them while the native side
        // still reads their keys, since nothing after Store touches them in managed code.
        GC.KeepAlive(image);
        GC.KeepAlive(calPlateRegion);
    }

    /// <summary>Determine the edges of the calibration plate.</summary>
    /// <param name="image">Input image.</param>
    /// <param name="calPlate">Extracted calibration plate.</param>
    /// <param name="calPlateDescr">Calibration plate description.</param>
    /// <param name="sizeGauss">Sigma of the gaussian filter.</param>
    /// <param name="markThresh">Min. gray value difference between marks and plate
    /// background.</param>
    /// <param name="minDiamMarks">Size of the smallest marks to be searched.</param>
    public static void FindCaltab(HObject image, out HObject calPlate,
                                  HTuple calPlateDescr, HTuple sizeGauss,
                                  HTuple markThresh, HTuple minDiamMarks)
    {
        IntPtr procResult = HalconAPI.PreCall(1942);
        // The image takes iconic slot 1 while calPlateDescr takes control slot 0; the Store
        // overload picked by the argument type keeps the two numberings apart.
        HalconAPI.Store(procResult, 1, image);
        HalconAPI.Store(procResult, 0, calPlateDescr);
        HalconAPI.Store(procResult, 1, sizeGauss);
        HalconAPI.Store(procResult, 2, markThresh);
        HalconAPI.Store(procResult, 3, minDiamMarks);
        // The output slot must be initialised before CallProcedure so the native side has a place
        // to write the plate region; InitOCT uses the iconic slot number, here 1.
        HalconAPI.InitOCT(procResult, 1);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calPlateDescr);
        HalconAPI.UnpinTuple(sizeGauss);
        HalconAPI.UnpinTuple(markThresh);
        HalconAPI.UnpinTuple(minDiamMarks);
        // Object outputs are read from iconic slot 1, matching the InitOCT call on slot 1 above,
        // not slot 0, because iconic output numbering starts at 1 in this wrapper.
        procedureResult = HObject.LoadNew(procResult, 1, procedureResult, out calPlate);
        HalconAPI.PostCall(procResult, procedureResult);
        // Keeps the image reachable until after PostCall so it cannot be finalized during the
        // native call.
        GC.KeepAlive(image);
    }

    /// <summary>Delete all camera setup models.</summary>
    public static void ClearAllCameraSetupModels()
    {
        // No inputs or outputs, so the call context goes straight from PreCall to CallProcedure
        // and PostCall.
        IntPtr procResult = HalconAPI.PreCall(1943);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Delete a camera setup model.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    public static void ClearCameraSetupModel(HTuple cameraSetupModelID)
    {
        IntPtr procResult = HalconAPI.PreCall(1944);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Serialize a camera setup model.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    /// <param name="serializedItemHandle">Handle of the serialized item.</param>
    public static void SerializeCameraSetupModel(HTuple cameraSetupModelID,
                                                 out HTuple serializedItemHandle)
    {
        // The serialized item handle is returned as an untyped tuple loaded from control output
        // slot 0.
        IntPtr procResult = HalconAPI.PreCall(1945);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out serializedItemHandle);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Deserialize a serialized camera setup model.</summary>
    /// <param name="serializedItemHandle">Handle of the serialized item.</param>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    public static void DeserializeCameraSetupModel(HTuple serializedItemHandle,
                                                   out HTuple cameraSetupModelID)
    {
        IntPtr procResult = HalconAPI.PreCall(1946);
        HalconAPI.Store(procResult, 0, serializedItemHandle);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(serializedItemHandle);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out cameraSetupModelID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Write a camera setup model to a file.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    /// <param name="fileName">File name.</param>
    public static void WriteCameraSetupModel(HTuple cameraSetupModelID,
                                             HTuple fileName)
    {
        IntPtr procResult = HalconAPI.PreCall(1947);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        HalconAPI.Store(procResult, 1, fileName);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Read a camera setup model from a file.</summary>
    /// <param name="fileName">File name.</param>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    public static void ReadCameraSetupModel(HTuple fileName,
                                            out HTuple cameraSetupModelID)
    {
        IntPtr procResult = HalconAPI.PreCall(1948);
        HalconAPI.Store(procResult, 0, fileName);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(fileName);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out cameraSetupModelID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get the value of a generic parameter of a camera setup model.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="genParamName">Parameter name.</param>
    /// <param name="genParamValue">Value of the camera parameter.</param>
    public static void GetCameraSetupParam(HTuple cameraSetupModelID,
                                           HTuple cameraIdx, HTuple genParamName,
                                           out HTuple genParamValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1949);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, genParamName);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(genParamName);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out genParamValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set the value of a generic parameter of a camera setup model.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="genParamName">Parameter name.</param>
    /// <param name="genParamValue">Parameter value.</param>
    public static void SetCameraSetupParam(HTuple cameraSetupModelID,
                                           HTuple cameraIdx, HTuple genParamName,
                                           HTuple genParamValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1950);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, genParamName);
        HalconAPI.Store(procResult, 3, genParamValue);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set the camera parameters of a camera in a camera setup model.</summary>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="cameraType">Type of the camera.</param>
    /// <param name="cameraParam">Description of the internal camera parameters.</param>
    /// <param name="cameraPose">Pose of the camera.</param>
    public static void SetCameraSetupCamParam(HTuple cameraSetupModelID,
                                              HTuple cameraIdx, HTuple cameraType,
                                              HTuple cameraParam, HTuple cameraPose)
    {
        IntPtr procResult = HalconAPI.PreCall(1951);
        HalconAPI.Store(procResult, 0, cameraSetupModelID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, cameraType);
        HalconAPI.Store(procResult, 3, cameraParam);
        HalconAPI.Store(procResult, 4, cameraPose);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(cameraSetupModelID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(cameraType);
        HalconAPI.UnpinTuple(cameraParam);
        HalconAPI.UnpinTuple(cameraPose);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Create a new camera setup model.</summary>
    /// <param name="numCameras">Number of cameras.</param>
    /// <param name="cameraSetupModelID">Camera setup model handle.</param>
    public static void CreateCameraSetupModel(HTuple numCameras,
                                              out HTuple cameraSetupModelID)
    {
        IntPtr procResult = HalconAPI.PreCall(1952);
        HalconAPI.Store(procResult, 0, numCameras);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(numCameras);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out cameraSetupModelID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Delete all calibration data.</summary>
    public static void ClearAllCalibData()
    {
        IntPtr procResult = HalconAPI.PreCall(1953);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Delete calibration data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    public static void ClearCalibData(HTuple calibDataID)
    {
        IntPtr procResult = HalconAPI.PreCall(1954);
        HalconAPI.Store(procResult, 0, calibDataID);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Deserialize serialized calibration data.</summary>
    /// <param name="serializedItemHandle">Handle of the serialized item.</param>
    /// <param name="calibDataID">Calibration data handle.</param>
    public static void DeserializeCalibData(HTuple serializedItemHandle,
                                            out HTuple calibDataID)
    {
        IntPtr procResult = HalconAPI.PreCall(1955);
        HalconAPI.Store(procResult, 0, serializedItemHandle);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(serializedItemHandle);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out calibDataID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Serialize calibration data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="serializedItemHandle">Handle of the serialized item.</param>
    public static void SerializeCalibData(HTuple calibDataID,
                                          out HTuple serializedItemHandle)
    {
        IntPtr procResult = HalconAPI.PreCall(1956);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out serializedItemHandle);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Read calibration data from file.</summary>
    /// <param name="fileName">File name of the calibration data.</param>
    /// <param name="calibDataID">Calibration data handle.</param>
    public static void ReadCalibData(HTuple fileName, out HTuple calibDataID)
    {
        IntPtr procResult = HalconAPI.PreCall(1957);
        HalconAPI.Store(procResult, 0, fileName);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(fileName);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out calibDataID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Write calibration data to file.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="fileName">File name of the calibration data.</param>
    public static void WriteCalibData(HTuple calibDataID, HTuple fileName)
    {
        IntPtr procResult = HalconAPI.PreCall(1958);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, fileName);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Calibrate the hand-eye transformation after all constraints have
    /// been set.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="errors">Root mean square distance error of the
    /// back-projection.</param>
    public static void CalibrateHandEye(HTuple calibDataID, out HTuple errors)
    {
        IntPtr procResult = HalconAPI.PreCall(1959);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        // The error is loaded as a DOUBLE tuple.
        procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, out errors);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Calibrate the internal camera parameters and the poses of the
    /// calibration objects.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="error">Root mean square distance error of the
    /// back-projection.</param>
    public static void CalibrateCameras(HTuple calibDataID, out HTuple error)
    {
        IntPtr procResult = HalconAPI.PreCall(1960);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        // The error is loaded as a DOUBLE tuple.
        procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.DOUBLE, procedureResult, out error);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Remove calibration data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="itemType">Type of calibration data.</param>
    /// <param name="itemIdx">Calibration data index.</param>
    public static void RemoveCalibData(HTuple calibDataID, HTuple itemType,
                                       HTuple itemIdx)
    {
        IntPtr procResult = HalconAPI.PreCall(1961);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, itemType);
        HalconAPI.Store(procResult, 2, itemIdx);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(itemType);
        HalconAPI.UnpinTuple(itemIdx);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set calibration data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="itemType">Type of the calibration data.</param>
    /// <param name="itemIdx">Index of the calibration data.</param>
    /// <param name="dataName">Name of the calibration data.</param>
    /// <param name="dataValue">Value of the calibration data.</param>
    public static void SetCalibData(HTuple calibDataID, HTuple itemType,
                                    HTuple itemIdx, HTuple dataName, HTuple dataValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1962);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, itemType);
        HalconAPI.Store(procResult, 2, itemIdx);
        HalconAPI.Store(procResult, 3, dataName);
        HalconAPI.Store(procResult, 4, dataValue);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(itemType);
        HalconAPI.UnpinTuple(itemIdx);
        HalconAPI.UnpinTuple(dataName);
        HalconAPI.UnpinTuple(dataValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Find the calibration object in one or more images and store the
    /// result in the calibration data model.</summary>
    /// <param name="image">Input image(s).</param>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    /// <param name="genParamName">Generic input parameter name.</param>
    /// <param name="genParamValue">Generic input parameter value.</param>
    public static void FindCalibObject(HObject image, HTuple calibDataID,
                                       HTuple cameraIdx, HTuple calibObjIdx,
                                       HTuple calibObjPoseIdx, HTuple genParamName,
                                       HTuple genParamValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1963);
        // Image goes into iconic slot 1; the control arguments follow from slot 0 upwards in
        // parameter order.
        HalconAPI.Store(procResult, 1, image);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        HalconAPI.Store(procResult, 4, genParamName);
        HalconAPI.Store(procResult, 5, genParamValue);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        HalconAPI.PostCall(procResult, procedureResult);
        // The image must outlive the native call, which reads it to fill the calibration data
        // model.
        GC.KeepAlive(image);
    }

    /// <summary>Remove calibration observation data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    public static void RemoveCalibDataObserv(HTuple calibDataID, HTuple cameraIdx,
                                             HTuple calibObjIdx,
                                             HTuple calibObjPoseIdx)
    {
        IntPtr procResult = HalconAPI.PreCall(1964);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get the contours of an observation in the calibration data model.</summary>
    /// <param name="contours">Observed contours of the calibration object.</param>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="contourName">Name of the contour.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    public static void GetCalibDataObservContours(out HObject contours,
                                                  HTuple calibDataID, HTuple contourName,
                                                  HTuple cameraIdx, HTuple calibObjIdx,
                                                  HTuple calibObjPoseIdx)
    {
        // Only control inputs are stored here; the contours come back through iconic output slot
        // 1, initialised below.
        IntPtr procResult = HalconAPI.PreCall(1965);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, contourName);
        HalconAPI.Store(procResult, 2, cameraIdx);
        HalconAPI.Store(procResult, 3, calibObjIdx);
        HalconAPI.Store(procResult, 4, calibObjPoseIdx);
        HalconAPI.InitOCT(procResult, 1);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(contourName);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        // Contours are read from iconic slot 1, the slot initialised before the call.
        procedureResult = HObject.LoadNew(procResult, 1, procedureResult, out contours);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get the pose of the calibration object related to the specified
    /// camera in the observation.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    /// <param name="objInCameraPose">Pose of the calibration object in the
    /// specific camera.</param>
    public static void GetCalibDataObservPose(HTuple calibDataID, HTuple cameraIdx,
                                              HTuple calibObjIdx,
                                              HTuple calibObjPoseIdx,
                                              out HTuple objInCameraPose)
    {
        IntPtr procResult = HalconAPI.PreCall(1966);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out objInCameraPose);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set the estimated pose of a calibration object in an observation.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    /// <param name="objInCameraPose">Pose of the calibration object in the
    /// specific camera.</param>
    public static void SetCalibDataObservPose(HTuple calibDataID, HTuple cameraIdx,
                                              HTuple calibObjIdx,
                                              HTuple calibObjPoseIdx,
                                              HTuple objInCameraPose)
    {
        IntPtr procResult = HalconAPI.PreCall(1967);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        HalconAPI.Store(procResult, 4, objInCameraPose);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        HalconAPI.UnpinTuple(objInCameraPose);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get point observation data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    /// <param name="row">Extracted row coordinates of the calibration marks.</param>
    /// <param name="column">Extracted column coordinates of the calibration
    /// marks.</param>
    /// <param name="index">Indices of the calibration points.</param>
    /// <param name="pose">Pose of the calibration object in the specific
    /// camera.</param>
    public static void GetCalibDataObservPoints(HTuple calibDataID, HTuple cameraIdx,
                                                HTuple calibObjIdx,
                                                HTuple calibObjPoseIdx,
                                                out HTuple row, out HTuple column,
                                                out HTuple index, out HTuple pose)
    {
        IntPtr procResult = HalconAPI.PreCall(1968);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        // Four output slots are initialised so row, column, index and pose can each be loaded from
        // their own slot after the call.
        HalconAPI.InitOCT(procResult, 0);
        HalconAPI.InitOCT(procResult, 1);
        HalconAPI.InitOCT(procResult, 2);
        HalconAPI.InitOCT(procResult, 3);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        // The outputs are loaded untyped, unlike the calibration wrappers that force DOUBLE, so
        // their element types follow the native result.
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out row);
        procedureResult = HTuple.LoadNew(procResult, 1, procedureResult, out column);
        procedureResult = HTuple.LoadNew(procResult, 2, procedureResult, out index);
        procedureResult = HTuple.LoadNew(procResult, 3, procedureResult, out pose);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set point observation in an observation.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjPoseIdx">Index of the position of the calibration
    /// object (pose index).</param>
    /// <param name="row">Extracted row coordinates of the calibration marks.</param>
    /// <param name="column">Extracted column coordinates of the calibration
    /// marks.</param>
    /// <param name="index">Indices of the calibration points.</param>
    /// <param name="pose">Pose of the calibration object in the specific
    /// camera.</param>
    public static void SetCalibDataObservPoints(HTuple calibDataID, HTuple cameraIdx,
                                                HTuple calibObjIdx,
                                                HTuple calibObjPoseIdx, HTuple row,
                                                HTuple column, HTuple index,
                                                HTuple pose)
    {
        // All eight inputs are stored before the call and unpinned only after it, keeping them
        // fixed while the native side reads them.
        IntPtr procResult = HalconAPI.PreCall(1969);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, calibObjIdx);
        HalconAPI.Store(procResult, 3, calibObjPoseIdx);
        HalconAPI.Store(procResult, 4, row);
        HalconAPI.Store(procResult, 5, column);
        HalconAPI.Store(procResult, 6, index);
        HalconAPI.Store(procResult, 7, pose);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjPoseIdx);
        HalconAPI.UnpinTuple(row);
        HalconAPI.UnpinTuple(column);
        HalconAPI.UnpinTuple(index);
        HalconAPI.UnpinTuple(pose);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get the number of observations for a calibration data item.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="itemType">Type of calibration data.</param>
    /// <param name="itemIdx">Calibration data index.</param>
    /// <param name="index1">Index of the first calibration object.</param>
    /// <param name="index2">Index of the second calibration object.</param>
    public static void QueryCalibDataObservIndices(HTuple calibDataID,
                                                   HTuple itemType, HTuple itemIdx,
                                                   out HTuple index1,
                                                   out HTuple index2)
    {
        IntPtr procResult = HalconAPI.PreCall(1970);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, itemType);
        HalconAPI.Store(procResult, 2, itemIdx);
        HalconAPI.InitOCT(procResult, 0);
        HalconAPI.InitOCT(procResult, 1);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(itemType);
        HalconAPI.UnpinTuple(itemIdx);
        // Both index outputs are loaded as INTEGER tuples, so the caller gets integers regardless
        // of the native result type.
        procedureResult = HTuple.LoadNew(procResult, 0, HTupleType.INTEGER, procedureResult, out index1);
        procedureResult = HTuple.LoadNew(procResult, 1, HTupleType.INTEGER, procedureResult, out index2);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get calibration data.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="itemType">Type of the calibration data.</param>
    /// <param name="itemIdx">Index of the calibration data.</param>
    /// <param name="dataName">Name of the calibration data.</param>
    /// <param name="dataValue">Value of calibration data.</param>
    public static void GetCalibData(HTuple calibDataID, HTuple itemType,
                                    HTuple itemIdx, HTuple dataName,
                                    out HTuple dataValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1971);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, itemType);
        HalconAPI.Store(procResult, 2, itemIdx);
        HalconAPI.Store(procResult, 3, dataName);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(itemType);
        HalconAPI.UnpinTuple(itemIdx);
        HalconAPI.UnpinTuple(dataName);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out dataValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set the description of a calibration objects in the calibration data
    /// model.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="calibObjIdx">Index of the calibration object.</param>
    /// <param name="calibObjDescr">Description of the calibration object.</param>
    public static void SetCalibDataCalibObject(HTuple calibDataID,
                                               HTuple calibObjIdx,
                                               HTuple calibObjDescr)
    {
        IntPtr procResult = HalconAPI.PreCall(1972);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, calibObjIdx);
        HalconAPI.Store(procResult, 2, calibObjDescr);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(calibObjIdx);
        HalconAPI.UnpinTuple(calibObjDescr);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set camera parameters in a calibration data model.</summary>
    /// <param name="calibDataID">Calibration data handle.</param>
    /// <param name="cameraIdx">Camera index.</param>
    /// <param name="cameraType">Type of camera.</param>
    /// <param name="cameraParam">Internal camera parameters.</param>
    public static void SetCalibDataCamParam(HTuple calibDataID, HTuple cameraIdx,
                                            HTuple cameraType, HTuple cameraParam)
    {
        IntPtr procResult = HalconAPI.PreCall(1973);
        HalconAPI.Store(procResult, 0, calibDataID);
        HalconAPI.Store(procResult, 1, cameraIdx);
        HalconAPI.Store(procResult, 2, cameraType);
        HalconAPI.Store(procResult, 3, cameraParam);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibDataID);
        HalconAPI.UnpinTuple(cameraIdx);
        HalconAPI.UnpinTuple(cameraType);
        HalconAPI.UnpinTuple(cameraParam);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Create a calibration data model.</summary>
    /// <param name="calibSetup">Type of the setup.</param>
    /// <param name="numCameras">Number of Cameras</param>
    /// <param name="numCalibObjects">Number of calibration objects</param>
    /// <param name="calibDataID">Calibration data handle.</param>
    public static void CreateCalibData(HTuple calibSetup, HTuple numCameras,
                                       HTuple numCalibObjects, out HTuple calibDataID)
    {
        // Three control inputs and one output handle; the returned calibDataID is loaded untyped
        // from slot 0.
        IntPtr procResult = HalconAPI.PreCall(1974);
        HalconAPI.Store(procResult, 0, calibSetup);
        HalconAPI.Store(procResult, 1, numCameras);
        HalconAPI.Store(procResult, 2, numCalibObjects);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(calibSetup);
        HalconAPI.UnpinTuple(numCameras);
        HalconAPI.UnpinTuple(numCalibObjects);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out calibDataID);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Get the value of a generic parameter of a bead inspection model.</summary>
    /// <param name="beadInspectionModel">Bead inspection model handle.</param>
    /// <param name="genParamName">Parameter name.</param>
    /// <param name="genParamValue">Parameter value.</param>
    public static void GetBeadInspectionParam(HTuple beadInspectionModel,
                                              HTuple genParamName,
                                              out HTuple genParamValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1975);
        HalconAPI.Store(procResult, 0, beadInspectionModel);
        HalconAPI.Store(procResult, 1, genParamName);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(beadInspectionModel);
        HalconAPI.UnpinTuple(genParamName);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out genParamValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Set the value of a generic parameter of a bead inspection model.</summary>
    /// <param name="beadInspectionModel">Bead inspection model handle.</param>
    /// <param name="genParamName">Parameter name.</param>
    /// <param name="genParamValue">Parameter value.</param>
    public static void SetBeadInspectionParam(HTuple beadInspectionModel,
                                              HTuple genParamName,
                                              HTuple genParamValue)
    {
        IntPtr procResult = HalconAPI.PreCall(1976);
        HalconAPI.Store(procResult, 0, beadInspectionModel);
        HalconAPI.Store(procResult, 1, genParamName);
        HalconAPI.Store(procResult, 2, genParamValue);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(beadInspectionModel);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Segment and inspect a bead or sealing seam contour according to its
    /// basic properties.</summary>
    /// <param name="image">Image of the object for inspection.</param>
    /// <param name="leftContour">Contour of the left side of the bead
    /// &#34;.o&#34;.</param>
    /// <param name="rightContour">Contour of the right side of the bead
    /// &#34;.o&#34;.</param>
    /// <param name="errorSegment">All segments of the contour assigned to an error
    /// type &#34;.o&#34;.</param>
    /// <param name="beadInspectionModel">Bead inspection model handle.</param>
    /// <param name="errorType">Error types of all the segments of the contour
    /// &#34;.o&#34;.</param>
    public static void ApplyBeadInspectionModel(HObject image,
                                                out HObject leftContour,
                                                out HObject rightContour,
                                                out HObject errorSegment,
                                                HTuple beadInspectionModel,
                                                out HTuple errorType)
    {
        // Iconic output slots 1 to 3 and the control output slot 0 are all initialised before the
        // call; the order of these InitOCT calls does not matter, but each slot loaded below must
        // have been initialised here.
        IntPtr procResult = HalconAPI.PreCall(1977);
        HalconAPI.Store(procResult, 1, image);
        HalconAPI.Store(procResult, 0, beadInspectionModel);
        HalconAPI.InitOCT(procResult, 1);
        HalconAPI.InitOCT(procResult, 2);
        HalconAPI.InitOCT(procResult, 3);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(beadInspectionModel);
        // Every LoadNew takes the running procedureResult and returns it, so an error from the
        // call or an earlier load is carried through to PostCall, which sees the last value.
        procedureResult = HObject.LoadNew(procResult, 1, procedureResult, out leftContour);
        procedureResult = HObject.LoadNew(procResult, 2, procedureResult, out rightContour);
        procedureResult = HObject.LoadNew(procResult, 3, procedureResult, out errorSegment);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out errorType);
        HalconAPI.PostCall(procResult, procedureResult);
        // The input image is referenced here so it stays alive for the whole native call.
        GC.KeepAlive(image);
    }

    /// <summary>Clear a bead inspection model.</summary>
    /// <param name="beadInspectionModel">Bead inspection model handle.</param>
    public static void ClearBeadInspectionModel(HTuple beadInspectionModel)
    {
        IntPtr procResult = HalconAPI.PreCall(1978);
        HalconAPI.Store(procResult, 0, beadInspectionModel);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(beadInspectionModel);
        HalconAPI.PostCall(procResult, procedureResult);
    }

    /// <summary>Create a bead inspection model for later use with
    /// &#39;apply_bead_inspection_model&#39;.</summary>
    /// <param name="beadContour">Contour of an optimal bead region.</param>
    /// <param name="targetThickness">Target bead thickness.</param>
    /// <param name="thicknessTolerance">Tolerance range for the bead
    /// thickness.</param>
    /// <param name="positionTolerance">Tolerance range for the bead position.</param>
    /// <param name="polarity">Polarity of the bead.</param>
    /// <param name="genParamName">Generic control parameter name.</param>
    /// <param name="genParamValue">Generic control parameter value.</param>
    /// <param name="beadInspectionModel">Bead inspection model handle.</param>
    public static void CreateBeadInspectionModel(HObject beadContour,
                                                 HTuple targetThickness,
                                                 HTuple thicknessTolerance,
                                                 HTuple positionTolerance,
                                                 HTuple polarity,
                                                 HTuple genParamName,
                                                 HTuple genParamValue,
                                                 out HTuple beadInspectionModel)
    {
        IntPtr procResult = HalconAPI.PreCall(1979);
        // The contour is an iconic input in slot 1 while targetThickness opens the control slots
        // at 0; the two numberings are independent.
        HalconAPI.Store(procResult, 1, beadContour);
        HalconAPI.Store(procResult, 0, targetThickness);
        HalconAPI.Store(procResult, 1, thicknessTolerance);
        HalconAPI.Store(procResult, 2, positionTolerance);
        HalconAPI.Store(procResult, 3, polarity);
        HalconAPI.Store(procResult, 4, genParamName);
        HalconAPI.Store(procResult, 5, genParamValue);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(targetThickness);
        HalconAPI.UnpinTuple(thicknessTolerance);
        HalconAPI.UnpinTuple(positionTolerance);
        HalconAPI.UnpinTuple(polarity);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out beadInspectionModel);
        HalconAPI.PostCall(procResult, procedureResult);
        // Holds the contour alive until the model has been built and PostCall has run.
        GC.KeepAlive(beadContour);
    }

    public static void DeserializeBarCodeModel(HTuple serializedItemHandle,
                                                       out HTuple barCodeHandle)
    {
        // Follows the same pattern as the other deserializers: one input handle in control slot 0
        // and one output handle loaded from control output slot 0.
        IntPtr procResult = HalconAPI.PreCall(1980);
        HalconAPI.Store(procResult, 0, serializedItemHandle);
        HalconAPI.InitOCT(procResult, 0);
        int procedureResult = HalconAPI.CallProcedure(procResult);
        HalconAPI.UnpinTuple(serializedItemHandle);
        procedureResult = HTuple.LoadNew(procResult, 0, procedureResult, out barCodeHandle);
        HalconAPI.PostCall(procResult, procedureResult);
    }
}
}
