/*
 * Each method wraps one native operator: PreCall with a fixed operator number opens a call handle,
 * Store places the inputs, InitOCT prepares each output slot, CallProcedure runs the operator and
 * returns a status, and then UnpinTuple releases the stored input tuples. After that, LoadNew
 * fills each out parameter while passing the status along, and PostCall receives the final status.
 * The class keeps no state of its own. Data links methods only through returned handles, such as
 * the text model from CreateTextModel that FindText takes, whose textResultID GetTextResult,
 * GetTextObject and ClearTextResult then take.
 */
namespace HalconDotNet
{
    using System;

    public partial class HOperatorSet
    {

		/// <summary>
		/// This method has one control input and no outputs, so the sequence shrinks to Store,
		/// call, unpin and PostCall, with the status going straight from CallProcedure to PostCall.
		/// </summary>
		public static void ClearSheetOfLightModel(HTuple sheetOfLightModelID)
		{
			// The integer given to PreCall selects the operator, and the returned proc must be
			// passed to every later HalconAPI step in the method up to PostCall.
			IntPtr proc = HalconAPI.PreCall( 390 );
			HalconAPI.Store( proc, 0, sheetOfLightModelID );
			int err = HalconAPI.CallProcedure( proc );
			// In every method here, each HTuple passed to Store gets exactly one UnpinTuple after
			// CallProcedure, so adding a tuple parameter means adding both lines.
			HalconAPI.UnpinTuple( sheetOfLightModelID );
			HalconAPI.PostCall( proc, err );
		}
		public static void CreateSheetOfLightModel(HObject profileRegion, HTuple genParamName, HTuple genParamValue, out HTuple sheetOfLightModelID)
		{
			IntPtr proc = HalconAPI.PreCall( 391 );
			HalconAPI.Store( proc, 1, profileRegion );
			// profileRegion and genParamValue both use index 1 because object inputs and control
			// inputs are numbered separately: objects start at 1 and tuples at 0, and the Store
			// overload is chosen by argument type.
			HalconAPI.Store( proc, 0, genParamName );
			HalconAPI.Store( proc, 1, genParamValue );
			// InitOCT prepares control output slot 0 before the call, and the LoadNew below reads
			// that same slot into sheetOfLightModelID.
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			// LoadNew takes the status from CallProcedure and returns the value that goes on to
			// PostCall. Here no HTupleType is requested, unlike the estimator methods that ask for
			// DOUBLE.
			err = HTuple.LoadNew( proc, 0, err, out sheetOfLightModelID );
			HalconAPI.PostCall( proc, err );
			// GC.KeepAlive keeps profileRegion reachable until after PostCall, so the garbage
			// collector cannot collect or finalize it while the operator it was handed to is still
			// running. HObject inputs are never unpinned, only HTuple inputs are.
			GC.KeepAlive( profileRegion );
		}
		public static void ShadeHeightField(HObject imageHeight, out HObject imageShade, HTuple slant, HTuple tilt, HTuple albedo, HTuple ambient, HTuple shadows)
		{
			IntPtr proc = HalconAPI.PreCall( 392 );
			// The single object input uses object slot 1, and slant, tilt, albedo, ambient and
			// shadows fill control slots 0 to 4 in parameter order.
			HalconAPI.Store( proc, 1, imageHeight );
			HalconAPI.Store( proc, 0, slant );
			HalconAPI.Store( proc, 1, tilt );
			HalconAPI.Store( proc, 2, albedo );
			HalconAPI.Store( proc, 3, ambient );
			HalconAPI.Store( proc, 4, shadows );
			// Object outputs are also numbered from 1, so this InitOCT refers to imageShade, not
			// to tilt in control input slot 1.
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( slant );
			HalconAPI.UnpinTuple( tilt );
			HalconAPI.UnpinTuple( albedo );
			HalconAPI.UnpinTuple( ambient );
			HalconAPI.UnpinTuple( shadows );
			err = HObject.LoadNew( proc, 1, err, out imageShade );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( imageHeight );
		}
		/// <summary>
		/// One image goes in and two control outputs come back in slots 0 and 1. There are no
		/// control inputs, so nothing is unpinned.
		/// </summary>
		public static void EstimateAlAm(HObject image, out HTuple albedo, out HTuple ambient)
		{
			IntPtr proc = HalconAPI.PreCall( 393 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.InitOCT( proc, 0 );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			// The two loads are chained through err: the albedo load gets the status from
			// CallProcedure, and the ambient load gets whatever the albedo load returned. Both are
			// requested as DOUBLE tuples.
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out albedo );
			err = HTuple.LoadNew( proc, 1, HTupleType.DOUBLE, err, out ambient );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// The marshalling is identical to EstimateSlAlLr; the only difference is the operator
		/// number, 394 here and 395 there.
		/// </summary>
		public static void EstimateSlAlZc(HObject image, out HTuple slant, out HTuple albedo)
		{
			IntPtr proc = HalconAPI.PreCall( 394 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.InitOCT( proc, 0 );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out slant );
			err = HTuple.LoadNew( proc, 1, HTupleType.DOUBLE, err, out albedo );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		public static void EstimateSlAlLr(HObject image, out HTuple slant, out HTuple albedo)
		{
			IntPtr proc = HalconAPI.PreCall( 395 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.InitOCT( proc, 0 );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out slant );
			err = HTuple.LoadNew( proc, 1, HTupleType.DOUBLE, err, out albedo );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// A single DOUBLE output sits in control slot 0. EstimateTiltLr has the same shape and
		/// differs only in passing 397 instead of 396.
		/// </summary>
		public static void EstimateTiltZc(HObject image, out HTuple tilt)
		{
			IntPtr proc = HalconAPI.PreCall( 396 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out tilt );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		public static void EstimateTiltLr(HObject image, out HTuple tilt)
		{
			IntPtr proc = HalconAPI.PreCall( 397 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out tilt );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// gradient is the only object input. reconstructionMethod, genParamName and genParamValue
		/// fill control slots 0 to 2, and this method does not compare the lengths of the name and
		/// value tuples.
		/// </summary>
		public static void ReconstructHeightFieldFromGradient(HObject gradient, out HObject heightField, HTuple reconstructionMethod, HTuple genParamName, HTuple genParamValue)
		{
			IntPtr proc = HalconAPI.PreCall( 398 );
			HalconAPI.Store( proc, 1, gradient );
			HalconAPI.Store( proc, 0, reconstructionMethod );
			HalconAPI.Store( proc, 1, genParamName );
			HalconAPI.Store( proc, 2, genParamValue );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( reconstructionMethod );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			// heightField is read from object output slot 1, the slot prepared by InitOCT before
			// the call.
			err = HObject.LoadNew( proc, 1, err, out heightField );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( gradient );
		}
		/// <summary>
		/// The slots are laid out as follows. images goes in object input slot 1. slants, tilts,
		/// resultType, reconstructionMethod, genParamName and genParamValue fill control slots 0 to
		/// 5. heightField, gradient and albedo come back in object output slots 1, 2 and 3.
		/// </summary>
		public static void PhotometricStereo(HObject images, out HObject heightField, out HObject gradient, out HObject albedo, HTuple slants, HTuple tilts, HTuple resultType, HTuple reconstructionMethod, HTuple genParamName, HTuple genParamValue)
		{
			IntPtr proc = HalconAPI.PreCall( 399 );
			HalconAPI.Store( proc, 1, images );
			HalconAPI.Store( proc, 0, slants );
			HalconAPI.Store( proc, 1, tilts );
			HalconAPI.Store( proc, 2, resultType );
			HalconAPI.Store( proc, 3, reconstructionMethod );
			HalconAPI.Store( proc, 4, genParamName );
			HalconAPI.Store( proc, 5, genParamValue );
			// All three object outputs are prepared before the call regardless of resultType,
			// since nothing here branches on its value.
			HalconAPI.InitOCT( proc, 1 );
			HalconAPI.InitOCT( proc, 2 );
			HalconAPI.InitOCT( proc, 3 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( slants );
			HalconAPI.UnpinTuple( tilts );
			HalconAPI.UnpinTuple( resultType );
			HalconAPI.UnpinTuple( reconstructionMethod );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			// The outputs are loaded in slot order 1, 2, 3, and each load receives the status
			// returned by the one before it, so PostCall sees the status after all three.
			err = HObject.LoadNew( proc, 1, err, out heightField );
			err = HObject.LoadNew( proc, 2, err, out gradient );
			err = HObject.LoadNew( proc, 3, err, out albedo );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( images );
		}
		/// <summary>
		/// SfsPentland, SfsOrigLr and SfsModLr marshal identically, with the image in object slot
		/// 1, slant, tilt, albedo and ambient in control slots 0 to 3, and height in object output
		/// slot 1. They differ only in the operator numbers 400, 401 and 402.
		/// </summary>
		public static void SfsPentland(HObject image, out HObject height, HTuple slant, HTuple tilt, HTuple albedo, HTuple ambient)
		{
			IntPtr proc = HalconAPI.PreCall( 400 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, slant );
			HalconAPI.Store( proc, 1, tilt );
			HalconAPI.Store( proc, 2, albedo );
			HalconAPI.Store( proc, 3, ambient );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( slant );
			HalconAPI.UnpinTuple( tilt );
			HalconAPI.UnpinTuple( albedo );
			HalconAPI.UnpinTuple( ambient );
			err = HObject.LoadNew( proc, 1, err, out height );
			HalconAPI.PostCall( proc, err );
			// The image stays reachable until after PostCall, so it cannot be collected during the
			// operator call.
			GC.KeepAlive( image );
		}
		public static void SfsOrigLr(HObject image, out HObject height, HTuple slant, HTuple tilt, HTuple albedo, HTuple ambient)
		{
			IntPtr proc = HalconAPI.PreCall( 401 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, slant );
			HalconAPI.Store( proc, 1, tilt );
			HalconAPI.Store( proc, 2, albedo );
			HalconAPI.Store( proc, 3, ambient );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( slant );
			HalconAPI.UnpinTuple( tilt );
			HalconAPI.UnpinTuple( albedo );
			HalconAPI.UnpinTuple( ambient );
			err = HObject.LoadNew( proc, 1, err, out height );
			HalconAPI.PostCall( proc, err );
			// KeepAlive comes after PostCall here as well, keeping the order used by every method
			// that takes an HObject.
			GC.KeepAlive( image );
		}
		public static void SfsModLr(HObject image, out HObject height, HTuple slant, HTuple tilt, HTuple albedo, HTuple ambient)
		{
			IntPtr proc = HalconAPI.PreCall( 402 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, slant );
			HalconAPI.Store( proc, 1, tilt );
			HalconAPI.Store( proc, 2, albedo );
			HalconAPI.Store( proc, 3, ambient );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( slant );
			HalconAPI.UnpinTuple( tilt );
			HalconAPI.UnpinTuple( albedo );
			HalconAPI.UnpinTuple( ambient );
			err = HObject.LoadNew( proc, 1, err, out height );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// There is no object input, so there is no GC.KeepAlive. socket is unpinned after the
		/// call, and the new handle comes from control output slot 0.
		/// </summary>
		public static void ReceiveSerializedItem(HTuple socket, out HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 403 );
			HalconAPI.Store( proc, 0, socket );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( socket );
			err = HTuple.LoadNew( proc, 0, err, out serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// No output slot is initialised, so the only result of the call is the status handed to
		/// PostCall.
		/// </summary>
		public static void SendSerializedItem(HTuple socket, HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 404 );
			HalconAPI.Store( proc, 0, socket );
			HalconAPI.Store( proc, 1, serializedItemHandle );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( socket );
			HalconAPI.UnpinTuple( serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// This has the same layout as SendSerializedItem, with fileHandle in control slot 0
		/// instead of socket; the two differ only in operator number 405 versus 404.
		/// </summary>
		public static void FwriteSerializedItem(HTuple fileHandle, HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 405 );
			HalconAPI.Store( proc, 0, fileHandle );
			HalconAPI.Store( proc, 1, serializedItemHandle );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( fileHandle );
			HalconAPI.UnpinTuple( serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// This mirrors ReceiveSerializedItem with a file handle in place of the socket, using
		/// operator number 406 instead of 403.
		/// </summary>
		public static void FreadSerializedItem(HTuple fileHandle, out HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 406 );
			HalconAPI.Store( proc, 0, fileHandle );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( fileHandle );
			err = HTuple.LoadNew( proc, 0, err, out serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// With no inputs or outputs, PreCall, CallProcedure and PostCall are the whole sequence,
		/// as in ClearAllTextResults and ClearAllTextModels.
		/// </summary>
		public static void ClearAllSerializedItems()
		{
			IntPtr proc = HalconAPI.PreCall( 407 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// The handle is stored, used by the call and unpinned, and no output is produced.
		/// </summary>
		public static void ClearSerializedItem(HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 408 );
			HalconAPI.Store( proc, 0, serializedItemHandle );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// pointer and size are loaded from control output slots 0 and 1 as INTEGER-typed tuples,
		/// the first chained into the second through err.
		/// </summary>
		public static void GetSerializedItemPtr(HTuple serializedItemHandle, out HTuple pointer, out HTuple size)
		{
			IntPtr proc = HalconAPI.PreCall( 409 );
			HalconAPI.Store( proc, 0, serializedItemHandle );
			HalconAPI.InitOCT( proc, 0 );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( serializedItemHandle );
			err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out pointer );
			err = HTuple.LoadNew( proc, 1, HTupleType.INTEGER, err, out size );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// pointer, size and copy go into control slots 0 to 2 exactly as given; this method
		/// neither reads nor checks their values.
		/// </summary>
		public static void CreateSerializedItemPtr(HTuple pointer, HTuple size, HTuple copy, out HTuple serializedItemHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 410 );
			HalconAPI.Store( proc, 0, pointer );
			HalconAPI.Store( proc, 1, size );
			HalconAPI.Store( proc, 2, copy );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( pointer );
			HalconAPI.UnpinTuple( size );
			HalconAPI.UnpinTuple( copy );
			err = HTuple.LoadNew( proc, 0, err, out serializedItemHandle );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// FitPrimitivesObjectModel3d and SegmentObjectModel3d share one layout, with the model
		/// handle, parameter names and values in control slots 0 to 2 and the result in
		/// objectModel3DOut from output slot 0. They differ only in operator number 411 versus 412.
		/// </summary>
		public static void FitPrimitivesObjectModel3d(HTuple objectModel3D, HTuple genParamName, HTuple genParamValue, out HTuple objectModel3DOut)
		{
			IntPtr proc = HalconAPI.PreCall( 411 );
			HalconAPI.Store( proc, 0, objectModel3D );
			HalconAPI.Store( proc, 1, genParamName );
			HalconAPI.Store( proc, 2, genParamValue );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( objectModel3D );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			err = HTuple.LoadNew( proc, 0, err, out objectModel3DOut );
			HalconAPI.PostCall( proc, err );
		}
		public static void SegmentObjectModel3d(HTuple objectModel3D, HTuple genParamName, HTuple genParamValue, out HTuple objectModel3DOut)
		{
			IntPtr proc = HalconAPI.PreCall( 412 );
			HalconAPI.Store( proc, 0, objectModel3D );
			HalconAPI.Store( proc, 1, genParamName );
			HalconAPI.Store( proc, 2, genParamValue );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( objectModel3D );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			err = HTuple.LoadNew( proc, 0, err, out objectModel3DOut );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// This is a call with no arguments, like ClearAllSerializedItems and ClearAllTextModels;
		/// only the operator number differs.
		/// </summary>
		public static void ClearAllTextResults()
		{
			IntPtr proc = HalconAPI.PreCall( 413 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// textResultID is the handle produced by FindText. It is stored, used by the call and
		/// unpinned, and nothing is returned.
		/// </summary>
		public static void ClearTextResult(HTuple textResultID)
		{
			IntPtr proc = HalconAPI.PreCall( 414 );
			HalconAPI.Store( proc, 0, textResultID );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textResultID );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// This method has no object input but one object output. textResultID and resultName fill
		/// control slots 0 and 1, and characters is prepared and loaded from object slot 1, so no
		/// GC.KeepAlive is needed.
		/// </summary>
		public static void GetTextObject(out HObject characters, HTuple textResultID, HTuple resultName)
		{
			IntPtr proc = HalconAPI.PreCall( 415 );
			HalconAPI.Store( proc, 0, textResultID );
			HalconAPI.Store( proc, 1, resultName );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textResultID );
			HalconAPI.UnpinTuple( resultName );
			err = HObject.LoadNew( proc, 1, err, out characters );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// It reads from the same textResultID and resultName pair as GetTextObject, but returns a
		/// control tuple from slot 0 instead of an object.
		/// </summary>
		public static void GetTextResult(HTuple textResultID, HTuple resultName, out HTuple resultValue)
		{
			IntPtr proc = HalconAPI.PreCall( 416 );
			HalconAPI.Store( proc, 0, textResultID );
			HalconAPI.Store( proc, 1, resultName );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textResultID );
			HalconAPI.UnpinTuple( resultName );
			err = HTuple.LoadNew( proc, 0, err, out resultValue );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// image takes object slot 1 and textModel takes control slot 0. Only textModel is
		/// unpinned, while image is held by KeepAlive after PostCall.
		/// </summary>
		public static void FindText(HObject image, HTuple textModel, out HTuple textResultID)
		{
			IntPtr proc = HalconAPI.PreCall( 417 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, textModel );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textModel );
			err = HTuple.LoadNew( proc, 0, err, out textResultID );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// GetTextModelParam stores two tuples and loads genParamValue from control output slot 0.
		/// SetTextModelParam below stores three and has no output.
		/// </summary>
		public static void GetTextModelParam(HTuple textModel, HTuple genParamName, out HTuple genParamValue)
		{
			IntPtr proc = HalconAPI.PreCall( 418 );
			HalconAPI.Store( proc, 0, textModel );
			HalconAPI.Store( proc, 1, genParamName );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textModel );
			HalconAPI.UnpinTuple( genParamName );
			err = HTuple.LoadNew( proc, 0, err, out genParamValue );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// genParamValue is an input here, in control slot 2, whereas GetTextModelParam returns it;
		/// only the status comes back.
		/// </summary>
		public static void SetTextModelParam(HTuple textModel, HTuple genParamName, HTuple genParamValue)
		{
			IntPtr proc = HalconAPI.PreCall( 419 );
			HalconAPI.Store( proc, 0, textModel );
			HalconAPI.Store( proc, 1, genParamName );
			HalconAPI.Store( proc, 2, genParamValue );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textModel );
			HalconAPI.UnpinTuple( genParamName );
			HalconAPI.UnpinTuple( genParamValue );
			HalconAPI.PostCall( proc, err );
		}
		public static void ClearAllTextModels()
		{
			IntPtr proc = HalconAPI.PreCall( 420 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.PostCall( proc, err );
		}
		public static void ClearTextModel(HTuple textModel)
		{
			IntPtr proc = HalconAPI.PreCall( 421 );
			HalconAPI.Store( proc, 0, textModel );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( textModel );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// mode and OCRClassifier go into control slots 0 and 1, and the model handle is loaded
		/// from output slot 0.
		/// </summary>
		public static void CreateTextModelReader(HTuple mode, HTuple OCRClassifier, out HTuple textModel)
		{
			IntPtr proc = HalconAPI.PreCall( 422 );
			HalconAPI.Store( proc, 0, mode );
			HalconAPI.Store( proc, 1, OCRClassifier );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( mode );
			HalconAPI.UnpinTuple( OCRClassifier );
			err = HTuple.LoadNew( proc, 0, err, out textModel );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// This has no inputs, so the sequence is just InitOCT for slot 0, the call, and one
		/// LoadNew.
		/// </summary>
		public static void CreateTextModel(out HTuple textModel)
		{
			IntPtr proc = HalconAPI.PreCall( 423 );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			err = HTuple.LoadNew( proc, 0, err, out textModel );
			HalconAPI.PostCall( proc, err );
		}
		/// <summary>
		/// Twelve control tuples are stored in parameter order, from slot 0 (dotPrint) to slot 11
		/// (stopAfter), alongside region in object slot 1.
		/// </summary>
		public static void SelectCharacters(HObject region, out HObject regionCharacters, HTuple dotPrint, HTuple strokeWidth, HTuple charWidth, HTuple charHeight, HTuple punctuation, HTuple diacriticMarks, HTuple partitionMethod, HTuple partitionLines, HTuple fragmentDistance, HTuple connectFragments, HTuple clutterSizeMax, HTuple stopAfter)
		{
			IntPtr proc = HalconAPI.PreCall( 424 );
			HalconAPI.Store( proc, 1, region );
			HalconAPI.Store( proc, 0, dotPrint );
			HalconAPI.Store( proc, 1, strokeWidth );
			HalconAPI.Store( proc, 2, charWidth );
			HalconAPI.Store( proc, 3, charHeight );
			HalconAPI.Store( proc, 4, punctuation );
			HalconAPI.Store( proc, 5, diacriticMarks );
			HalconAPI.Store( proc, 6, partitionMethod );
			HalconAPI.Store( proc, 7, partitionLines );
			HalconAPI.Store( proc, 8, fragmentDistance );
			HalconAPI.Store( proc, 9, connectFragments );
			HalconAPI.Store( proc, 10, clutterSizeMax );
			HalconAPI.Store( proc, 11, stopAfter );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			// The unpin list follows the same twelve parameters in the same order as the Store
			// list; reordering or adding a parameter means renumbering the Store indices and
			// updating both lists.
			HalconAPI.UnpinTuple( dotPrint );
			HalconAPI.UnpinTuple( strokeWidth );
			HalconAPI.UnpinTuple( charWidth );
			HalconAPI.UnpinTuple( charHeight );
			HalconAPI.UnpinTuple( punctuation );
			HalconAPI.UnpinTuple( diacriticMarks );
			HalconAPI.UnpinTuple( partitionMethod );
			HalconAPI.UnpinTuple( partitionLines );
			HalconAPI.UnpinTuple( fragmentDistance );
			HalconAPI.UnpinTuple( connectFragments );
			HalconAPI.UnpinTuple( clutterSizeMax );
			HalconAPI.UnpinTuple( stopAfter );
			err = HObject.LoadNew( proc, 1, err, out regionCharacters );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( region );
		}
		/// <summary>
		/// The slots are laid out as follows. region and image take object input slots 1 and 2, and
		/// method through contrast take control slots 0 to 7. imageForeground and regionForeground
		/// come back in object output slots 1 and 2, and usedThreshold in control output slot 0.
		/// </summary>
		public static void SegmentCharacters(HObject region, HObject image, out HObject imageForeground, out HObject regionForeground, HTuple method, HTuple eliminateLines, HTuple dotPrint, HTuple strokeWidth, HTuple charWidth, HTuple charHeight, HTuple thresholdOffset, HTuple contrast, out HTuple usedThreshold)
		{
			IntPtr proc = HalconAPI.PreCall( 425 );
			HalconAPI.Store( proc, 1, region );
			HalconAPI.Store( proc, 2, image );
			HalconAPI.Store( proc, 0, method );
			HalconAPI.Store( proc, 1, eliminateLines );
			HalconAPI.Store( proc, 2, dotPrint );
			HalconAPI.Store( proc, 3, strokeWidth );
			HalconAPI.Store( proc, 4, charWidth );
			HalconAPI.Store( proc, 5, charHeight );
			HalconAPI.Store( proc, 6, thresholdOffset );
			HalconAPI.Store( proc, 7, contrast );
			HalconAPI.InitOCT( proc, 1 );
			HalconAPI.InitOCT( proc, 2 );
			// This InitOCT(proc, 0) prepares the control output usedThreshold. It follows the
			// object outputs 1 and 2 because object and control outputs are counted separately.
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( method );
			HalconAPI.UnpinTuple( eliminateLines );
			HalconAPI.UnpinTuple( dotPrint );
			HalconAPI.UnpinTuple( strokeWidth );
			HalconAPI.UnpinTuple( charWidth );
			HalconAPI.UnpinTuple( charHeight );
			HalconAPI.UnpinTuple( thresholdOffset );
			HalconAPI.UnpinTuple( contrast );
			err = HObject.LoadNew( proc, 1, err, out imageForeground );
			err = HObject.LoadNew( proc, 2, err, out regionForeground );
			// usedThreshold is loaded last, as INTEGER, so its load receives the status already
			// passed through both HObject loads.
			err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out usedThreshold );
			HalconAPI.PostCall( proc, err );
			// Each object input needs its own KeepAlive; dropping either one would let that object
			// become unreachable before the call finishes.
			GC.KeepAlive( region );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// TextLineSlant and TextLineOrientation marshal identically, with region and image in
		/// object slots 1 and 2, three control inputs in slots 0 to 2, and one DOUBLE output. Only
		/// the operator numbers 426 and 427 differ.
		/// </summary>
		public static void TextLineSlant(HObject region, HObject image, HTuple charHeight, HTuple slantFrom, HTuple slantTo, out HTuple slantAngle)
		{
			IntPtr proc = HalconAPI.PreCall( 426 );
			HalconAPI.Store( proc, 1, region );
			HalconAPI.Store( proc, 2, image );
			HalconAPI.Store( proc, 0, charHeight );
			HalconAPI.Store( proc, 1, slantFrom );
			HalconAPI.Store( proc, 2, slantTo );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( charHeight );
			HalconAPI.UnpinTuple( slantFrom );
			HalconAPI.UnpinTuple( slantTo );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out slantAngle );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( region );
			GC.KeepAlive( image );
		}
		public static void TextLineOrientation(HObject region, HObject image, HTuple charHeight, HTuple orientationFrom, HTuple orientationTo, out HTuple orientationAngle)
		{
			IntPtr proc = HalconAPI.PreCall( 427 );
			HalconAPI.Store( proc, 1, region );
			HalconAPI.Store( proc, 2, image );
			HalconAPI.Store( proc, 0, charHeight );
			HalconAPI.Store( proc, 1, orientationFrom );
			HalconAPI.Store( proc, 2, orientationTo );
			HalconAPI.InitOCT( proc, 0 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( charHeight );
			HalconAPI.UnpinTuple( orientationFrom );
			HalconAPI.UnpinTuple( orientationTo );
			err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out orientationAngle );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( region );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// image goes in object slot 1 and the lookup handle in control slot 0, and the class
		/// regions come back in object output slot 1. ClassifyImageClassSvm uses the same layout
		/// with operator 433.
		/// </summary>
		public static void ClassifyImageClassLut(HObject image, out HObject classRegions, HTuple classLUTHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 428 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, classLUTHandle );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( classLUTHandle );
			err = HObject.LoadNew( proc, 1, err, out classRegions );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// There are two object outputs here: classRegions in slot 1 and distanceImage in slot 2.
		/// Both are prepared before the call and then loaded in that order.
		/// </summary>
		public static void ClassifyImageClassKnn(HObject image, out HObject classRegions, out HObject distanceImage, HTuple KNNHandle, HTuple rejectionThreshold)
		{
			IntPtr proc = HalconAPI.PreCall( 429 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, KNNHandle );
			HalconAPI.Store( proc, 1, rejectionThreshold );
			HalconAPI.InitOCT( proc, 1 );
			HalconAPI.InitOCT( proc, 2 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( KNNHandle );
			HalconAPI.UnpinTuple( rejectionThreshold );
			err = HObject.LoadNew( proc, 1, err, out classRegions );
			err = HObject.LoadNew( proc, 2, err, out distanceImage );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// image and classRegions are both object inputs, in slots 1 and 2. The only control input
		/// is the handle, and there are no outputs, so both KeepAlive calls follow PostCall.
		/// AddSamplesImageClassSvm differs only in operator number.
		/// </summary>
		public static void AddSamplesImageClassKnn(HObject image, HObject classRegions, HTuple KNNHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 430 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 2, classRegions );
			HalconAPI.Store( proc, 0, KNNHandle );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( KNNHandle );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
			GC.KeepAlive( classRegions );
		}
		/// <summary>
		/// This has the same layout as ClassifyImageClassMlp: the handle and rejectionThreshold in
		/// control slots 0 and 1, and classRegions from object slot 1. The operators are 431 and
		/// 435.
		/// </summary>
		public static void ClassifyImageClassGmm(HObject image, out HObject classRegions, HTuple GMMHandle, HTuple rejectionThreshold)
		{
			IntPtr proc = HalconAPI.PreCall( 431 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, GMMHandle );
			HalconAPI.Store( proc, 1, rejectionThreshold );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( GMMHandle );
			HalconAPI.UnpinTuple( rejectionThreshold );
			err = HObject.LoadNew( proc, 1, err, out classRegions );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// This is the same as the other sample adders, plus randomize in control slot 1, which is
		/// unpinned together with the handle.
		/// </summary>
		public static void AddSamplesImageClassGmm(HObject image, HObject classRegions, HTuple GMMHandle, HTuple randomize)
		{
			IntPtr proc = HalconAPI.PreCall( 432 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 2, classRegions );
			HalconAPI.Store( proc, 0, GMMHandle );
			HalconAPI.Store( proc, 1, randomize );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( GMMHandle );
			HalconAPI.UnpinTuple( randomize );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
			GC.KeepAlive( classRegions );
		}
		/// <summary>
		/// There is no rejectionThreshold here, so only the handle occupies a control slot.
		/// </summary>
		public static void ClassifyImageClassSvm(HObject image, out HObject classRegions, HTuple SVMHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 433 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, SVMHandle );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( SVMHandle );
			err = HObject.LoadNew( proc, 1, err, out classRegions );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
		/// <summary>
		/// Both object inputs are kept alive past PostCall, and only SVMHandle is unpinned.
		/// </summary>
		public static void AddSamplesImageClassSvm(HObject image, HObject classRegions, HTuple SVMHandle)
		{
			IntPtr proc = HalconAPI.PreCall( 434 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 2, classRegions );
			HalconAPI.Store( proc, 0, SVMHandle );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( SVMHandle );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
			GC.KeepAlive( classRegions );
		}
		/// <summary>
		/// The only differences from ClassifyImageClassGmm are the operator number and the handle
		/// name; rejectionThreshold stays in control slot 1.
		/// </summary>
		public static void ClassifyImageClassMlp(HObject image, out HObject classRegions, HTuple MLPHandle, HTuple rejectionThreshold)
		{
			IntPtr proc = HalconAPI.PreCall( 435 );
			HalconAPI.Store( proc, 1, image );
			HalconAPI.Store( proc, 0, MLPHandle );
			HalconAPI.Store( proc, 1, rejectionThreshold );
			HalconAPI.InitOCT( proc, 1 );
			int err = HalconAPI.CallProcedure( proc );
			HalconAPI.UnpinTuple( MLPHandle );
			HalconAPI.UnpinTuple( rejectionThreshold );
			err = HObject.LoadNew( proc, 1, err, out classRegions );
			HalconAPI.PostCall( proc, err );
			GC.KeepAlive( image );
		}
    }
}
