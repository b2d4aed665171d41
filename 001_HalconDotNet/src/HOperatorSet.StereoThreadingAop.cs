/*
 * Exposes static methods that each forward their arguments to one native procedure, chosen by the
 * integer passed to HalconAPI.PreCall, and hand back its results. Every method drives the proc
 * pointer through the same order of calls. That order is PreCall, Store for each input, InitOCT
 * for each output slot, CallProcedure, UnpinTuple for each stored tuple, LoadNew for each output,
 * and finally PostCall. Iconic inputs go through the HObject overload of Store at slots counted
 * from 1, while tuple inputs use slots counted from 0. The error code from CallProcedure is passed
 * through every LoadNew before PostCall receives it. Every method that takes an HObject input ends
 * with GC.KeepAlive on it.
 */
using System;


namespace HalconDotNet {
public partial class HOperatorSet
{
  /// <summary>
  /// Sends six input tuples in slots 0 to 5 and reads back five outputs. LoadNew is given
  /// HTupleType.DOUBLE for x, y, z and covWP, and HTupleType.INTEGER for pointIdxOut.
  /// </summary>
  public static void ReconstructPointsStereo(HTuple stereoModelID, HTuple row, HTuple column, 
    HTuple covIP, HTuple cameraIdx, HTuple pointIdx, out HTuple x, out HTuple y, 
    out HTuple z, out HTuple covWP, out HTuple pointIdxOut)
  {
    IntPtr proc = HalconAPI.PreCall( 520 ); 
    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.Store( proc, 1, row );
    HalconAPI.Store( proc, 2, column );
    HalconAPI.Store( proc, 3, covIP );
    HalconAPI.Store( proc, 4, cameraIdx );
    HalconAPI.Store( proc, 5, pointIdx );
    // There is one InitOCT per output slot, 0 to 4, matching the five LoadNew calls below, and all
    // of them come before CallProcedure.
    HalconAPI.InitOCT( proc, 0 );
    HalconAPI.InitOCT( proc, 1 );
    HalconAPI.InitOCT( proc, 2 );
    HalconAPI.InitOCT( proc, 3 );
    HalconAPI.InitOCT( proc, 4 );
    // err is not checked here but carried forward, so the unpinning below runs whether the native
    // call succeeded or not.
    int err = HalconAPI.CallProcedure( proc );
    // Each tuple given to Store is unpinned once CallProcedure has returned, before any output is
    // loaded.
    HalconAPI.UnpinTuple( stereoModelID );
    HalconAPI.UnpinTuple( row );
    HalconAPI.UnpinTuple( column );
    HalconAPI.UnpinTuple( covIP );
    HalconAPI.UnpinTuple( cameraIdx );
    HalconAPI.UnpinTuple( pointIdx );
    // Each LoadNew receives the running error code and returns the one used by the next step. The
    // outputs are therefore loaded in slot order, and PostCall sees the code left after the last
    // load.
    err = HTuple.LoadNew( proc, 0, HTupleType.DOUBLE, err, out x );
    err = HTuple.LoadNew( proc, 1, HTupleType.DOUBLE, err, out y );
    err = HTuple.LoadNew( proc, 2, HTupleType.DOUBLE, err, out z );
    err = HTuple.LoadNew( proc, 3, HTupleType.DOUBLE, err, out covWP );
    err = HTuple.LoadNew( proc, 4, HTupleType.INTEGER, err, out pointIdxOut );
    // PostCall takes proc and the final error code, completing the sequence that PreCall began.
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Mixes an iconic and a tuple input: images goes to object slot 1 and stereoModelID to tuple
  /// slot 0. The single result objectModel3D is loaded without a requested element type.
  /// </summary>
  public static void ReconstructSurfaceStereo(HObject images, HTuple stereoModelID,
    out HTuple objectModel3D)
  {

    IntPtr proc = HalconAPI.PreCall( 521 );


    // The image object is never unpinned; instead its lifetime is held by the GC.KeepAlive call
    // after PostCall.
    HalconAPI.Store( proc, 1, images);
    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    err = HTuple.LoadNew( proc, 0, err, out objectModel3D );
    HalconAPI.PostCall( proc, err );
        // GC.KeepAlive keeps images reachable up to this point, so the garbage collector cannot
        // reclaim it while CallProcedure or PostCall may still be using it.
        GC.KeepAlive(images);
      

    return;
  }

  /// <summary>
  /// Returns an iconic result: InitOCT prepares slot 1 and HObject.LoadNew reads slot 1 into
  /// objectVal. The three inputs are tuples in slots 0 to 2.
  /// </summary>
  public static void GetStereoModelObject(out HObject objectVal, HTuple stereoModelID,
    HTuple pairIndex, HTuple objectName)
  {
    IntPtr proc = HalconAPI.PreCall( 522 ); 
    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.Store( proc, 1, pairIndex );
    HalconAPI.Store( proc, 2, objectName );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    HalconAPI.UnpinTuple( pairIndex );
    HalconAPI.UnpinTuple( objectName );
    // HObject.LoadNew follows the same error threading as the tuple loaders: it takes err from
    // CallProcedure and returns the code that PostCall gets.
    err = HObject.LoadNew( proc, 1, err, out objectVal );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Takes only the model handle and loads two INTEGER-typed tuples, from and to, out of output
  /// slots 0 and 1.
  /// </summary>
  public static void GetStereoModelImagePairs(HTuple stereoModelID, out HTuple from,
    out HTuple to)
  {
    IntPtr proc = HalconAPI.PreCall( 523 ); 
    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.InitOCT( proc, 0 );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out from );
    err = HTuple.LoadNew( proc, 1, HTupleType.INTEGER, err, out to );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// The write-side counterpart of GetStereoModelImagePairs stores the handle plus the from and to
  /// tuples and initialises no output slot. The err from CallProcedure therefore goes straight to
  /// PostCall.
  /// </summary>
  public static void SetStereoModelImagePairs(HTuple stereoModelID, HTuple from, HTuple to)
  {

    IntPtr proc = HalconAPI.PreCall( 524 ); 


    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.Store( proc, 1, from );
    HalconAPI.Store( proc, 2, to );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    HalconAPI.UnpinTuple( from );
    HalconAPI.UnpinTuple( to );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Two input tuples and one output from slot 0. Unlike the typed loads in
  /// ReconstructPointsStereo, no element type is requested for genParamValue.
  /// </summary>
  public static void GetStereoModelParam(HTuple stereoModelID, HTuple genParamName,
    out HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall( 525 ); 
    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    HalconAPI.UnpinTuple( genParamName );
    err = HTuple.LoadNew( proc, 0, err, out genParamValue );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Passes name and value tuples next to the handle in slots 1 and 2. With no outputs, the only
  /// result is the error code handed to PostCall.
  /// </summary>
  public static void SetStereoModelParam(HTuple stereoModelID, HTuple genParamName,
    HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 526 ); 


    HalconAPI.Store( proc, 0, stereoModelID );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( stereoModelID );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Stores four input tuples in slots 0 to 3 and loads stereoModelID untyped from output slot 0.
  /// </summary>
  public static void CreateStereoModel(HTuple cameraSetupModelID, HTuple method, HTuple genParamName,
    HTuple genParamValue, out HTuple stereoModelID)
  {
    IntPtr proc = HalconAPI.PreCall( 527 ); 
    HalconAPI.Store( proc, 0, cameraSetupModelID );
    HalconAPI.Store( proc, 1, method );
    HalconAPI.Store( proc, 2, genParamName );
    HalconAPI.Store( proc, 3, genParamValue );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( cameraSetupModelID );
    HalconAPI.UnpinTuple( method );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    err = HTuple.LoadNew( proc, 0, err, out stereoModelID );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Same shape as GetStereoModelParam, with queueHandle as the first tuple: two inputs and one
  /// untyped output from slot 0.
  /// </summary>
  public static void GetMessageQueueParam(HTuple queueHandle, HTuple genParamName,
    out HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall( 528 ); 
    HalconAPI.Store( proc, 0, queueHandle );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( queueHandle );
    HalconAPI.UnpinTuple( genParamName );
    err = HTuple.LoadNew( proc, 0, err, out genParamValue );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Three input tuples in slots 0 to 2 and no output slots, so the method's only result is the
  /// status checked by PostCall.
  /// </summary>
  public static void SetMessageQueueParam(HTuple queueHandle, HTuple genParamName,
    HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 529 ); 


    HalconAPI.Store( proc, 0, queueHandle );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( queueHandle );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Passes queueHandle with the generic name and value tuples, and loads messageHandle untyped
  /// from output slot 0 after the three inputs are unpinned.
  /// </summary>
  public static void DequeueMessage(HTuple queueHandle, HTuple genParamName, HTuple genParamValue,
    out HTuple messageHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 530 ); 
    HalconAPI.Store( proc, 0, queueHandle );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, genParamValue );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( queueHandle );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    err = HTuple.LoadNew( proc, 0, err, out messageHandle );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Takes both a queue handle and a message handle, in slots 0 and 1, with the generic name and
  /// value tuples in slots 2 and 3. Nothing is loaded back.
  /// </summary>
  public static void EnqueueMessage(HTuple queueHandle, HTuple messageHandle, HTuple genParamName,
    HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 531 ); 


    HalconAPI.Store( proc, 0, queueHandle );
    HalconAPI.Store( proc, 1, messageHandle );
    HalconAPI.Store( proc, 2, genParamName );
    HalconAPI.Store( proc, 3, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( queueHandle );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// This single-handle shape is shared with ClearMessage, ClearCondition, BroadcastCondition,
  /// SignalCondition, ClearBarrier, WaitBarrier, ClearEvent, SignalEvent, WaitEvent, ClearMutex,
  /// UnlockMutex and LockMutex. Each stores one tuple, calls, unpins it and then calls PostCall.
  /// </summary>
  public static void ClearMessageQueue(HTuple queueHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 532 ); 

    HalconAPI.Store( proc, 0, queueHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( queueHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Has no inputs: only output slot 0 is initialised, so nothing needs unpinning between
  /// CallProcedure and LoadNew.
  /// </summary>
  public static void CreateMessageQueue(out HTuple queueHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 533 ); 
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    err = HTuple.LoadNew( proc, 0, err, out queueHandle );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Besides the handle and parameter name, a key tuple is stored in slot 2, so the request carries
  /// both genParamName and key.
  /// </summary>
  public static void GetMessageParam(HTuple messageHandle, HTuple genParamName, HTuple key,
    out HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall( 534 ); 
    HalconAPI.Store( proc, 0, messageHandle );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, key );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( key );
    err = HTuple.LoadNew( proc, 0, err, out genParamValue );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Four input tuples, messageHandle, genParamName, key and genParamValue, in slots 0 to 3, and no
  /// outputs.
  /// </summary>
  public static void SetMessageParam(HTuple messageHandle, HTuple genParamName, HTuple key,
    HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 535 ); 


    HalconAPI.Store( proc, 0, messageHandle );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, key );
    HalconAPI.Store( proc, 3, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( key );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// messageHandle and key go into tuple slots 0 and 1, and objectData is read by HObject.LoadNew
  /// from the object slot prepared by InitOCT(proc, 1).
  /// </summary>
  public static void GetMessageObj(out HObject objectData, HTuple messageHandle,
    HTuple key)
  {
    IntPtr proc = HalconAPI.PreCall( 536 ); 
    HalconAPI.Store( proc, 0, messageHandle );
    HalconAPI.Store( proc, 1, key );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( key );
    err = HObject.LoadNew( proc, 1, err, out objectData );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// objectData goes through the HObject overload of Store and the two handles through the tuple
  /// overload. Only the tuples are unpinned; objectData is held by GC.KeepAlive after PostCall.
  /// </summary>
  public static void SetMessageObj(HObject objectData, HTuple messageHandle, HTuple key)
  {

    IntPtr proc = HalconAPI.PreCall( 537 ); 


    HalconAPI.Store( proc, 1, objectData);
    HalconAPI.Store( proc, 0, messageHandle );
    // key uses the number 1 like objectData but through the HTuple overload, the same pairing seen
    // in SetGrayval, TestAccess and PaintRegion.
    HalconAPI.Store( proc, 1, key );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( key );
    HalconAPI.PostCall( proc, err );
        GC.KeepAlive(objectData);
      

    return;
  }

  /// <summary>
  /// Takes messageHandle and key in slots 0 and 1 and loads tupleData untyped from output slot 0.
  /// </summary>
  public static void GetMessageTuple(HTuple messageHandle, HTuple key, out HTuple tupleData)
  {
    IntPtr proc = HalconAPI.PreCall( 538 ); 
    HalconAPI.Store( proc, 0, messageHandle );
    HalconAPI.Store( proc, 1, key );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( key );
    err = HTuple.LoadNew( proc, 0, err, out tupleData );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Three input tuples in slots 0 to 2 and no output slots.
  /// </summary>
  public static void SetMessageTuple(HTuple messageHandle, HTuple key, HTuple tupleData)
  {

    IntPtr proc = HalconAPI.PreCall( 539 ); 


    HalconAPI.Store( proc, 0, messageHandle );
    HalconAPI.Store( proc, 1, key );
    HalconAPI.Store( proc, 2, tupleData );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.UnpinTuple( key );
    HalconAPI.UnpinTuple( tupleData );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void ClearMessage(HTuple messageHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 540 ); 

    HalconAPI.Store( proc, 0, messageHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( messageHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Mirrors CreateMessageQueue: no inputs and one untyped output from slot 0, with nothing to
  /// unpin.
  /// </summary>
  public static void CreateMessage(out HTuple messageHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 541 ); 
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    err = HTuple.LoadNew( proc, 0, err, out messageHandle );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// No Store, InitOCT or UnpinTuple, since there are no inputs or outputs. PreCall, CallProcedure
  /// and PostCall are the whole sequence, and ClearAllBarriers, ClearAllEvents and ClearAllMutexes
  /// repeat it.
  /// </summary>
  public static void ClearAllConditions()
  {
    IntPtr proc = HalconAPI.PreCall( 542 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void ClearCondition(HTuple conditionHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 543 ); 

    HalconAPI.Store( proc, 0, conditionHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( conditionHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void BroadcastCondition(HTuple conditionHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 544 ); 

    HalconAPI.Store( proc, 0, conditionHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( conditionHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void SignalCondition(HTuple conditionHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 545 ); 

    HalconAPI.Store( proc, 0, conditionHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( conditionHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Stores the condition handle, the mutex handle and timeout in slots 0 to 2. Apart from its own
  /// procedure id, it differs from WaitCondition only by the timeout tuple.
  /// </summary>
  public static void TimedWaitCondition(HTuple conditionHandle, HTuple mutexHandle,
    HTuple timeout)
  {

    IntPtr proc = HalconAPI.PreCall( 546 ); 


    HalconAPI.Store( proc, 0, conditionHandle );
    HalconAPI.Store( proc, 1, mutexHandle );
    HalconAPI.Store( proc, 2, timeout );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( conditionHandle );
    HalconAPI.UnpinTuple( mutexHandle );
    HalconAPI.UnpinTuple( timeout );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Needs two tuples, conditionHandle in slot 0 and mutexHandle in slot 1, and loads nothing back.
  /// </summary>
  public static void WaitCondition(HTuple conditionHandle, HTuple mutexHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 547 ); 


    HalconAPI.Store( proc, 0, conditionHandle );
    HalconAPI.Store( proc, 1, mutexHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( conditionHandle );
    HalconAPI.UnpinTuple( mutexHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// CreateCondition, CreateEvent and CreateMutex share this form: attribute name and value tuples
  /// go in slots 0 and 1, and one handle is loaded untyped from output slot 0.
  /// </summary>
  public static void CreateCondition(HTuple attribName, HTuple attribValue, out HTuple conditionHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 548 ); 
    HalconAPI.Store( proc, 0, attribName );
    HalconAPI.Store( proc, 1, attribValue );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( attribName );
    HalconAPI.UnpinTuple( attribValue );
    err = HTuple.LoadNew( proc, 0, err, out conditionHandle );
    HalconAPI.PostCall( proc, err );
  }

  public static void ClearAllBarriers()
  {
    IntPtr proc = HalconAPI.PreCall( 549 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void ClearBarrier(HTuple barrierHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 550 ); 

    HalconAPI.Store( proc, 0, barrierHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( barrierHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void WaitBarrier(HTuple barrierHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 551 ); 

    HalconAPI.Store( proc, 0, barrierHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( barrierHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Same as CreateCondition, with teamSize as a third input tuple in slot 2 before barrierHandle
  /// is loaded from slot 0.
  /// </summary>
  public static void CreateBarrier(HTuple attribName, HTuple attribValue, HTuple teamSize,
    out HTuple barrierHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 552 ); 
    HalconAPI.Store( proc, 0, attribName );
    HalconAPI.Store( proc, 1, attribValue );
    HalconAPI.Store( proc, 2, teamSize );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( attribName );
    HalconAPI.UnpinTuple( attribValue );
    HalconAPI.UnpinTuple( teamSize );
    err = HTuple.LoadNew( proc, 0, err, out barrierHandle );
    HalconAPI.PostCall( proc, err );
  }

  public static void ClearAllEvents()
  {
    IntPtr proc = HalconAPI.PreCall( 553 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void ClearEvent(HTuple eventHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 554 ); 

    HalconAPI.Store( proc, 0, eventHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( eventHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void SignalEvent(HTuple eventHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 555 ); 

    HalconAPI.Store( proc, 0, eventHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( eventHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Loads busy from slot 0 with HTupleType.INTEGER; TryLockMutex uses the same typed load for its
  /// busy output.
  /// </summary>
  public static void TryWaitEvent(HTuple eventHandle, out HTuple busy)
  {
    IntPtr proc = HalconAPI.PreCall( 556 ); 
    HalconAPI.Store( proc, 0, eventHandle );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( eventHandle );
    err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out busy );
    HalconAPI.PostCall( proc, err );
  }

  public static void WaitEvent(HTuple eventHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 557 ); 

    HalconAPI.Store( proc, 0, eventHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( eventHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void CreateEvent(HTuple attribName, HTuple attribValue, out HTuple eventHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 558 ); 
    HalconAPI.Store( proc, 0, attribName );
    HalconAPI.Store( proc, 1, attribValue );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( attribName );
    HalconAPI.UnpinTuple( attribValue );
    err = HTuple.LoadNew( proc, 0, err, out eventHandle );
    HalconAPI.PostCall( proc, err );
  }

  public static void ClearAllMutexes()
  {
    IntPtr proc = HalconAPI.PreCall( 559 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void ClearMutex(HTuple mutexHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 560 ); 

    HalconAPI.Store( proc, 0, mutexHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( mutexHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void UnlockMutex(HTuple mutexHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 561 ); 

    HalconAPI.Store( proc, 0, mutexHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( mutexHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void TryLockMutex(HTuple mutexHandle, out HTuple busy)
  {
    IntPtr proc = HalconAPI.PreCall( 562 ); 
    HalconAPI.Store( proc, 0, mutexHandle );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( mutexHandle );
    err = HTuple.LoadNew( proc, 0, HTupleType.INTEGER, err, out busy );
    HalconAPI.PostCall( proc, err );
  }

  public static void LockMutex(HTuple mutexHandle)
  {

    IntPtr proc = HalconAPI.PreCall( 563 ); 

    HalconAPI.Store( proc, 0, mutexHandle );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( mutexHandle );
    HalconAPI.PostCall( proc, err );
    return;
  }

  public static void CreateMutex(HTuple attribName, HTuple attribValue, out HTuple mutexHandle)
  {
    IntPtr proc = HalconAPI.PreCall( 564 ); 
    HalconAPI.Store( proc, 0, attribName );
    HalconAPI.Store( proc, 1, attribValue );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( attribName );
    HalconAPI.UnpinTuple( attribValue );
    err = HTuple.LoadNew( proc, 0, err, out mutexHandle );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Three outputs from one handle. Slots 0 to 2 are initialised together and loaded in the same
  /// order into threadingClass, attribName and attribValue, each load taking the error code left by
  /// the one before.
  /// </summary>
  public static void GetThreadingAttrib(HTuple threadingHandle, out HTuple threadingClass,
    out HTuple attribName, out HTuple attribValue)
  {
    IntPtr proc = HalconAPI.PreCall( 565 ); 
    HalconAPI.Store( proc, 0, threadingHandle );
    HalconAPI.InitOCT( proc, 0 );
    HalconAPI.InitOCT( proc, 1 );
    HalconAPI.InitOCT( proc, 2 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( threadingHandle );
    err = HTuple.LoadNew( proc, 0, err, out threadingClass );
    err = HTuple.LoadNew( proc, 1, err, out attribName );
    err = HTuple.LoadNew( proc, 2, err, out attribValue );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Five input tuples in slots 0 to 4 and no output slots; all five are unpinned before PostCall.
  /// </summary>
  public static void SetAopInfo(HTuple operatorName, HTuple indexName, HTuple indexValue,
    HTuple infoName, HTuple infoValue)
  {

    IntPtr proc = HalconAPI.PreCall( 566 ); 



    HalconAPI.Store( proc, 0, operatorName );
    HalconAPI.Store( proc, 1, indexName );
    HalconAPI.Store( proc, 2, indexValue );
    HalconAPI.Store( proc, 3, infoName );
    HalconAPI.Store( proc, 4, infoValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( operatorName );
    HalconAPI.UnpinTuple( indexName );
    HalconAPI.UnpinTuple( indexValue );
    HalconAPI.UnpinTuple( infoName );
    HalconAPI.UnpinTuple( infoValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Shares the first four parameters and slots with SetAopInfo. It returns infoValue from output
  /// slot 0 instead of taking it as input slot 4.
  /// </summary>
  public static void GetAopInfo(HTuple operatorName, HTuple indexName, HTuple indexValue,
    HTuple infoName, out HTuple infoValue)
  {
    IntPtr proc = HalconAPI.PreCall( 567 ); 
    HalconAPI.Store( proc, 0, operatorName );
    HalconAPI.Store( proc, 1, indexName );
    HalconAPI.Store( proc, 2, indexValue );
    HalconAPI.Store( proc, 3, infoName );
    HalconAPI.InitOCT( proc, 0 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( operatorName );
    HalconAPI.UnpinTuple( indexName );
    HalconAPI.UnpinTuple( indexValue );
    HalconAPI.UnpinTuple( infoName );
    err = HTuple.LoadNew( proc, 0, err, out infoValue );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Stores only operatorName, indexName and indexValue and returns two untyped outputs, name and
  /// value, from slots 0 and 1.
  /// </summary>
  public static void QueryAopInfo(HTuple operatorName, HTuple indexName, HTuple indexValue,
    out HTuple name, out HTuple value)
  {
    IntPtr proc = HalconAPI.PreCall( 568 ); 
    HalconAPI.Store( proc, 0, operatorName );
    HalconAPI.Store( proc, 1, indexName );
    HalconAPI.Store( proc, 2, indexValue );
    HalconAPI.InitOCT( proc, 0 );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( operatorName );
    HalconAPI.UnpinTuple( indexName );
    HalconAPI.UnpinTuple( indexValue );
    err = HTuple.LoadNew( proc, 0, err, out name );
    err = HTuple.LoadNew( proc, 1, err, out value );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// Five input tuples in slots 0 to 4 and no outputs, so the error code from CallProcedure goes
  /// straight to PostCall.
  /// </summary>
  public static void OptimizeAop(HTuple operatorName, HTuple iconicType, HTuple fileName,
    HTuple genParamName, HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 569 ); 



    HalconAPI.Store( proc, 0, operatorName );
    HalconAPI.Store( proc, 1, iconicType );
    HalconAPI.Store( proc, 2, fileName );
    HalconAPI.Store( proc, 3, genParamName );
    HalconAPI.Store( proc, 4, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( operatorName );
    HalconAPI.UnpinTuple( iconicType );
    HalconAPI.UnpinTuple( fileName );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Three input tuples, fileName, genParamName and genParamValue, and no outputs.
  /// </summary>
  public static void WriteAopKnowledge(HTuple fileName, HTuple genParamName, HTuple genParamValue)
  {

    IntPtr proc = HalconAPI.PreCall( 570 ); 


    HalconAPI.Store( proc, 0, fileName );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, genParamValue );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( fileName );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    HalconAPI.PostCall( proc, err );
    return;
  }

  /// <summary>
  /// Takes the same three inputs as WriteAopKnowledge and returns attributes and operatorNames from
  /// output slots 0 and 1.
  /// </summary>
  public static void ReadAopKnowledge(HTuple fileName, HTuple genParamName, HTuple genParamValue,
    out HTuple attributes, out HTuple operatorNames)
  {
    IntPtr proc = HalconAPI.PreCall( 571 ); 
    HalconAPI.Store( proc, 0, fileName );
    HalconAPI.Store( proc, 1, genParamName );
    HalconAPI.Store( proc, 2, genParamValue );
    HalconAPI.InitOCT( proc, 0 );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( fileName );
    HalconAPI.UnpinTuple( genParamName );
    HalconAPI.UnpinTuple( genParamValue );
    err = HTuple.LoadNew( proc, 0, err, out attributes );
    err = HTuple.LoadNew( proc, 1, err, out operatorNames );
    HalconAPI.PostCall( proc, err );
  }

  /// <summary>
  /// objectVal goes in at object slot 1 and three tuples at slots 0 to 2. The iconic result dummy
  /// is read from slot 1, and objectVal is kept alive after PostCall.
  /// </summary>
  public static void TestAccess(HObject objectVal, out HObject dummy, HTuple numReadChord,
    HTuple numCopyObj, HTuple writeChord)
  {
    IntPtr proc = HalconAPI.PreCall( 572 ); 


    HalconAPI.Store( proc, 1, objectVal);
    HalconAPI.Store( proc, 0, numReadChord );
    HalconAPI.Store( proc, 1, numCopyObj );
    HalconAPI.Store( proc, 2, writeChord );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( numReadChord );
    HalconAPI.UnpinTuple( numCopyObj );
    HalconAPI.UnpinTuple( writeChord );
    err = HObject.LoadNew( proc, 1, err, out dummy );
    HalconAPI.PostCall( proc, err );
        GC.KeepAlive(objectVal);
      

    return;
  }

  /// <summary>
  /// Two iconic inputs take object slots 1 and 2 and there are no tuple inputs, so no UnpinTuple
  /// call appears. objectsDiff is loaded from object slot 1.
  /// </summary>
  public static void ObjDiff(HObject objects, HObject objectsSub, out HObject objectsDiff)
  {

    IntPtr proc = HalconAPI.PreCall( 573 ); 


    HalconAPI.Store( proc, 1, objects);
    HalconAPI.Store( proc, 2, objectsSub);
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    err = HObject.LoadNew( proc, 1, err, out objectsDiff );
    HalconAPI.PostCall( proc, err );
        // Each iconic input needs its own KeepAlive; covering only one would leave the other open
        // to collection during the call.
        GC.KeepAlive(objects);
      GC.KeepAlive(objectsSub);
      
    return;
  }

  /// <summary>
  /// image is stored at object slot 1 and row, column and grayval at tuple slots 0 to 2. No output
  /// slot is initialised, so nothing is loaded back, and image is held by GC.KeepAlive.
  /// </summary>
  public static void SetGrayval(HObject image, HTuple row, HTuple column, HTuple grayval)
  {

    IntPtr proc = HalconAPI.PreCall( 574 ); 


    HalconAPI.Store( proc, 1, image);
    HalconAPI.Store( proc, 0, row );
    HalconAPI.Store( proc, 1, column );
    HalconAPI.Store( proc, 2, grayval );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( row );
    HalconAPI.UnpinTuple( column );
    HalconAPI.UnpinTuple( grayval );
    HalconAPI.PostCall( proc, err );
        GC.KeepAlive(image);
      

    return;
  }

  /// <summary>
  /// Two iconic inputs, XLD at slot 1 and image at slot 2, and one tuple, grayval, at slot 0. The
  /// result imageResult is read from object slot 1.
  /// </summary>
  public static void PaintXld(HObject XLD, HObject image, out HObject imageResult,
    HTuple grayval)
  {

    IntPtr proc = HalconAPI.PreCall( 575 ); 


    HalconAPI.Store( proc, 1, XLD);
    HalconAPI.Store( proc, 2, image);
    HalconAPI.Store( proc, 0, grayval );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( grayval );
    err = HObject.LoadNew( proc, 1, err, out imageResult );
    HalconAPI.PostCall( proc, err );
        GC.KeepAlive(XLD);
      GC.KeepAlive(image);
      
    return;
  }

  /// <summary>
  /// Like PaintXld, but with region in place of XLD and an extra type tuple at slot 1. Both iconic
  /// inputs are kept alive after PostCall.
  /// </summary>
  public static void PaintRegion(HObject region, HObject image, out HObject imageResult,
    HTuple grayval, HTuple type)
  {

    IntPtr proc = HalconAPI.PreCall( 576 ); 


    HalconAPI.Store( proc, 1, region);
    HalconAPI.Store( proc, 2, image);
    HalconAPI.Store( proc, 0, grayval );
    HalconAPI.Store( proc, 1, type );
    HalconAPI.InitOCT( proc, 1 );
    int err = HalconAPI.CallProcedure( proc );
    HalconAPI.UnpinTuple( grayval );
    HalconAPI.UnpinTuple( type );
    err = HObject.LoadNew( proc, 1, err, out imageResult );
    HalconAPI.PostCall( proc, err );
        GC.KeepAlive(region);
      GC.KeepAlive(image);
      
    return;
  }
}
}
