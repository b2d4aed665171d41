using System;
/*****************************************************************************
 * This file contains wrapper functions for procedure based HALCON           *
 * operators (ie, operators not bound to instance variables).                *
 *****************************************************************************/

namespace HalconDotNet
{
  /// <summary>
  /// This class wraps the methods that can be called without
  /// reference to a class instance.
  /// </summary>
  public partial class HOperatorSet
  {

    /// <summary>
    /// Compare two memory blocks.
    /// </summary>
    /// <param name="memoryBlocks1">Handles of the memory blocks to be compared.</param>
    /// <param name="memoryBlocks2">Handles of the memory blocks to be compared.</param>
    /// <param name="isEqual">Result of memory block comparison (true, if equal).</param>
    public static void CompareMemoryBlock(HTuple memoryBlocks1, HTuple memoryBlocks2, out HTuple isEqual)
    {
        // Every wrapper follows the same fixed order: open the call, store the inputs, prepare the
        // outputs, call, unpin, load the results, then PostCall. Reordering these steps breaks the
        // handshake with the native layer.
        IntPtr proc = HalconAPI.PreCall( 2273 );
        HalconAPI.Store(proc, 0, memoryBlocks1);
        HalconAPI.Store(proc, 1, memoryBlocks2);
        // Only one control output exists, so only output slot 0 is initialised. Each loaded output
        // needs its own InitOCT with the same index.
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        // Input tuples may be pinned while native code reads them, so unpinning has to wait until
        // CallProcedure has returned. Unpinning earlier could let the garbage collector move data
        // the operator is still using.
        HalconAPI.UnpinTuple(memoryBlocks1);
        HalconAPI.UnpinTuple(memoryBlocks2);
        // Asking for INTEGER makes the result an integer tuple even if the operator hands back a
        // different numeric type. Callers can then test it as a flag of 0 or 1.
        err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isEqual);
        // PostCall comes last because it releases the procedure context and turns a nonzero err
        // into an exception. Nothing may read from proc after this line.
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a Deep Learning `DepthToSpace` layer.
    /// </summary>
    /// <param name="DLLayerInput">Input layer handles or dictionary.</param>
    /// <param name="layerName">Ignored. Set it to `[]`.</param>
    /// <param name="blockSize">Block size. Must be 1 or above.</param>
    /// <param name="mode">Method used to rearrange elements.</param>
    /// <param name="genParamName">Generic input parameter names (deprecated, do not use).</param>
    /// <param name="genParamValue">Generic input parameter values (deprecated, do not use).</param>
    /// <param name="DLLayerDepthToSpace">Output layer handle or dictionary.</param>
    public static void CreateDlLayerDepthToSpace(HTuple DLLayerInput, HTuple layerName, 
        HTuple blockSize, HTuple mode, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerDepthToSpace)
    {
        IntPtr proc = HalconAPI.PreCall( 2274 );
        HalconAPI.Store(proc, 0, DLLayerInput);
        // The layer name is stored even though it is ignored, because every control slot the
        // operator declares must be filled in order.
        HalconAPI.Store(proc, 1, layerName);
        HalconAPI.Store(proc, 2, blockSize);
        HalconAPI.Store(proc, 3, mode);
        // The generic parameters still take slots 4 and 5. Dropping them would shift nothing, but
        // the operator expects six control inputs.
        HalconAPI.Store(proc, 4, genParamName);
        HalconAPI.Store(proc, 5, genParamValue);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(DLLayerInput);
        HalconAPI.UnpinTuple(layerName);
        HalconAPI.UnpinTuple(blockSize);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        err = HTuple.LoadNew(proc, 0, err, out DLLayerDepthToSpace);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a Deep Learning `Identity` layer.
    /// </summary>
    /// <param name="DLLayerInput">Input layer handles or dictionary.</param>
    /// <param name="layerName">Ignored. Set it to `[]`.</param>
    /// <param name="genParamName">Generic input parameter names (deprecated, do not use).</param>
    /// <param name="genParamValue">Generic input parameter values (deprecated, do not use).</param>
    /// <param name="DLLayerIdentity">Output layer handle or dictionary.</param>
    public static void CreateDlLayerIdentity(HTuple DLLayerInput, HTuple layerName, 
        HTuple genParamName, HTuple genParamValue, out HTuple DLLayerIdentity)
    {
        IntPtr proc = HalconAPI.PreCall( 2275 );
        HalconAPI.Store(proc, 0, DLLayerInput);
        // Layer name and generic parameters are stored positionally after the input layer,
        // matching the operator's four control inputs.
        HalconAPI.Store(proc, 1, layerName);
        HalconAPI.Store(proc, 2, genParamName);
        HalconAPI.Store(proc, 3, genParamValue);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(DLLayerInput);
        HalconAPI.UnpinTuple(layerName);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        err = HTuple.LoadNew(proc, 0, err, out DLLayerIdentity);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a `MemoryBlock` handle for an existing, already allocated memory region.
    /// </summary>
    /// <param name="pointer">Pointer to the first byte of the block.</param>
    /// <param name="size">Size of the memory block.</param>
    /// <param name="freeFunction">Function for release of the memory after execution of `clear_all_mem_block`.</param>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    public static void CreateMemoryBlockExtern(HTuple pointer, HTuple size, HTuple freeFunction, out HTuple memoryBlockHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2276 );
        // The pointer is stored as a plain value. The wrapper neither copies nor frees the memory,
        // so the caller's region must stay valid for as long as the returned handle uses it.
        HalconAPI.Store(proc, 0, pointer);
        HalconAPI.Store(proc, 1, size);
        // The free function decides who releases the external memory later. This wrapper only
        // passes it on.
        HalconAPI.Store(proc, 2, freeFunction);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(pointer);
        HalconAPI.UnpinTuple(size);
        HalconAPI.UnpinTuple(freeFunction);
        err = HTuple.LoadNew(proc, 0, err, out memoryBlockHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Copy an existing, already allocated memory region into a `MemoryBlock` handle.
    /// </summary>
    /// <param name="pointer">Pointer to the first byte of the block.</param>
    /// <param name="size">Size of the memory block.</param>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    public static void CreateMemoryBlockExternCopy(HTuple pointer, HTuple size, out HTuple memoryBlockHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2277 );
        // Unlike the extern variant, no free function is passed here, since the operator copies
        // the bytes into a block it owns.
        HalconAPI.Store(proc, 0, pointer);
        HalconAPI.Store(proc, 1, size);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(pointer);
        HalconAPI.UnpinTuple(size);
        err = HTuple.LoadNew(proc, 0, err, out memoryBlockHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Decrypt a `EncryptedItem` handle into a `SerializedItem` handle.
    /// </summary>
    /// <param name="encryptedItemHandle">Handle of the encrypted item to be decrypted.</param>
    /// <param name="decryptionParam">Parameter required to decrypt the item. Must be `\"password\"`, followed by the password used at time of encryption.</param>
    /// <param name="serializedItemHandle">Handle for the serialized item.</param>
    public static void DecryptSerializedItem(HTuple encryptedItemHandle, HTuple decryptionParam, out HTuple serializedItemHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2278 );
        HalconAPI.Store(proc, 0, encryptedItemHandle);
        // The parameter tuple is passed through unchanged. Per the doc comment it holds the word
        // password and then the password string, in that order.
        HalconAPI.Store(proc, 1, decryptionParam);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(encryptedItemHandle);
        HalconAPI.UnpinTuple(decryptionParam);
        err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Encrypt a `SerializedItem` handle into a `EncryptedItem` handle.
    /// </summary>
    /// <param name="serializedItemHandle">Handle of the serialized item to be encrypted.</param>
    /// <param name="encryptionParam">Parameter required to encrypt the item. Must be `\"password\"`, followed by the password to be used for encryption.</param>
    /// <param name="encryptedItemHandle">Handle for the encrypted item.</param>
    public static void EncryptSerializedItem(HTuple serializedItemHandle, HTuple encryptionParam, out HTuple encryptedItemHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2279 );
        HalconAPI.Store(proc, 0, serializedItemHandle);
        // The password given here must match the one later passed to DecryptSerializedItem, or the
        // item cannot be recovered.
        HalconAPI.Store(proc, 1, encryptionParam);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(serializedItemHandle);
        HalconAPI.UnpinTuple(encryptionParam);
        err = HTuple.LoadNew(proc, 0, err, out encryptedItemHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Get the location and the size of the memory block of a `MemoryBlock` handle.
    /// </summary>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    /// <param name="pointer">Pointer to the first byte of the block.</param>
    /// <param name="size">Size of the memory block.</param>
    public static void GetMemoryBlockPtr(HTuple memoryBlockHandle, out HTuple pointer, out HTuple size)
    {
        IntPtr proc = HalconAPI.PreCall( 2280 );
        HalconAPI.Store(proc, 0, memoryBlockHandle);
        HalconAPI.InitOCT(proc,0);
        // Both control outputs need their slots prepared before the call. Slot 0 receives the
        // pointer and slot 1 the size.
        HalconAPI.InitOCT(proc,1);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(memoryBlockHandle);
        // The pointer is loaded as an integer so the raw address survives the trip into a tuple.
        // It is only meaningful while the memory block handle stays alive.
        err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out pointer);
        // Each LoadNew takes the error from the step before it. A failure in the call or in the
        // first load is passed on to PostCall rather than lost, and the second output is still
        // assigned so the out parameter is always set.
        err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out size);
        HalconAPI.PostCall(proc, err);
        return;
    }
    /// <summary>
    /// Convert an image into a `MemoryBlock` of the given image format.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    /// <param name="format">Format of the memory block.</param>
    /// <param name="fillColor">Color of the missing channels (verbosity: `\"advanced\"`).</param>
    public static void ImageToMemoryBlock(HObject image, HTuple format, HTuple fillColor, out HTuple memoryBlockHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2281 );
        // Image objects and control tuples use separate parameter numbering. Input objects count
        // from 1, control tuples from 0, so this image and the fillColor tuple below can both use
        // index 1 without overwriting each other.
        HalconAPI.Store(proc, 1, image);
        // The format goes into control slot 0 and fillColor into control slot 1. The operator
        // reads its control inputs by position, so swapping these indices swaps the meaning of the
        // two tuples.
        HalconAPI.Store(proc, 0, format);
        HalconAPI.Store(proc, 1, fillColor);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(format);
        HalconAPI.UnpinTuple(fillColor);
        err = HTuple.LoadNew(proc, 0, err, out memoryBlockHandle);
        HalconAPI.PostCall(proc, err);
        // The managed image must stay reachable until PostCall has run. Otherwise the collector
        // could finalize it and free the native object while the operator is still reading it.
        GC.KeepAlive(image);
        return;
    }

    /// <summary>
    /// Create an image from a defined memory area.
    /// </summary>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    /// <param name="image">Output image.</param>
    public static void MemoryBlockToImage(out HObject image, HTuple memoryBlockHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2282 );
        HalconAPI.Store(proc, 0, memoryBlockHandle);
        // Only an iconic output is produced, so output object slot 1 is prepared and no control
        // output slot is needed.
        HalconAPI.InitOCT(proc,1);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(memoryBlockHandle);
        // Output objects also count from 1, matching the InitOCT(proc,1) above. Passing err in
        // lets LoadNew skip reading the output if the call already failed.
        err = HObject.LoadNew(proc, 1, err, out image);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Read an `EncryptedItem` from a file.
    /// </summary>
    /// <param name="fileName">Name of the encrypted item file.</param>
    /// <param name="encryptedItemHandle">Handle of the encrypted item.</param>
    public static void ReadEncryptedItem(HTuple fileName, out HTuple encryptedItemHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2283 );
        HalconAPI.Store(proc, 0, fileName);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(fileName);
        err = HTuple.LoadNew(proc, 0, err, out encryptedItemHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Read a `MemoryBlock` from a file.
    /// </summary>
    /// <param name="fileName">Name of the memory block file.</param>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    public static void ReadMemoryBlock(HTuple fileName, out HTuple memoryBlockHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2284 );
        HalconAPI.Store(proc, 0, fileName);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(fileName);
        err = HTuple.LoadNew(proc, 0, err, out memoryBlockHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Return numerical constants.
    /// </summary>
    /// <param name="name">Name of the constants.</param>
    /// <param name="value">Value of the constants.</param>
    public static void TupleConstant(HTuple name, out HTuple value)
    {
        IntPtr proc = HalconAPI.PreCall( 2285 );
        // The constant name is the only input, and the value comes back in whatever type the
        // operator returns.
        HalconAPI.Store(proc, 0, name);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(name);
        err = HTuple.LoadNew(proc, 0, err, out value);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Check if the elements of a tuple are `NaN` (not a number).
    /// </summary>
    /// <param name="t">Tuple of values.</param>
    /// <param name="isNaN">Tuple of results (`true`: value `NaN`).</param>
    public static void TupleIsNanElem(HTuple t, out HTuple isNaN)
    {
        IntPtr proc = HalconAPI.PreCall( 2286 );
        HalconAPI.Store(proc, 0, t);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(t);
        // Results are forced to integers, so each element is 0 or 1, one per input element in the
        // same order.
        err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isNaN);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Write an `EncryptedItem` to a file.
    /// </summary>
    /// <param name="encryptedItemHandle">Handle of the encrypted item.</param>
    /// <param name="fileName">Name of the encrypted item file.</param>
    public static void WriteEncryptedItem(HTuple encryptedItemHandle, HTuple fileName)
    {
        IntPtr proc = HalconAPI.PreCall( 2287 );
        HalconAPI.Store(proc, 0, encryptedItemHandle);
        HalconAPI.Store(proc, 1, fileName);
        // This operator returns nothing, so no output slot is initialised and the error from the
        // call goes straight to PostCall.
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(encryptedItemHandle);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Write a `MemoryBlock` to a file.
    /// </summary>
    /// <param name="memoryBlockHandle">Handle of the memory block.</param>
    /// <param name="fileName">Name of the memory block file.</param>
    public static void WriteMemoryBlock(HTuple memoryBlockHandle, HTuple fileName)
    {
        IntPtr proc = HalconAPI.PreCall( 2288 );
        HalconAPI.Store(proc, 0, memoryBlockHandle);
        HalconAPI.Store(proc, 1, fileName);
        // There are no outputs to load, so err from the call is the only status PostCall sees.
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(memoryBlockHandle);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(proc, err);
        return;
    }
    /// <summary>
    /// Extend an image by a border.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageBorder">Image with border.</param>
    /// <param name="size">Size or extension for the image.</param>
    /// <param name="value">Value of the border.</param>
    public static void AddImageBorder(HObject image, out HObject imageBorder, HTuple size, 
        HTuple value)
    {
        IntPtr proc = HalconAPI.PreCall( 2289 );
        // The image goes into input object slot 1, while size and value use control slots 0 and 1.
        // These are separate numberings, so the repeated index 1 does not collide.
        HalconAPI.Store(proc, 1, image);
        HalconAPI.Store(proc, 0, size);
        HalconAPI.Store(proc, 1, value);
        HalconAPI.InitOCT(proc,1);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(size);
        HalconAPI.UnpinTuple(value);
        err = HObject.LoadNew(proc, 1, err, out imageBorder);
        HalconAPI.PostCall(proc, err);
        // Keeps the input image alive until the native call and PostCall have both finished with
        // it.
        GC.KeepAlive(image);
        return;
    }

    /// <summary>
    /// Apply a Deep Counting model on an image to count objects.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    /// <param name="count">Number of detected objects.</param>
    /// <param name="deepCountingResult">Dictionary with the main results of the inference.</param>
    public static void ApplyDeepCountingModel(HObject image, HTuple deepCountingHandle, 
        out HTuple count, out HTuple deepCountingResult)
    {
        IntPtr proc = HalconAPI.PreCall( 2290 );
        // The image uses object slot 1 and the model handle control slot 0, following the separate
        // numbering for objects and tuples.
        HalconAPI.Store(proc, 1, image);
        HalconAPI.Store(proc, 0, deepCountingHandle);
        HalconAPI.InitOCT(proc,0);
        HalconAPI.InitOCT(proc,1);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(deepCountingHandle);
        // The count is loaded as an integer, and the error is chained into loading the result
        // dictionary from control slot 1.
        err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out count);
        err = HTuple.LoadNew(proc, 1, err, out deepCountingResult);
        HalconAPI.PostCall(proc, err);
        GC.KeepAlive(image);
        return;
    }

    /// <summary>
    /// Create a Deep Counting model.
    /// </summary>
    /// <param name="genParamName">Generic parameter names.</param>
    /// <param name="genParamValue">Generic parameter values.</param>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    public static void CreateDeepCountingModel(HTuple genParamName, HTuple genParamValue, 
        out HTuple deepCountingHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2291 );
        // Names and values are paired by position, so both tuples should list their entries in the
        // same order.
        HalconAPI.Store(proc, 0, genParamName);
        HalconAPI.Store(proc, 1, genParamValue);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        err = HTuple.LoadNew(proc, 0, err, out deepCountingHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a Deep Learning `Matmul` (matrix multiplication) layer.
    /// </summary>
    /// <param name="DLLayerA">Input layer handle or dictionary.</param>
    /// <param name="DLLayerB">Input layer handle or dictionary.</param>
    /// <param name="layerName">Ignored. Set it to `[]`.</param>
    /// <param name="genParamName">Generic input parameter names (deprecated, do not use).</param>
    /// <param name="genParamValue">Generic input parameter values (deprecated, do not use).</param>
    /// <param name="DLLayerMatMul">Output layer handle or dictionary.</param>
    public static void CreateDlLayerMatmul(HTuple DLLayerA, HTuple DLLayerB, HTuple layerName, 
        HTuple genParamName, HTuple genParamValue, out HTuple DLLayerMatMul)
    {
        IntPtr proc = HalconAPI.PreCall( 2292 );
        // The two input layers go into slots 0 and 1. Their order matters, since matrix
        // multiplication is not commutative.
        HalconAPI.Store(proc, 0, DLLayerA);
        HalconAPI.Store(proc, 1, DLLayerB);
        HalconAPI.Store(proc, 2, layerName);
        HalconAPI.Store(proc, 3, genParamName);
        HalconAPI.Store(proc, 4, genParamValue);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(DLLayerA);
        HalconAPI.UnpinTuple(DLLayerB);
        HalconAPI.UnpinTuple(layerName);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        err = HTuple.LoadNew(proc, 0, err, out DLLayerMatMul);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Return parameters of the Deep Counting model.
    /// </summary>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    /// <param name="genParamName">Generic parameter names.</param>
    /// <param name="genParamValue">Generic parameter values.</param>
    public static void GetDeepCountingModelParam(HTuple deepCountingHandle, HTuple genParamName, 
        out HTuple genParamValue)
    {
        IntPtr proc = HalconAPI.PreCall( 2293 );
        // The handle comes first and the names of the parameters to query second. The values come
        // back from output slot 0.
        HalconAPI.Store(proc, 0, deepCountingHandle);
        HalconAPI.Store(proc, 1, genParamName);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(deepCountingHandle);
        HalconAPI.UnpinTuple(genParamName);
        err = HTuple.LoadNew(proc, 0, err, out genParamValue);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Optimize the Deep Counting model for one or several templates.
    /// </summary>
    /// <param name="templates">Input templates.</param>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    public static void PrepareDeepCountingModel(HObject templates, HTuple deepCountingHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2294 );
        // The templates are passed as an iconic input. The model handle is changed in place and
        // nothing is returned.
        HalconAPI.Store(proc, 1, templates);
        HalconAPI.Store(proc, 0, deepCountingHandle);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(deepCountingHandle);
        HalconAPI.PostCall(proc, err);
        // The templates must outlive the native call, so they are kept reachable until after
        // PostCall.
        GC.KeepAlive(templates);
        return;
    }

    /// <summary>
    /// Read a Deep Counting model from a file.
    /// </summary>
    /// <param name="fileName">Absolute file name.</param>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    public static void ReadDeepCountingModel(HTuple fileName, out HTuple deepCountingHandle)
    {
        IntPtr proc = HalconAPI.PreCall( 2295 );
        HalconAPI.Store(proc, 0, fileName);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(fileName);
        err = HTuple.LoadNew(proc, 0, err, out deepCountingHandle);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Set parameters of the Deep Counting model.
    /// </summary>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    /// <param name="genParamName">Generic parameter names.</param>
    /// <param name="genParamValue">Generic parameter values.</param>
    public static void SetDeepCountingModelParam(HTuple deepCountingHandle, HTuple genParamName, 
        HTuple genParamValue)
    {
        IntPtr proc = HalconAPI.PreCall( 2296 );
        // Names in slot 1 pair with values in slot 2 by position. The model is changed in place.
        HalconAPI.Store(proc, 0, deepCountingHandle);
        HalconAPI.Store(proc, 1, genParamName);
        HalconAPI.Store(proc, 2, genParamValue);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(deepCountingHandle);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Write a Deep Counting model to a file.
    /// </summary>
    /// <param name="deepCountingHandle">Handle of the Deep Counting model.</param>
    /// <param name="fileName">Absolute file name.</param>
    public static void WriteDeepCountingModel(HTuple deepCountingHandle, HTuple fileName)
    {
        IntPtr proc = HalconAPI.PreCall( 2297 );
        // The handle comes before the file name. The operator writes the file and returns only a
        // status.
        HalconAPI.Store(proc, 0, deepCountingHandle);
        HalconAPI.Store(proc, 1, fileName);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(deepCountingHandle);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a Deep Learning `Reduce` layer.
    /// </summary>
    /// <param name="DLLayerInput">Input layer handles or dictionary.</param>
    /// <param name="layerName">Ignored. Set it to `[]`.</param>
    /// <param name="operation">Reduction operation.</param>
    /// <param name="axes">Axes to reduce. Specifying `all` will reduce all axes. Axes to keep must have extent 1 for non `sum` operations.</param>
    /// <param name="genParamName">Generic input parameter names (deprecated, do not use).</param>
    /// <param name="genParamValue">Generic input parameter values (deprecated, do not use).</param>
    /// <param name="DLLayerReduce">Output layer handle or dictionary.</param>
    public static void CreateDlLayerReduce(HTuple DLLayerInput, HTuple layerName, 
        HTuple operation, HTuple axes, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerReduce)
    {
        IntPtr proc = HalconAPI.PreCall( 2298 );
        HalconAPI.Store(proc, 0, DLLayerInput);
        HalconAPI.Store(proc, 1, layerName);
        HalconAPI.Store(proc, 2, operation);
        // Axes follow the operation in slot 3. The doc comment notes that for anything other than
        // sum, the axes kept must have extent 1.
        HalconAPI.Store(proc, 3, axes);
        HalconAPI.Store(proc, 4, genParamName);
        HalconAPI.Store(proc, 5, genParamValue);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(DLLayerInput);
        HalconAPI.UnpinTuple(layerName);
        HalconAPI.UnpinTuple(operation);
        HalconAPI.UnpinTuple(axes);
        HalconAPI.UnpinTuple(genParamName);
        HalconAPI.UnpinTuple(genParamValue);
        err = HTuple.LoadNew(proc, 0, err, out DLLayerReduce);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Get the 3D object model from a structured light model by combining all partial 
    /// 3D object models.
    /// </summary>
    /// <param name="structuredLightModel">Structured light model.</param>
    /// <param name="objectModel3D">3D object model of the scene.</param>
    public static void ReconstructSurfaceStructuredLight(HTuple structuredLightModel, 
        out HTuple objectModel3D)
    {
        IntPtr proc = HalconAPI.PreCall( 2299 );
        // The model handle is the only input. The reconstructed 3D object model comes back as a
        // new handle in output slot 0.
        HalconAPI.Store(proc, 0, structuredLightModel);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(structuredLightModel);
        err = HTuple.LoadNew(proc, 0, err, out objectModel3D);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Clip a contour outside of a region.
    /// </summary>
    /// <param name="region">Clip region.</param>
    /// <param name="contour">Input contours.</param>
    /// <param name="mode">Processing mode.</param>
    /// <param name="contourIntersection">Part of the input contours inside or outside of the region.</param>
    public static void IntersectionRegionContourXld(HObject region, HObject contour, 
        out HObject contourIntersection, HTuple mode)
    {
        IntPtr proc = HalconAPI.PreCall( 2300 );
        // The region takes object slot 1 and the contour object slot 2. The operator tells clip
        // region and contours apart by this order, so swapping the indices swaps their roles.
        HalconAPI.Store(proc, 1, region);
        HalconAPI.Store(proc, 2, contour);
        HalconAPI.Store(proc, 0, mode);
        HalconAPI.InitOCT(proc,1);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(mode);
        // The result object is read from output object slot 1, the only one initialised above.
        err = HObject.LoadNew(proc, 1, err, out contourIntersection);
        HalconAPI.PostCall(proc, err);
        // Both input objects are kept reachable until PostCall, because the native call reads from
        // each of them.
        GC.KeepAlive(region);
        GC.KeepAlive(contour);
        return;
    }

    /// <summary>
    /// Create a tuple by repeating the tuple given in the parameter `Tuple` as often as specified 
    /// by `Num`.
    /// </summary>
    /// <param name="tuple">Tuple to repeat.</param>
    /// <param name="num">Number of repetitions of a tuple.</param>
    /// <param name="result">Tuple by concatenation of the repeated tuple.</param>
    public static void TupleRepeat(HTuple tuple, HTuple num, out HTuple result)
    {
        IntPtr proc = HalconAPI.PreCall( 2301 );
        HalconAPI.Store(proc, 0, tuple);
        // The repeat count goes in slot 1. The result is the whole tuple repeated back to back.
        // For example, tuple [1,2] with num 2 gives [1,2,1,2].
        HalconAPI.Store(proc, 1, num);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(tuple);
        HalconAPI.UnpinTuple(num);
        err = HTuple.LoadNew(proc, 0, err, out result);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Create a tuple of length `m`*`n` by repeating each element of the input tuple  `n` times iteratively. Depending on the element type of the input tuple, the output tuple contains integers, real numbers, or strings.
    /// </summary>
    /// <param name="tuple">Tuple to be extended.</param>
    /// <param name="num">Number of times each element is to be repeated.</param>
    /// <param name="result">Extended tuple.</param>
    public static void TupleRepeatElem(HTuple tuple, HTuple num, out HTuple result)
    {
        IntPtr proc = HalconAPI.PreCall( 2302 );
        HalconAPI.Store(proc, 0, tuple);
        // Each element is repeated in place, not the whole tuple. For example, [1,2] with num 2
        // gives [1,1,2,2].
        HalconAPI.Store(proc, 1, num);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(tuple);
        HalconAPI.UnpinTuple(num);
        err = HTuple.LoadNew(proc, 0, err, out result);
        HalconAPI.PostCall(proc, err);
        return;
    }

    /// <summary>
    /// Replace parts of the input string.
    /// </summary>
    /// <param name="stringVal">Input string.</param>
    /// <param name="before">Input sub-string of `StringVal` to be replaced.</param>
    /// <param name="after">Result sub-string to replace `Before`.</param>
    /// <param name="replaced">Modified string.</param>
    public static void TupleStrReplace(HTuple stringVal, HTuple before, HTuple after, 
        out HTuple replaced)
    {
        IntPtr proc = HalconAPI.PreCall( 2303 );
        // The input string, search text and replacement go into slots 0, 1 and 2 in that order.
        // Swapping before and after reverses the replacement.
        HalconAPI.Store(proc, 0, stringVal);
        HalconAPI.Store(proc, 1, before);
        HalconAPI.Store(proc, 2, after);
        HalconAPI.InitOCT(proc,0);
        int err = HalconAPI.CallProcedure(proc);
        HalconAPI.UnpinTuple(stringVal);
        HalconAPI.UnpinTuple(before);
        HalconAPI.UnpinTuple(after);
        err = HTuple.LoadNew(proc, 0, err, out replaced);
        HalconAPI.PostCall(proc, err);
        return;
    }

  }
}
