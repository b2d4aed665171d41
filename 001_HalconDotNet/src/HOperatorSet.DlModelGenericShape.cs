/*
 * Static wrappers pass calls through HalconAPI into native operators for deep-learning model
 * layers, generic shape models, dictionaries and JSON, Plücker line geometry, dual quaternions,
 * measure handles, two image filters and string joining. Each method runs the same sequence and
 * skips any step it has no parameters for. PreCall takes a fixed procedure number and returns a
 * handle. Inputs are written with Store, output slots are prepared with InitOCT, and CallProcedure
 * runs the operator. Stored tuples then go to UnpinTuple, results are read with LoadNew, and
 * PostCall gets the final error code. The methods share no state, and each method with an object
 * input keeps it reachable with GC.KeepAlive until the native work ends.
 */
using System;
using System.Runtime.CompilerServices;
namespace HalconDotNet;

public partial class HOperatorSet
{
	/// <summary>
	/// The output-layer tuple is the only input and goes to tuple slot 0. The model handle comes
	/// back through output slot 0 and is read with the LoadNew overload that takes no HTupleType,
	/// unlike the geometry methods further down.
	/// </summary>
	public static void CreateDlModel(HTuple outputLayers, out HTuple DLModelHandle)
	{
		// The handle from PreCall is the first argument of every later HalconAPI call in this
		// method, so it must be taken before anything is stored.
		IntPtr proc = HalconAPI.PreCall(2238);
		HalconAPI.Store(proc, 0, outputLayers);
		HalconAPI.InitOCT(proc, 0);
		// CallProcedure must come after all Store and InitOCT calls. Its error code is not
		// inspected here but is handed on to LoadNew.
		int err = HalconAPI.CallProcedure(proc);
		// Each tuple given to Store is passed to UnpinTuple once the procedure has returned and
		// before any result is loaded.
		HalconAPI.UnpinTuple(outputLayers);
		// LoadNew receives the running error code, and its return value replaces err, so PostCall
		// sees the code as it stands after the load.
		err = HTuple.LoadNew(proc, 0, err, out DLModelHandle);
		// PostCall is the last HalconAPI call and receives both the handle and the final error
		// code.
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// This method has no inputs, so nothing is stored or unpinned. Only output slot 0 is prepared
	/// and then read into modelID.
	/// </summary>
	public static void CreateGenericShapeModel(out HTuple modelID)
	{
		IntPtr proc = HalconAPI.PreCall(2239);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		err = HTuple.LoadNew(proc, 0, err, out modelID);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The search image goes in through the HObject overload of Store at index 1, and the model
	/// handle through the HTuple overload at index 0. Two tuple outputs follow: slot 0 holds the
	/// match-result handle, read untyped, and slot 1 holds the match count, read as INTEGER. That
	/// handle is what the GetGenericShapeModelResult methods take as matchResultID.
	/// </summary>
	public static void FindGenericShapeModel(HObject searchImage, HTuple modelID, out HTuple matchResultID, out HTuple numMatchResult)
	{
		IntPtr proc = HalconAPI.PreCall(2240);
		// Object inputs in this file are numbered from 1 and tuple inputs from 0. Keep that
		// numbering when editing, since an object and a tuple can carry the same index through
		// different Store overloads.
		HalconAPI.Store(proc, 1, searchImage);
		HalconAPI.Store(proc, 0, modelID);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		err = HTuple.LoadNew(proc, 0, err, out matchResultID);
		// The second load is handed the err returned by the first, so the code passed to PostCall
		// reflects both loads.
		err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out numMatchResult);
		HalconAPI.PostCall(proc, err);
		// GC.KeepAlive placed after PostCall keeps searchImage reachable for the whole native
		// call. Without it the collector could reclaim the image once Store had used it.
		GC.KeepAlive(searchImage);
	}

	/// <summary>
	/// Layer handle and parameter name go in at tuple slots 0 and 1, and the value comes back
	/// untyped from slot 0.
	/// </summary>
	public static void GetDlLayerParam(HTuple DLLayer, HTuple genParamName, out HTuple genParamValue)
	{
		IntPtr proc = HalconAPI.PreCall(2241);
		HalconAPI.Store(proc, 0, DLLayer);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLLayer);
		HalconAPI.UnpinTuple(genParamName);
		err = HTuple.LoadNew(proc, 0, err, out genParamValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Model handle and layer names go in at tuple slots 0 and 1, and the layer handles come back
	/// untyped from output slot 0.
	/// </summary>
	public static void GetDlModelLayer(HTuple DLModelHandle, HTuple layerNames, out HTuple DLLayers)
	{
		IntPtr proc = HalconAPI.PreCall(2242);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerNames);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerNames);
		err = HTuple.LoadNew(proc, 0, err, out DLLayers);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The out HObject is listed first in the signature but is read from output slot 1, while the
	/// two tuple inputs occupy slots 0 and 1. InitOCT(proc, 1) and HObject.LoadNew(proc, 1) must
	/// name the same index.
	/// </summary>
	public static void GetDlModelLayerActivations(out HObject activations, HTuple DLModelHandle, HTuple layerName)
	{
		IntPtr proc = HalconAPI.PreCall(2243);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		// HObject.LoadNew builds the result object from the slot prepared above and chains err the
		// same way the tuple loads do.
		err = HObject.LoadNew(proc, 1, err, out activations);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// This has the same slot layout as the activations method; only the procedure number passed to
	/// PreCall differs.
	/// </summary>
	public static void GetDlModelLayerGradients(out HObject gradients, HTuple DLModelHandle, HTuple layerName)
	{
		IntPtr proc = HalconAPI.PreCall(2244);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		err = HObject.LoadNew(proc, 1, err, out gradients);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Three tuple inputs fill slots 0 to 2 and are unpinned in the same order after the call. The
	/// value is read untyped from slot 0.
	/// </summary>
	public static void GetDlModelLayerParam(HTuple DLModelHandle, HTuple layerName, HTuple paramName, out HTuple paramValue)
	{
		IntPtr proc = HalconAPI.PreCall(2245);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.Store(proc, 2, paramName);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		HalconAPI.UnpinTuple(paramName);
		err = HTuple.LoadNew(proc, 0, err, out paramValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// weightsType is a third tuple input at slot 2. The weights come back as an object from output
	/// slot 1.
	/// </summary>
	public static void GetDlModelLayerWeights(out HObject weights, HTuple DLModelHandle, HTuple layerName, HTuple weightsType)
	{
		IntPtr proc = HalconAPI.PreCall(2246);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.Store(proc, 2, weightsType);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		HalconAPI.UnpinTuple(weightsType);
		err = HObject.LoadNew(proc, 1, err, out weights);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Model handle and parameter name go in at tuple slots 0 and 1, and the value is read untyped
	/// from slot 0.
	/// </summary>
	public static void GetGenericShapeModelParam(HTuple modelID, HTuple genParamName, out HTuple genParamValue)
	{
		IntPtr proc = HalconAPI.PreCall(2247);
		HalconAPI.Store(proc, 0, modelID);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		HalconAPI.UnpinTuple(genParamName);
		err = HTuple.LoadNew(proc, 0, err, out genParamValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The match-result handle, selector and parameter name go in at tuple slots 0 to 2, and the
	/// requested value is read untyped from slot 0.
	/// </summary>
	public static void GetGenericShapeModelResult(HTuple matchResultID, HTuple matchSelector, HTuple genParamName, out HTuple genParamValue)
	{
		IntPtr proc = HalconAPI.PreCall(2248);
		HalconAPI.Store(proc, 0, matchResultID);
		HalconAPI.Store(proc, 1, matchSelector);
		HalconAPI.Store(proc, 2, genParamName);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(matchResultID);
		HalconAPI.UnpinTuple(matchSelector);
		HalconAPI.UnpinTuple(genParamName);
		err = HTuple.LoadNew(proc, 0, err, out genParamValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The inputs match GetGenericShapeModelResult, but the result is an object read from output
	/// slot 1 instead of a tuple.
	/// </summary>
	public static void GetGenericShapeModelResultObject(out HObject objects, HTuple matchResultID, HTuple matchSelector, HTuple genParamName)
	{
		IntPtr proc = HalconAPI.PreCall(2249);
		HalconAPI.Store(proc, 0, matchResultID);
		HalconAPI.Store(proc, 1, matchSelector);
		HalconAPI.Store(proc, 2, genParamName);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(matchResultID);
		HalconAPI.UnpinTuple(matchSelector);
		HalconAPI.UnpinTuple(genParamName);
		err = HObject.LoadNew(proc, 1, err, out objects);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Source and target model handles go in at slots 0 and 1. The per-layer result is read from
	/// slot 0 with HTupleType.INTEGER.
	/// </summary>
	public static void LoadDlModelWeights(HTuple DLModelHandleSource, HTuple DLModelHandleTarget, out HTuple changesByLayer)
	{
		IntPtr proc = HalconAPI.PreCall(2250);
		HalconAPI.Store(proc, 0, DLModelHandleSource);
		HalconAPI.Store(proc, 1, DLModelHandleTarget);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandleSource);
		HalconAPI.UnpinTuple(DLModelHandleTarget);
		err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out changesByLayer);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// No outputs here, so there is no InitOCT and no LoadNew. The error code from CallProcedure
	/// goes straight to PostCall after the four tuples are unpinned.
	/// </summary>
	public static void SetDlModelLayerParam(HTuple DLModelHandle, HTuple layerName, HTuple paramName, HTuple paramValue)
	{
		IntPtr proc = HalconAPI.PreCall(2251);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.Store(proc, 2, paramName);
		HalconAPI.Store(proc, 3, paramValue);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		HalconAPI.UnpinTuple(paramName);
		HalconAPI.UnpinTuple(paramValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The weights object uses object index 1, and layerName uses tuple index 1 through the HTuple
	/// overload. Only the three tuples are unpinned, while the object is held by GC.KeepAlive after
	/// PostCall.
	/// </summary>
	public static void SetDlModelLayerWeights(HObject weights, HTuple DLModelHandle, HTuple layerName, HTuple weightsType)
	{
		IntPtr proc = HalconAPI.PreCall(2252);
		HalconAPI.Store(proc, 1, weights);
		HalconAPI.Store(proc, 0, DLModelHandle);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.Store(proc, 2, weightsType);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLModelHandle);
		HalconAPI.UnpinTuple(layerName);
		HalconAPI.UnpinTuple(weightsType);
		HalconAPI.PostCall(proc, err);
		GC.KeepAlive(weights);
	}

	/// <summary>
	/// The object input sits at object index 1 and the two tuples at slots 0 and 1. No output is
	/// loaded, and the object is kept alive until after PostCall.
	/// </summary>
	public static void SetGenericShapeModelObject(HObject objectVal, HTuple modelID, HTuple genParamName)
	{
		IntPtr proc = HalconAPI.PreCall(2253);
		HalconAPI.Store(proc, 1, objectVal);
		HalconAPI.Store(proc, 0, modelID);
		HalconAPI.Store(proc, 1, genParamName);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		HalconAPI.UnpinTuple(genParamName);
		HalconAPI.PostCall(proc, err);
		GC.KeepAlive(objectVal);
	}

	/// <summary>
	/// Three tuple inputs and no outputs, so CallProcedure's error code reaches PostCall unchanged.
	/// </summary>
	public static void SetGenericShapeModelParam(HTuple modelID, HTuple genParamName, HTuple genParamValue)
	{
		IntPtr proc = HalconAPI.PreCall(2254);
		HalconAPI.Store(proc, 0, modelID);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.Store(proc, 2, genParamValue);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		HalconAPI.UnpinTuple(genParamName);
		HalconAPI.UnpinTuple(genParamValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The template object is at object index 1 and the model handle at tuple slot 0. There are no
	/// outputs, so only modelID is unpinned and the template is kept alive past PostCall.
	/// </summary>
	public static void TrainGenericShapeModel(HObject template, HTuple modelID)
	{
		IntPtr proc = HalconAPI.PreCall(2255);
		HalconAPI.Store(proc, 1, template);
		HalconAPI.Store(proc, 0, modelID);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		HalconAPI.PostCall(proc, err);
		GC.KeepAlive(template);
	}

	/// <summary>
	/// The dictionary handle goes in at slot 0, followed by parameter names and values at slots 1
	/// and 2. The JSON string is read untyped from output slot 0.
	/// </summary>
	public static void DictToJson(HTuple dictHandle, HTuple genParamName, HTuple genParamValue, out HTuple jsonString)
	{
		IntPtr proc = HalconAPI.PreCall(2256);
		HalconAPI.Store(proc, 0, dictHandle);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.Store(proc, 2, genParamValue);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(dictHandle);
		HalconAPI.UnpinTuple(genParamName);
		HalconAPI.UnpinTuple(genParamValue);
		err = HTuple.LoadNew(proc, 0, err, out jsonString);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Nine coordinate tuples fill slots 0 to 8: slots 0 to 2 for the point, 3 to 5 for point1 and
	/// 6 to 8 for point2. Inserting a parameter would shift every later index. The distance is read
	/// from slot 0 as DOUBLE.
	/// </summary>
	public static void DistancePointLine(HTuple pointX, HTuple pointY, HTuple pointZ, HTuple point1X, HTuple point1Y, HTuple point1Z, HTuple point2X, HTuple point2Y, HTuple point2Z, out HTuple distance)
	{
		IntPtr proc = HalconAPI.PreCall(2257);
		HalconAPI.Store(proc, 0, pointX);
		HalconAPI.Store(proc, 1, pointY);
		HalconAPI.Store(proc, 2, pointZ);
		HalconAPI.Store(proc, 3, point1X);
		HalconAPI.Store(proc, 4, point1Y);
		HalconAPI.Store(proc, 5, point1Z);
		HalconAPI.Store(proc, 6, point2X);
		HalconAPI.Store(proc, 7, point2Y);
		HalconAPI.Store(proc, 8, point2Z);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(pointX);
		HalconAPI.UnpinTuple(pointY);
		HalconAPI.UnpinTuple(pointZ);
		HalconAPI.UnpinTuple(point1X);
		HalconAPI.UnpinTuple(point1Y);
		HalconAPI.UnpinTuple(point1Z);
		HalconAPI.UnpinTuple(point2X);
		HalconAPI.UnpinTuple(point2Y);
		HalconAPI.UnpinTuple(point2Z);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distance);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The point is at slots 0 to 2, the line direction at 3 to 5 and the moment at 6 to 8. The
	/// single result is read from slot 0 as DOUBLE.
	/// </summary>
	public static void DistancePointPlueckerLine(HTuple pointX, HTuple pointY, HTuple pointZ, HTuple lineDirectionX, HTuple lineDirectionY, HTuple lineDirectionZ, HTuple lineMomentX, HTuple lineMomentY, HTuple lineMomentZ, out HTuple distance)
	{
		IntPtr proc = HalconAPI.PreCall(2258);
		HalconAPI.Store(proc, 0, pointX);
		HalconAPI.Store(proc, 1, pointY);
		HalconAPI.Store(proc, 2, pointZ);
		HalconAPI.Store(proc, 3, lineDirectionX);
		HalconAPI.Store(proc, 4, lineDirectionY);
		HalconAPI.Store(proc, 5, lineDirectionZ);
		HalconAPI.Store(proc, 6, lineMomentX);
		HalconAPI.Store(proc, 7, lineMomentY);
		HalconAPI.Store(proc, 8, lineMomentZ);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(pointX);
		HalconAPI.UnpinTuple(pointY);
		HalconAPI.UnpinTuple(pointZ);
		HalconAPI.UnpinTuple(lineDirectionX);
		HalconAPI.UnpinTuple(lineDirectionY);
		HalconAPI.UnpinTuple(lineDirectionZ);
		HalconAPI.UnpinTuple(lineMomentX);
		HalconAPI.UnpinTuple(lineMomentY);
		HalconAPI.UnpinTuple(lineMomentZ);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distance);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Model handle and parameter name go in at tuple slots 0 and 1, and the requested object is
	/// read from output slot 1.
	/// </summary>
	public static void GetGenericShapeModelObject(out HObject objectVal, HTuple modelID, HTuple genParamName)
	{
		IntPtr proc = HalconAPI.PreCall(2259);
		HalconAPI.Store(proc, 0, modelID);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(modelID);
		HalconAPI.UnpinTuple(genParamName);
		err = HObject.LoadNew(proc, 1, err, out objectVal);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The JSON string goes in at slot 0 with parameter names and values at 1 and 2. The dictionary
	/// handle is read untyped from output slot 0.
	/// </summary>
	public static void JsonToDict(HTuple jsonString, HTuple genParamName, HTuple genParamValue, out HTuple dictHandle)
	{
		IntPtr proc = HalconAPI.PreCall(2260);
		HalconAPI.Store(proc, 0, jsonString);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.Store(proc, 2, genParamValue);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(jsonString);
		HalconAPI.UnpinTuple(genParamName);
		HalconAPI.UnpinTuple(genParamValue);
		err = HTuple.LoadNew(proc, 0, err, out dictHandle);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Six inputs fill slots 0 to 5, with direction components first and moment components second.
	/// Six output slots are prepared before the call and read afterwards in the same order, each as
	/// DOUBLE.
	/// </summary>
	public static void PlueckerLineToPointDirection(HTuple lineDirectionX, HTuple lineDirectionY, HTuple lineDirectionZ, HTuple lineMomentX, HTuple lineMomentY, HTuple lineMomentZ, out HTuple pointX, out HTuple pointY, out HTuple pointZ, out HTuple directionX, out HTuple directionY, out HTuple directionZ)
	{
		IntPtr proc = HalconAPI.PreCall(2261);
		HalconAPI.Store(proc, 0, lineDirectionX);
		HalconAPI.Store(proc, 1, lineDirectionY);
		HalconAPI.Store(proc, 2, lineDirectionZ);
		HalconAPI.Store(proc, 3, lineMomentX);
		HalconAPI.Store(proc, 4, lineMomentY);
		HalconAPI.Store(proc, 5, lineMomentZ);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		HalconAPI.InitOCT(proc, 2);
		HalconAPI.InitOCT(proc, 3);
		HalconAPI.InitOCT(proc, 4);
		HalconAPI.InitOCT(proc, 5);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(lineDirectionX);
		HalconAPI.UnpinTuple(lineDirectionY);
		HalconAPI.UnpinTuple(lineDirectionZ);
		HalconAPI.UnpinTuple(lineMomentX);
		HalconAPI.UnpinTuple(lineMomentY);
		HalconAPI.UnpinTuple(lineMomentZ);
		// Each of the six loads receives the err returned by the one before, so PostCall gets the
		// code after all of them.
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out pointX);
		err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out pointY);
		err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out pointZ);
		err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out directionX);
		err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out directionY);
		err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out directionZ);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// This has the same six-in, six-out layout as the point-direction conversion. The outputs are
	/// two points: point1 at slots 0 to 2 and point2 at slots 3 to 5.
	/// </summary>
	public static void PlueckerLineToPoints(HTuple lineDirectionX, HTuple lineDirectionY, HTuple lineDirectionZ, HTuple lineMomentX, HTuple lineMomentY, HTuple lineMomentZ, out HTuple point1X, out HTuple point1Y, out HTuple point1Z, out HTuple point2X, out HTuple point2Y, out HTuple point2Z)
	{
		IntPtr proc = HalconAPI.PreCall(2262);
		HalconAPI.Store(proc, 0, lineDirectionX);
		HalconAPI.Store(proc, 1, lineDirectionY);
		HalconAPI.Store(proc, 2, lineDirectionZ);
		HalconAPI.Store(proc, 3, lineMomentX);
		HalconAPI.Store(proc, 4, lineMomentY);
		HalconAPI.Store(proc, 5, lineMomentZ);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		HalconAPI.InitOCT(proc, 2);
		HalconAPI.InitOCT(proc, 3);
		HalconAPI.InitOCT(proc, 4);
		HalconAPI.InitOCT(proc, 5);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(lineDirectionX);
		HalconAPI.UnpinTuple(lineDirectionY);
		HalconAPI.UnpinTuple(lineDirectionZ);
		HalconAPI.UnpinTuple(lineMomentX);
		HalconAPI.UnpinTuple(lineMomentY);
		HalconAPI.UnpinTuple(lineMomentZ);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out point1X);
		err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out point1Y);
		err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out point1Z);
		err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out point2X);
		err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out point2Y);
		err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out point2Z);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The point is at slots 0 to 2 and the direction at slots 3 to 5. The Plücker direction and
	/// moment come back from output slots 0 to 5 as DOUBLE.
	/// </summary>
	public static void PointDirectionToPlueckerLine(HTuple pointX, HTuple pointY, HTuple pointZ, HTuple directionX, HTuple directionY, HTuple directionZ, out HTuple lineDirectionX, out HTuple lineDirectionY, out HTuple lineDirectionZ, out HTuple lineMomentX, out HTuple lineMomentY, out HTuple lineMomentZ)
	{
		IntPtr proc = HalconAPI.PreCall(2263);
		HalconAPI.Store(proc, 0, pointX);
		HalconAPI.Store(proc, 1, pointY);
		HalconAPI.Store(proc, 2, pointZ);
		HalconAPI.Store(proc, 3, directionX);
		HalconAPI.Store(proc, 4, directionY);
		HalconAPI.Store(proc, 5, directionZ);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		HalconAPI.InitOCT(proc, 2);
		HalconAPI.InitOCT(proc, 3);
		HalconAPI.InitOCT(proc, 4);
		HalconAPI.InitOCT(proc, 5);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(pointX);
		HalconAPI.UnpinTuple(pointY);
		HalconAPI.UnpinTuple(pointZ);
		HalconAPI.UnpinTuple(directionX);
		HalconAPI.UnpinTuple(directionY);
		HalconAPI.UnpinTuple(directionZ);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out lineDirectionX);
		err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out lineDirectionY);
		err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out lineDirectionZ);
		err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out lineMomentX);
		err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out lineMomentY);
		err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out lineMomentZ);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// transformationType takes slot 0, which shifts the point to slots 1 to 3, the direction to 4
	/// to 6 and the moment to 7 to 9. The matrix is read from output slot 0 as DOUBLE.
	/// </summary>
	public static void PointPlueckerLineToHomMat3d(HTuple transformationType, HTuple pointX, HTuple pointY, HTuple pointZ, HTuple lineDirectionX, HTuple lineDirectionY, HTuple lineDirectionZ, HTuple lineMomentX, HTuple lineMomentY, HTuple lineMomentZ, out HTuple homMat3D)
	{
		IntPtr proc = HalconAPI.PreCall(2264);
		HalconAPI.Store(proc, 0, transformationType);
		HalconAPI.Store(proc, 1, pointX);
		HalconAPI.Store(proc, 2, pointY);
		HalconAPI.Store(proc, 3, pointZ);
		HalconAPI.Store(proc, 4, lineDirectionX);
		HalconAPI.Store(proc, 5, lineDirectionY);
		HalconAPI.Store(proc, 6, lineDirectionZ);
		HalconAPI.Store(proc, 7, lineMomentX);
		HalconAPI.Store(proc, 8, lineMomentY);
		HalconAPI.Store(proc, 9, lineMomentZ);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(transformationType);
		HalconAPI.UnpinTuple(pointX);
		HalconAPI.UnpinTuple(pointY);
		HalconAPI.UnpinTuple(pointZ);
		HalconAPI.UnpinTuple(lineDirectionX);
		HalconAPI.UnpinTuple(lineDirectionY);
		HalconAPI.UnpinTuple(lineDirectionZ);
		HalconAPI.UnpinTuple(lineMomentX);
		HalconAPI.UnpinTuple(lineMomentY);
		HalconAPI.UnpinTuple(lineMomentZ);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out homMat3D);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The two points fill slots 0 to 5, and the direction and moment are read from output slots 0
	/// to 5 as DOUBLE.
	/// </summary>
	public static void PointsToPlueckerLine(HTuple point1X, HTuple point1Y, HTuple point1Z, HTuple point2X, HTuple point2Y, HTuple point2Z, out HTuple lineDirectionX, out HTuple lineDirectionY, out HTuple lineDirectionZ, out HTuple lineMomentX, out HTuple lineMomentY, out HTuple lineMomentZ)
	{
		IntPtr proc = HalconAPI.PreCall(2265);
		HalconAPI.Store(proc, 0, point1X);
		HalconAPI.Store(proc, 1, point1Y);
		HalconAPI.Store(proc, 2, point1Z);
		HalconAPI.Store(proc, 3, point2X);
		HalconAPI.Store(proc, 4, point2Y);
		HalconAPI.Store(proc, 5, point2Z);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		HalconAPI.InitOCT(proc, 2);
		HalconAPI.InitOCT(proc, 3);
		HalconAPI.InitOCT(proc, 4);
		HalconAPI.InitOCT(proc, 5);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(point1X);
		HalconAPI.UnpinTuple(point1Y);
		HalconAPI.UnpinTuple(point1Z);
		HalconAPI.UnpinTuple(point2X);
		HalconAPI.UnpinTuple(point2Y);
		HalconAPI.UnpinTuple(point2Z);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out lineDirectionX);
		err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out lineDirectionY);
		err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out lineDirectionZ);
		err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out lineMomentX);
		err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out lineMomentY);
		err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out lineMomentZ);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Four tuple inputs and no outputs: the dictionary handle, key, index and value, all unpinned
	/// before PostCall.
	/// </summary>
	public static void SetDictTupleAt(HTuple dictHandle, HTuple key, HTuple index, HTuple value)
	{
		IntPtr proc = HalconAPI.PreCall(2266);
		HalconAPI.Store(proc, 0, dictHandle);
		HalconAPI.Store(proc, 1, key);
		HalconAPI.Store(proc, 2, index);
		HalconAPI.Store(proc, 3, value);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(dictHandle);
		HalconAPI.UnpinTuple(key);
		HalconAPI.UnpinTuple(index);
		HalconAPI.UnpinTuple(value);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Five tuple inputs fill slots 0 to 4: the input layer, name, permutation, parameter names and
	/// parameter values. The new layer handle is read untyped from slot 0.
	/// </summary>
	public static void CreateDlLayerPermutation(HTuple DLLayerInput, HTuple layerName, HTuple permutation, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerPermutation)
	{
		IntPtr proc = HalconAPI.PreCall(2267);
		HalconAPI.Store(proc, 0, DLLayerInput);
		HalconAPI.Store(proc, 1, layerName);
		HalconAPI.Store(proc, 2, permutation);
		HalconAPI.Store(proc, 3, genParamName);
		HalconAPI.Store(proc, 4, genParamValue);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(DLLayerInput);
		HalconAPI.UnpinTuple(layerName);
		HalconAPI.UnpinTuple(permutation);
		HalconAPI.UnpinTuple(genParamName);
		HalconAPI.UnpinTuple(genParamValue);
		err = HTuple.LoadNew(proc, 0, err, out DLLayerPermutation);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The dual quaternion is at slot 0 and the point coordinates at slots 1 to 3. Three DOUBLE
	/// outputs come back from slots 0 to 2, with err chained through each load.
	/// </summary>
	public static void DualQuatTransPoint3d(HTuple dualQuaternion, HTuple px, HTuple py, HTuple pz, out HTuple tx, out HTuple ty, out HTuple tz)
	{
		IntPtr proc = HalconAPI.PreCall(2268);
		HalconAPI.Store(proc, 0, dualQuaternion);
		HalconAPI.Store(proc, 1, px);
		HalconAPI.Store(proc, 2, py);
		HalconAPI.Store(proc, 3, pz);
		HalconAPI.InitOCT(proc, 0);
		HalconAPI.InitOCT(proc, 1);
		HalconAPI.InitOCT(proc, 2);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(dualQuaternion);
		HalconAPI.UnpinTuple(px);
		HalconAPI.UnpinTuple(py);
		HalconAPI.UnpinTuple(pz);
		err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out tx);
		err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out ty);
		err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out tz);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// The image is at object index 1, while mode, maskWidth, maskHeight and maxContrast fill tuple
	/// slots 0 to 3. maskWidth therefore shares index 1 with the image through the other Store
	/// overload. The result image is read from output slot 1.
	/// </summary>
	public static void EquHistoImageRect(HObject image, out HObject imageEquHisto, HTuple mode, HTuple maskWidth, HTuple maskHeight, HTuple maxContrast)
	{
		IntPtr proc = HalconAPI.PreCall(2269);
		HalconAPI.Store(proc, 1, image);
		HalconAPI.Store(proc, 0, mode);
		HalconAPI.Store(proc, 1, maskWidth);
		HalconAPI.Store(proc, 2, maskHeight);
		HalconAPI.Store(proc, 3, maxContrast);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(mode);
		HalconAPI.UnpinTuple(maskWidth);
		HalconAPI.UnpinTuple(maskHeight);
		HalconAPI.UnpinTuple(maxContrast);
		err = HObject.LoadNew(proc, 1, err, out imageEquHisto);
		HalconAPI.PostCall(proc, err);
		GC.KeepAlive(image);
	}

	/// <summary>
	/// Measure handle and parameter name go in at tuple slots 0 and 1, and the value is read
	/// untyped from slot 0.
	/// </summary>
	public static void GetMeasureParam(HTuple measureHandle, HTuple genParamName, out HTuple genParamValue)
	{
		IntPtr proc = HalconAPI.PreCall(2270);
		HalconAPI.Store(proc, 0, measureHandle);
		HalconAPI.Store(proc, 1, genParamName);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(measureHandle);
		HalconAPI.UnpinTuple(genParamName);
		err = HTuple.LoadNew(proc, 0, err, out genParamValue);
		HalconAPI.PostCall(proc, err);
	}

	/// <summary>
	/// Both inputs are objects, at indices 1 and 2, and there are no tuples, so nothing is
	/// unpinned. Both objects are kept alive until after PostCall.
	/// </summary>
	public static void MeanImageShape(HObject image, HObject mask, out HObject imageMean)
	{
		IntPtr proc = HalconAPI.PreCall(2271);
		HalconAPI.Store(proc, 1, image);
		HalconAPI.Store(proc, 2, mask);
		HalconAPI.InitOCT(proc, 1);
		int err = HalconAPI.CallProcedure(proc);
		err = HObject.LoadNew(proc, 1, err, out imageMean);
		HalconAPI.PostCall(proc, err);
		GC.KeepAlive(image);
		GC.KeepAlive(mask);
	}

	/// <summary>
	/// Strings and separators go in at tuple slots 0 and 1, and the joined result is read untyped
	/// from output slot 0.
	/// </summary>
	public static void TupleJoin(HTuple strings, HTuple separators, out HTuple joinedStrings)
	{
		IntPtr proc = HalconAPI.PreCall(2272);
		HalconAPI.Store(proc, 0, strings);
		HalconAPI.Store(proc, 1, separators);
		HalconAPI.InitOCT(proc, 0);
		int err = HalconAPI.CallProcedure(proc);
		HalconAPI.UnpinTuple(strings);
		HalconAPI.UnpinTuple(separators);
		err = HTuple.LoadNew(proc, 0, err, out joinedStrings);
		HalconAPI.PostCall(proc, err);
	}
}
