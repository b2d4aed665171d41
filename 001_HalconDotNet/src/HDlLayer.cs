/*
 * Wraps native deep-learning layer handles. Each method opens a native call, stores its inputs by
 * position, runs the operator and unpins any pinned tuple inputs. It then reads the output handles
 * or tuples and closes the call with the accumulated status. Most builders are instance methods
 * that pass this layer's handle as input 0 and return a new HDlLayer; CreateDlLayerInput and the
 * void GetDlModelLayer instead dispose this object and reload it in place. Static helpers reach
 * layers through an HDlModel handle, and each pair of overloads differs only in whether the same
 * positions take tuples or single scalar values.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
#pragma warning disable 1591

namespace HalconDotNet
{
  /// <summary>
  /// Handle wrapper for layers. Constructors that receive an existing handle check its semantic
  /// type, while every result of a native call is wrapped through LoadNew or written into this
  /// object by Load.
  /// </summary>
  public class HDlLayer : HHandle
  {
    /// <summary>
    /// Creates a wrapper that holds the undefined handle and runs no type check. LoadNew uses this
    /// form and then fills the object with Load.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public HDlLayer() : base(HHandleBase.UNDEF)
    {
    }
    /// <summary>
    /// Wraps a raw native handle and then checks its semantic type against the layer type through
    /// AssertSemType.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public HDlLayer(IntPtr handle) : base(handle)
    {
      AssertSemType();
    }
    /// <summary>
    /// Wraps the handle of an existing HHandle and applies the same layer type check as the pointer
    /// constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public HDlLayer(HHandle handle) : base(handle)
    {
      AssertSemType();
    }



    /// <summary>
    /// Binds the base-class type check to the one type string that the constructors of this class
    /// test against.
    /// </summary>
    private void AssertSemType()
    {
      AssertSemType("dl_layer");
    }

    /// <summary>
    /// Creates an empty wrapper and loads output slot parIndex of proc into it. The incoming err is
    /// handed to Load and Load's result is returned, so the status threads through successive loads
    /// of one call.
    /// </summary>
    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HDlLayer obj)
    {
      obj = new HDlLayer(HHandleBase.UNDEF);
      return obj.Load(proc, parIndex, err);
    }

    /// <summary>
    /// Array variant used when an output slot may hold several handles. It loads the slot as a
    /// tuple and wraps each element in its own HDlLayer, so a tuple of three handles yields an
    /// array of three wrappers and an empty tuple yields an empty array.
    /// </summary>
    internal static int LoadNew(IntPtr proc, int parIndex, int err, out HDlLayer[] obj)
    {
      HTuple tuple;
      // The status from this tuple load is what the method returns; the loop below does not change
      // it.
      err = HTuple.LoadNew(proc, parIndex, err, out tuple);
      // The array is sized from the tuple, so its length always equals the number of handles the
      // native call produced in that slot.
      obj = new HDlLayer[tuple.Length];
      for (int i = 0; i < tuple.Length; i++)
      {
        // The element field that holds the handle depends on the global handle mode. Legacy mode
        // reads the raw pointer, and otherwise the element's handle object is cast to a pointer.
        if (HalconAPI.IsLegacyHandleMode())
        {
          obj[i] = new HDlLayer(tuple[i].IP);
        }
        else
        {
          obj[i] = new HDlLayer((IntPtr)(HHandleBase)tuple[i].H);
        }
      }
      // The temporary tuple is released after every element has been wrapped.
      tuple.Dispose();
      return err;
    }
  /// <summary>
  /// Builds an input layer directly into this new wrapper, using the same operator and argument
  /// positions as CreateDlLayerInput. It omits that method's Dispose step because a fresh object
  /// has no earlier handle. Inputs occupy positions 0 to 3 and the result comes from output slot 0.
  /// </summary>
  public HDlLayer(string layerName, HTuple shape, HTuple genParamName, HTuple genParamValue)
  {
    // PreCall opens the native call for this operator. Each Store below writes one input position,
    // and the positions must follow the operator's parameter order.
    IntPtr proc = HalconAPI.PreCall(2224);
    HalconAPI.StoreS(proc, 0, layerName);
    HalconAPI.Store(proc, 1, shape);
    HalconAPI.Store(proc, 2, genParamName);
    HalconAPI.Store(proc, 3, genParamValue);
    // InitOCT prepares output slot 0 before the call so that Load can read the result from it
    // afterwards.
    HalconAPI.InitOCT(proc,0);
    // The status returned here is carried through Load and finally handed to PostCall.
    int err = HalconAPI.CallProcedure(proc);
    // Tuple inputs are unpinned only after CallProcedure has returned, because the native side
    // reads their data during the call.
    HalconAPI.UnpinTuple(shape);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    // Load writes the returned handle into this object itself; passing err in keeps the status of
    // the call.
    err = Load(proc, 0, err);
    // PostCall closes the call context with the final status.
    HalconAPI.PostCall(proc, err);
    // KeepAlive keeps this wrapper reachable until the native work is finished, so garbage
    // collection cannot finalize it while its handle is in use.
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Same operator as the tuple constructor, but the generic parameter name and value are single
  /// strings written with StoreS. Only shape is still a tuple, so it is the one input unpinned.
  /// </summary>
  public HDlLayer(string layerName, HTuple shape, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2224);
    HalconAPI.StoreS(proc, 0, layerName);
    HalconAPI.Store(proc, 1, shape);
    HalconAPI.StoreS(proc, 2, genParamName);
    HalconAPI.StoreS(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(shape);
    err = Load(proc, 0, err);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Adds an activation layer fed by this layer. This object's handle goes in as input 0, and a new
  /// wrapper for output slot 0 is returned while this object keeps its own handle.
  /// </summary>
  public HDlLayer CreateDlLayerActivation(string layerName, string activationType, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2215);
    // this.Store passes this object's handle as the input layer at position 0.
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, activationType);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    // Only genParamName and genParamValue were stored as tuples here, so they are the only inputs
    // unpinned.
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerActivation;
    // LoadNew wraps output slot 0 in a fresh HDlLayer instead of overwriting this one, which is
    // how every builder that returns a layer gets its result.
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerActivation);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerActivation;
  }
  /// <summary>
  /// Single-string overload of the activation builder. StoreS writes each string directly, so no
  /// tuple is pinned and nothing is unpinned after the call.
  /// </summary>
  public HDlLayer CreateDlLayerActivation(string layerName, string activationType, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2215);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, activationType);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerActivation;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerActivation);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerActivation;
  }
  /// <summary>
  /// Batch-normalization builder. Momentum is a tuple at position 2 so that either a number or a
  /// string can be passed there, while epsilon is written as a double at position 3 and activation
  /// as a string at position 4.
  /// </summary>
  public HDlLayer CreateDlLayerBatchNormalization(string layerName, HTuple momentum, double epsilon, string activation, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2216);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, momentum);
    HalconAPI.StoreD(proc, 3, epsilon);
    HalconAPI.StoreS(proc, 4, activation);
    HalconAPI.Store(proc, 5, genParamName);
    HalconAPI.Store(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    // Momentum and the two generic parameter tuples are the three inputs pinned by Store, so all
    // three are unpinned here.
    HalconAPI.UnpinTuple(momentum);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerBatchNormalization;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerBatchNormalization);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerBatchNormalization;
  }
  /// <summary>
  /// String overload: momentum goes in as text at position 2, and the generic parameters are single
  /// strings, so no tuple is pinned.
  /// </summary>
  public HDlLayer CreateDlLayerBatchNormalization(string layerName, string momentum, double epsilon, string activation, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2216);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, momentum);
    HalconAPI.StoreD(proc, 3, epsilon);
    HalconAPI.StoreS(proc, 4, activation);
    HalconAPI.StoreS(proc, 5, genParamName);
    HalconAPI.StoreS(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerBatchNormalization;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerBatchNormalization);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerBatchNormalization;
  }

  /// <summary>
  /// Builds a class-id conversion layer fed by this layer. conversionMode is a string at position
  /// 2, and the generic parameter tuples at 3 and 4 are the only inputs unpinned.
  /// </summary>
  public HDlLayer CreateDlLayerClassIdConversion(string layerName, string conversionMode, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2217);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, conversionMode);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerClassIdConversion;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerClassIdConversion);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerClassIdConversion;
  }
  /// <summary>
  /// Single-string overload of the class-id conversion builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerClassIdConversion(string layerName, string conversionMode, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2217);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, conversionMode);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerClassIdConversion;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerClassIdConversion);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerClassIdConversion;
  }

  /// <summary>
  /// Static builder that takes a list of input layers. ConcatArray merges the handles of
  /// DLLayerInputs into one tuple that goes in as input 0, so three layers give a three-element
  /// tuple at that position.
  /// </summary>
  public static HDlLayer CreateDlLayerConcat(HDlLayer[] DLLayerInputs, string layerName, string axis, 
      HTuple genParamName, HTuple genParamValue)
  {
      // The merged tuple exists only inside this method, so this method unpins it after the call
      // together with the caller's tuples.
      HTuple hv_DLLayerInputs = HHandleBase.ConcatArray(DLLayerInputs);
      IntPtr proc = HalconAPI.PreCall(2218);
      HalconAPI.Store(proc, 0, hv_DLLayerInputs);
      HalconAPI.StoreS(proc, 1, layerName);
      HalconAPI.StoreS(proc, 2, axis);
      HalconAPI.Store(proc, 3, genParamName);
      HalconAPI.Store(proc, 4, genParamValue);
      HalconAPI.InitOCT(proc,0);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(hv_DLLayerInputs);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HDlLayer DLLayerConcat;
      procResult = HDlLayer.LoadNew(proc, 0, procResult, out DLLayerConcat);
      HalconAPI.PostCall(proc, procResult);
      // Keeping the array alive keeps every wrapper it references reachable until the native call
      // has used their handles.
      GC.KeepAlive(DLLayerInputs);
      return DLLayerConcat;
  }
  /// <summary>
  /// Instance form of the concatenation builder. Only this layer's handle is stored at input 0, so
  /// a single layer is passed where the static form passes a list.
  /// </summary>
  public HDlLayer CreateDlLayerConcat(string layerName, string axis, string genParamName, string genParamValue)
  {
      IntPtr proc = HalconAPI.PreCall(2218);
      this.Store(proc, 0);
      HalconAPI.StoreS(proc, 1, layerName);
      HalconAPI.StoreS(proc, 2, axis);
      HalconAPI.StoreS(proc, 3, genParamName);
      HalconAPI.StoreS(proc, 4, genParamValue);
      HalconAPI.InitOCT(proc,0);
      int err = HalconAPI.CallProcedure(proc);
      HDlLayer DLLayerConcat;
      err = HDlLayer.LoadNew(proc, 0, err, out DLLayerConcat);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(this);
      return DLLayerConcat;
  }
  /// <summary>
  /// Convolution builder with eleven inputs. kernelSize, dilation, stride and padding are tuples
  /// that may carry one or several values, while numKernel and groups are single integers at
  /// positions 5 and 6.
  /// </summary>
  public HDlLayer CreateDlLayerConvolution(string layerName, HTuple kernelSize, HTuple dilation, HTuple stride, 
      int numKernel, int groups, HTuple padding, string activation, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2219);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, kernelSize);
    HalconAPI.Store(proc, 3, dilation);
    HalconAPI.Store(proc, 4, stride);
    HalconAPI.StoreI(proc, 5, numKernel);
    HalconAPI.StoreI(proc, 6, groups);
    HalconAPI.Store(proc, 7, padding);
    HalconAPI.StoreS(proc, 8, activation);
    HalconAPI.Store(proc, 9, genParamName);
    HalconAPI.Store(proc, 10, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    // All six tuple inputs stored with Store are released here, after the call has returned.
    HalconAPI.UnpinTuple(kernelSize);
    HalconAPI.UnpinTuple(dilation);
    HalconAPI.UnpinTuple(stride);
    HalconAPI.UnpinTuple(padding);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerConvolution;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerConvolution);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerConvolution;
  }
  /// <summary>
  /// Scalar overload of the convolution builder. Kernel size, dilation and stride become single
  /// integers and padding a single string, so none of these is pinned.
  /// </summary>
  public HDlLayer CreateDlLayerConvolution(string layerName, int kernelSize, int dilation, int stride, int numKernel, 
      int groups, string padding, string activation, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2219);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, kernelSize);
    HalconAPI.StoreI(proc, 3, dilation);
    HalconAPI.StoreI(proc, 4, stride);
    HalconAPI.StoreI(proc, 5, numKernel);
    HalconAPI.StoreI(proc, 6, groups);
    HalconAPI.StoreS(proc, 7, padding);
    HalconAPI.StoreS(proc, 8, activation);
    HalconAPI.StoreS(proc, 9, genParamName);
    HalconAPI.StoreS(proc, 10, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerConvolution;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerConvolution);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerConvolution;
  }

  /// <summary>
  /// Dense-layer builder. numOut goes in as a plain integer at position 2, so only the generic
  /// parameter tuples need unpinning.
  /// </summary>
  public HDlLayer CreateDlLayerDense(string layerName, int numOut, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2220);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, numOut);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerDense;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDense);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDense;
  }
  /// <summary>
  /// Single-string overload of the dense builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerDense(string layerName, int numOut, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2220);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, numOut);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerDense;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDense);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDense;
  }
  /// <summary>
  /// Produces two outputs. Slot 0 is the return value and slot 1 is handed back through
  /// DLLayerDepthMaxValue, and both are loaded as arrays so that either slot can hold more than one
  /// handle.
  /// </summary>
  public HDlLayer[] CreateDlLayerDepthMax(string layerName, string depthMaxMode, HTuple genParamName, HTuple genParamValue, 
      out HDlLayer[] DLLayerDepthMaxValue)
  {
    IntPtr proc = HalconAPI.PreCall(2221);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, depthMaxMode);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    // Both output slots are prepared before the call, one InitOCT for each LoadNew below.
    HalconAPI.InitOCT(proc,1);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer[] DLLayerDepthMax;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDepthMax);
    // The second load receives the status left by the first, so PostCall sees the combined result
    // of the call and both loads.
    err = HDlLayer.LoadNew(proc, 1, err, out DLLayerDepthMaxValue);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDepthMax;
  }
  /// <summary>
  /// Scalar overload of the depth-max builder. It uses the single-handle LoadNew for both slots and
  /// returns one wrapper per slot instead of arrays.
  /// </summary>
  public HDlLayer CreateDlLayerDepthMax(string layerName, string depthMaxMode, string genParamName, 
      string genParamValue, out HDlLayer DLLayerDepthMaxValue)
  {
    IntPtr proc = HalconAPI.PreCall(2221);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, depthMaxMode);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    HalconAPI.InitOCT(proc,1);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerDepthMax;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDepthMax);
    err = HDlLayer.LoadNew(proc, 1, err, out DLLayerDepthMaxValue);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDepthMax;
  }

  /// <summary>
  /// Dropout builder. probability goes in as a double at position 2, and only the generic parameter
  /// tuples at 3 and 4 are unpinned.
  /// </summary>
  public HDlLayer CreateDlLayerDropout(string layerName, double probability, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2222);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreD(proc, 2, probability);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerDropout;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDropout);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDropout;
  }
  /// <summary>
  /// Single-string overload of the dropout builder. The positions match the tuple form, and no
  /// tuple is pinned.
  /// </summary>
  public HDlLayer CreateDlLayerDropout(string layerName, double probability, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2222);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreD(proc, 2, probability);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerDropout;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDropout);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDropout;
  }

  /// <summary>
  /// Static builder over several input layers, with the same handle merging as the static
  /// concatenation. coefficients is a tuple at position 3, so it can carry several values.
  /// </summary>
  public static HDlLayer CreateDlLayerElementwise(HDlLayer[] DLLayerInputs, string layerName, string operation, 
      HTuple coefficients, HTuple genParamName, HTuple genParamValue)
  {
      HTuple hv_DLLayerInputs = HHandleBase.ConcatArray(DLLayerInputs);

      IntPtr proc = HalconAPI.PreCall(2223);
      HalconAPI.Store(proc, 0, hv_DLLayerInputs);
      HalconAPI.StoreS(proc, 1, layerName);
      HalconAPI.StoreS(proc, 2, operation);
      HalconAPI.Store(proc, 3, coefficients);
      HalconAPI.Store(proc, 4, genParamName);
      HalconAPI.Store(proc, 5, genParamValue);
      HalconAPI.InitOCT(proc,0);
      int procResult = HalconAPI.CallProcedure(proc);
      // Four tuples are pinned here: the merged input list, coefficients and the two generic
      // parameter tuples.
      HalconAPI.UnpinTuple(hv_DLLayerInputs);
      HalconAPI.UnpinTuple(coefficients);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HDlLayer DLLayerElementwise;
      procResult = HDlLayer.LoadNew(proc, 0, procResult, out DLLayerElementwise);
      HalconAPI.PostCall(proc, procResult);
      // Keeping the input array alive keeps each referenced layer wrapper reachable across the
      // native call.
      GC.KeepAlive(DLLayerInputs);
      return DLLayerElementwise;
  }
  /// <summary>
  /// Instance form of the elementwise builder. This layer is the only input, and coefficients is a
  /// single double at position 3.
  /// </summary>
  public HDlLayer CreateDlLayerElementwise(string layerName, string operation, double coefficients, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2223);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, operation);
    HalconAPI.StoreD(proc, 3, coefficients);
    HalconAPI.StoreS(proc, 4, genParamName);
    HalconAPI.StoreS(proc, 5, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerElementwise;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerElementwise);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerElementwise;
  }

  /// <summary>
  /// Turns this object into a new input layer. No handle is read from this object; the call takes
  /// only the name, shape and generic parameters, and Load writes the result into this same
  /// wrapper.
  /// </summary>
  public void CreateDlLayerInput(string layerName, HTuple shape, HTuple genParamName, HTuple genParamValue)
  {
    // Disposing first releases the handle this object held before Load writes the new one into it.
    this.Dispose();

    IntPtr proc = HalconAPI.PreCall(2224);
    HalconAPI.StoreS(proc, 0, layerName);
    HalconAPI.Store(proc, 1, shape);
    HalconAPI.Store(proc, 2, genParamName);
    HalconAPI.Store(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    // shape and the two generic parameter tuples were pinned by Store, so all three are released
    // here.
    HalconAPI.UnpinTuple(shape);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    err = Load(proc, 0, err);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
  }
  /// <summary>
  /// Overload of the in-place input builder that takes single-string generic parameters. shape
  /// remains a tuple and is still unpinned.
  /// </summary>
  public void CreateDlLayerInput(string layerName, HTuple shape, string genParamName, string genParamValue)
  {
    this.Dispose();

    IntPtr proc = HalconAPI.PreCall(2224);
    HalconAPI.StoreS(proc, 0, layerName);
    HalconAPI.Store(proc, 1, shape);
    HalconAPI.StoreS(proc, 2, genParamName);
    HalconAPI.StoreS(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(shape);
    err = Load(proc, 0, err);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Cross-entropy loss builder. This layer is input 0, and the target and weights layers go in at
  /// positions 1 and 2; casting them to HHandle selects the handle overload of Store.
  /// </summary>
  public HDlLayer CreateDlLayerLossCrossEntropy(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      string layerName, double lossWeight, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2225);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.StoreS(proc, 3, layerName);
    HalconAPI.StoreD(proc, 4, lossWeight);
    HalconAPI.Store(proc, 5, genParamName);
    HalconAPI.Store(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLossCrossEntropy;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossCrossEntropy);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    // The extra layer arguments are also kept alive, since only their handles reach the native
    // call and their wrappers must stay reachable until it ends.
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    return DLLayerLossCrossEntropy;
  }
  /// <summary>
  /// Single-string overload of the cross-entropy builder. It keeps the same three layer handles
  /// alive and has nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerLossCrossEntropy(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      string layerName, double lossWeight, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2225);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.StoreS(proc, 3, layerName);
    HalconAPI.StoreD(proc, 4, lossWeight);
    HalconAPI.StoreS(proc, 5, genParamName);
    HalconAPI.StoreS(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLossCrossEntropy;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossCrossEntropy);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    return DLLayerLossCrossEntropy;
  }

  /// <summary>
  /// CTC loss builder. It takes three additional layers at positions 1 to 3 and no loss weight, and
  /// every layer argument is kept alive after the call.
  /// </summary>
  public HDlLayer CreateDlLayerLossCtc(HDlLayer DLLayerInputLengths, HDlLayer DLLayerTarget, 
      HDlLayer DLLayerTargetLengths, string layerName, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2226);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerInputLengths);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerTargetLengths);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.Store(proc, 5, genParamName);
    HalconAPI.Store(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLossCtc;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossCtc);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerInputLengths);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerTargetLengths);
    return DLLayerLossCtc;
  }
  /// <summary>
  /// Single-string overload of the CTC builder, with the same layer positions and keep-alives.
  /// </summary>
  public HDlLayer CreateDlLayerLossCtc(HDlLayer DLLayerInputLengths, HDlLayer DLLayerTarget, 
      HDlLayer DLLayerTargetLengths, string layerName, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2226);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerInputLengths);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerTargetLengths);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.StoreS(proc, 5, genParamName);
    HalconAPI.StoreS(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLossCtc;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossCtc);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerInputLengths);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerTargetLengths);
    return DLLayerLossCtc;
  }

  /// <summary>
  /// Distance loss builder, laid out like the cross-entropy builder but with distanceType inserted
  /// at position 4. That shifts lossWeight to position 5 and the generic parameters to 6 and 7.
  /// </summary>
  public HDlLayer CreateDlLayerLossDistance(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      string layerName, string distanceType, 
      double lossWeight, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2227);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.StoreS(proc, 3, layerName);
    HalconAPI.StoreS(proc, 4, distanceType);
    HalconAPI.StoreD(proc, 5, lossWeight);
    HalconAPI.Store(proc, 6, genParamName);
    HalconAPI.Store(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLossDistance;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossDistance);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    return DLLayerLossDistance;
  }
  /// <summary>
  /// Single-string overload of the distance loss builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerLossDistance(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      string layerName, string distanceType, 
      double lossWeight, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2227);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.StoreS(proc, 3, layerName);
    HalconAPI.StoreS(proc, 4, distanceType);
    HalconAPI.StoreD(proc, 5, lossWeight);
    HalconAPI.StoreS(proc, 6, genParamName);
    HalconAPI.StoreS(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLossDistance;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossDistance);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    return DLLayerLossDistance;
  }

  /// <summary>
  /// Focal loss builder with three extra layers at positions 1 to 3. lossWeight, gamma and
  /// classWeights are tuples here, so classWeights can hold several values, and all five tuple
  /// inputs are unpinned after the call.
  /// </summary>
  public HDlLayer CreateDlLayerLossFocal(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      HDlLayer DLLayerNormalization, string layerName, 
      HTuple lossWeight, HTuple gamma, HTuple classWeights, string type, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2228);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerNormalization);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.Store(proc, 5, lossWeight);
    HalconAPI.Store(proc, 6, gamma);
    HalconAPI.Store(proc, 7, classWeights);
    HalconAPI.StoreS(proc, 8, type);
    HalconAPI.Store(proc, 9, genParamName);
    HalconAPI.Store(proc, 10, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(lossWeight);
    HalconAPI.UnpinTuple(gamma);
    HalconAPI.UnpinTuple(classWeights);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLossFocal;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossFocal);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    GC.KeepAlive(DLLayerNormalization);
    return DLLayerLossFocal;
  }
  /// <summary>
  /// Scalar overload of the focal builder. lossWeight, gamma and classWeights each become one
  /// double, so only a single class weight can be passed.
  /// </summary>
  public HDlLayer CreateDlLayerLossFocal(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      HDlLayer DLLayerNormalization, string layerName, 
      double lossWeight, double gamma, double classWeights, string type, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2228);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerNormalization);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.StoreD(proc, 5, lossWeight);
    HalconAPI.StoreD(proc, 6, gamma);
    HalconAPI.StoreD(proc, 7, classWeights);
    HalconAPI.StoreS(proc, 8, type);
    HalconAPI.StoreS(proc, 9, genParamName);
    HalconAPI.StoreS(proc, 10, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLossFocal;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossFocal);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    GC.KeepAlive(DLLayerNormalization);
    return DLLayerLossFocal;
  }

  /// <summary>
  /// Huber loss builder with the same three extra layers as the focal builder. lossWeight and beta
  /// are doubles at positions 5 and 6.
  /// </summary>
  public HDlLayer CreateDlLayerLossHuber(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      HDlLayer DLLayerNormalization, string layerName, double lossWeight, double beta, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2229);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerNormalization);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.StoreD(proc, 5, lossWeight);
    HalconAPI.StoreD(proc, 6, beta);
    HalconAPI.Store(proc, 7, genParamName);
    HalconAPI.Store(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLossHuber;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossHuber);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    GC.KeepAlive(DLLayerNormalization);
    return DLLayerLossHuber;
  }
  /// <summary>
  /// Single-string overload of the Huber builder. All four layer wrappers are kept alive after the
  /// call.
  /// </summary>
  public HDlLayer CreateDlLayerLossHuber(HDlLayer DLLayerTarget, HDlLayer DLLayerWeights, 
      HDlLayer DLLayerNormalization, string layerName, double lossWeight, double beta, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2229);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerTarget);
    HalconAPI.Store(proc, 2, (HHandle)DLLayerWeights);
    HalconAPI.Store(proc, 3, (HHandle)DLLayerNormalization);
    HalconAPI.StoreS(proc, 4, layerName);
    HalconAPI.StoreD(proc, 5, lossWeight);
    HalconAPI.StoreD(proc, 6, beta);
    HalconAPI.StoreS(proc, 7, genParamName);
    HalconAPI.StoreS(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLossHuber;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLossHuber);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerTarget);
    GC.KeepAlive(DLLayerWeights);
    GC.KeepAlive(DLLayerNormalization);
    return DLLayerLossHuber;
  }

  /// <summary>
  /// Local response normalization builder. localSize is an integer at position 2, alpha, beta and k
  /// are doubles at positions 3 to 5, and normRegion is a string at position 6.
  /// </summary>
  public HDlLayer CreateDlLayerLrn(string layerName, int localSize, double alpha, double beta, double k, 
      string normRegion, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2230);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, localSize);
    HalconAPI.StoreD(proc, 3, alpha);
    HalconAPI.StoreD(proc, 4, beta);
    HalconAPI.StoreD(proc, 5, k);
    HalconAPI.StoreS(proc, 6, normRegion);
    HalconAPI.Store(proc, 7, genParamName);
    HalconAPI.Store(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerLrn;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLrn);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerLrn;
  }
  /// <summary>
  /// Single-string overload of the normalization builder, with the same numeric positions and
  /// nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerLrn(string layerName, int localSize, double alpha, double beta, double k, 
      string normRegion, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2230);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, localSize);
    HalconAPI.StoreD(proc, 3, alpha);
    HalconAPI.StoreD(proc, 4, beta);
    HalconAPI.StoreD(proc, 5, k);
    HalconAPI.StoreS(proc, 6, normRegion);
    HalconAPI.StoreS(proc, 7, genParamName);
    HalconAPI.StoreS(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerLrn;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerLrn);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerLrn;
  }

  /// <summary>
  /// Pooling builder. kernelSize, stride and padding are tuples, which together with the generic
  /// parameter tuples makes five pinned inputs to release.
  /// </summary>
  public HDlLayer CreateDlLayerPooling(string layerName, HTuple kernelSize, HTuple stride, HTuple padding, 
      string mode, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2231);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, kernelSize);
    HalconAPI.Store(proc, 3, stride);
    HalconAPI.Store(proc, 4, padding);
    HalconAPI.StoreS(proc, 5, mode);
    HalconAPI.Store(proc, 6, genParamName);
    HalconAPI.Store(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(kernelSize);
    HalconAPI.UnpinTuple(stride);
    HalconAPI.UnpinTuple(padding);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerPooling;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerPooling);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerPooling;
  }
  /// <summary>
  /// Mixed overload of the pooling builder. kernelSize and stride stay tuples and are still
  /// unpinned, while padding, mode and the generic parameters are strings.
  /// </summary>
  public HDlLayer CreateDlLayerPooling(string layerName, HTuple kernelSize, HTuple stride, string padding, 
      string mode, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2231);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, kernelSize);
    HalconAPI.Store(proc, 3, stride);
    HalconAPI.StoreS(proc, 4, padding);
    HalconAPI.StoreS(proc, 5, mode);
    HalconAPI.StoreS(proc, 6, genParamName);
    HalconAPI.StoreS(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(kernelSize);
    HalconAPI.UnpinTuple(stride);
    HDlLayer DLLayerPooling;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerPooling);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerPooling;
  }

  /// <summary>
  /// Reshape builder. shape is a tuple at position 2 in both overloads, so both of them unpin it.
  /// </summary>
  public HDlLayer CreateDlLayerReshape(string layerName, HTuple shape, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2232);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, shape);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(shape);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerReshape;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerReshape);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerReshape;
  }
  /// <summary>
  /// Reshape overload with single-string generic parameters. Only shape is pinned and released
  /// here.
  /// </summary>
  public HDlLayer CreateDlLayerReshape(string layerName, HTuple shape, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2232);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, shape);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(shape);
    HDlLayer DLLayerReshape;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerReshape);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerReshape;
  }

  /// <summary>
  /// Softmax builder. It takes no option besides the name and the generic parameters, so its inputs
  /// run only to position 3.
  /// </summary>
  public HDlLayer CreateDlLayerSoftmax(string layerName, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2233);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, genParamName);
    HalconAPI.Store(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerSoftmax;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerSoftmax);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerSoftmax;
  }
  /// <summary>
  /// Single-string overload of the softmax builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerSoftmax(string layerName, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2233);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, genParamName);
    HalconAPI.StoreS(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerSoftmax;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerSoftmax);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerSoftmax;
  }

  /// <summary>
  /// Transposed-convolution builder. kernelSize, stride, kernelDepth and groups are integers at
  /// positions 2 to 5, and only padding is a tuple; it is unpinned together with the generic
  /// parameters.
  /// </summary>
  public HDlLayer CreateDlLayerTransposedConvolution(string layerName, int kernelSize, int stride, 
      int kernelDepth, int groups, HTuple padding, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2234);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, kernelSize);
    HalconAPI.StoreI(proc, 3, stride);
    HalconAPI.StoreI(proc, 4, kernelDepth);
    HalconAPI.StoreI(proc, 5, groups);
    HalconAPI.Store(proc, 6, padding);
    HalconAPI.Store(proc, 7, genParamName);
    HalconAPI.Store(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(padding);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerTransposedConvolution;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerTransposedConvolution);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerTransposedConvolution;
  }
  /// <summary>
  /// Scalar overload of the transposed-convolution builder. padding is a string here, so no tuple
  /// is pinned.
  /// </summary>
  public HDlLayer CreateDlLayerTransposedConvolution(string layerName, int kernelSize, int stride, 
      int kernelDepth, int groups, string padding, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2234);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, kernelSize);
    HalconAPI.StoreI(proc, 3, stride);
    HalconAPI.StoreI(proc, 4, kernelDepth);
    HalconAPI.StoreI(proc, 5, groups);
    HalconAPI.StoreS(proc, 6, padding);
    HalconAPI.StoreS(proc, 7, genParamName);
    HalconAPI.StoreS(proc, 8, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerTransposedConvolution;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerTransposedConvolution);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerTransposedConvolution;
  }

  /// <summary>
  /// Zoom-by-factor builder. The scale factors are tuples at positions 2 and 3 and are unpinned
  /// after the call, while interpolation and alignCorners are strings.
  /// </summary>
  public HDlLayer CreateDlLayerZoomFactor(string layerName, HTuple scaleWidth, HTuple scaleHeight, 
      string interpolation, string alignCorners, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2235);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, scaleWidth);
    HalconAPI.Store(proc, 3, scaleHeight);
    HalconAPI.StoreS(proc, 4, interpolation);
    HalconAPI.StoreS(proc, 5, alignCorners);
    HalconAPI.Store(proc, 6, genParamName);
    HalconAPI.Store(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(scaleWidth);
    HalconAPI.UnpinTuple(scaleHeight);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerZoomFactor;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomFactor);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerZoomFactor;
  }
  /// <summary>
  /// Scalar overload of the zoom-by-factor builder. The two scale factors go in as doubles through
  /// StoreD.
  /// </summary>
  public HDlLayer CreateDlLayerZoomFactor(string layerName, double scaleWidth, double scaleHeight, 
      string interpolation, string alignCorners, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2235);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreD(proc, 2, scaleWidth);
    HalconAPI.StoreD(proc, 3, scaleHeight);
    HalconAPI.StoreS(proc, 4, interpolation);
    HalconAPI.StoreS(proc, 5, alignCorners);
    HalconAPI.StoreS(proc, 6, genParamName);
    HalconAPI.StoreS(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerZoomFactor;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomFactor);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerZoomFactor;
  }

  /// <summary>
  /// Zoom-to-size builder. The target width and height are single integers at positions 2 and 3.
  /// </summary>
  public HDlLayer CreateDlLayerZoomSize(string layerName, int width, int height, string interpolation, 
      string alignCorners, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2236);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, width);
    HalconAPI.StoreI(proc, 3, height);
    HalconAPI.StoreS(proc, 4, interpolation);
    HalconAPI.StoreS(proc, 5, alignCorners);
    HalconAPI.Store(proc, 6, genParamName);
    HalconAPI.Store(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerZoomSize;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomSize);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerZoomSize;
  }
  /// <summary>
  /// Single-string overload of the zoom-to-size builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerZoomSize(string layerName, int width, int height, string interpolation, 
      string alignCorners, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2236);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, width);
    HalconAPI.StoreI(proc, 3, height);
    HalconAPI.StoreS(proc, 4, interpolation);
    HalconAPI.StoreS(proc, 5, alignCorners);
    HalconAPI.StoreS(proc, 6, genParamName);
    HalconAPI.StoreS(proc, 7, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerZoomSize;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomSize);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerZoomSize;
  }

  /// <summary>
  /// Builds a zoom layer that also takes a reference layer at position 1. That wrapper is kept
  /// alive after the call together with this one.
  /// </summary>
  public HDlLayer CreateDlLayerZoomToLayerSize(HDlLayer DLLayerReference, string layerName, string interpolation, 
      string alignCorners, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2237);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerReference);
    HalconAPI.StoreS(proc, 2, layerName);
    HalconAPI.StoreS(proc, 3, interpolation);
    HalconAPI.StoreS(proc, 4, alignCorners);
    HalconAPI.Store(proc, 5, genParamName);
    HalconAPI.Store(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerZoomToLayerSize;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomToLayerSize);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerReference);
    return DLLayerZoomToLayerSize;
  }
  /// <summary>
  /// Single-string overload of the reference-layer zoom builder, with the same two keep-alives.
  /// </summary>
  public HDlLayer CreateDlLayerZoomToLayerSize(HDlLayer DLLayerReference, string layerName, string interpolation, 
      string alignCorners, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2237);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerReference);
    HalconAPI.StoreS(proc, 2, layerName);
    HalconAPI.StoreS(proc, 3, interpolation);
    HalconAPI.StoreS(proc, 4, alignCorners);
    HalconAPI.StoreS(proc, 5, genParamName);
    HalconAPI.StoreS(proc, 6, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerZoomToLayerSize;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerZoomToLayerSize);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerReference);
    return DLLayerZoomToLayerSize;
  }

  /// <summary>
  /// Reads one named parameter of this layer. The value comes back as a tuple loaded from output
  /// slot 0 and is returned unchanged.
  /// </summary>
  public HTuple GetDlLayerParam(string genParamName)
  {
    IntPtr proc = HalconAPI.PreCall(2241);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, genParamName);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HTuple paramValue;
    // HTuple.LoadNew is used instead of the layer loader because the result is a plain parameter
    // value, not a layer handle.
    err = HTuple.LoadNew(proc, 0, err, out paramValue);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return paramValue;
  }

  /// <summary>
  /// Looks up layers by name through a model handle. layerNames is a tuple, so several names
  /// produce an array of wrappers through the array LoadNew.
  /// </summary>
  public static HDlLayer[] GetDlModelLayer(HDlModel DLModelHandle, HTuple layerNames)
  {
    IntPtr proc = HalconAPI.PreCall(2242);
    HalconAPI.Store(proc, 0, (HHandle)DLModelHandle);
    HalconAPI.Store(proc, 1, layerNames);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(layerNames);
    HDlLayer[] DLLayer;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayer);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(DLModelHandle);
    return DLLayer;
  }
  /// <summary>
  /// Single-name lookup that reloads this object in place. It disposes the current handle and loads
  /// the found layer into this wrapper instead of returning a new one.
  /// </summary>
  public void GetDlModelLayer(HDlModel DLModelHandle, string layerNames)
  {
    this.Dispose();

    IntPtr proc = HalconAPI.PreCall(2242);
    HalconAPI.Store(proc, 0, (HHandle)DLModelHandle);
    HalconAPI.StoreS(proc, 1, layerNames);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    // Load overwrites this object's handle with the layer found in output slot 0.
    err = Load(proc, 0, err);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLModelHandle);
  }

  /// <summary>
  /// Reads one parameter of a named layer through the model handle, so no layer wrapper is needed.
  /// </summary>
  public static HTuple GetDlModelLayerParam(HDlModel DLModelHandle, string layerName, string paramName)
  {
    IntPtr proc = HalconAPI.PreCall(2245);
    HalconAPI.Store(proc, 0, (HHandle)DLModelHandle);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, paramName);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HTuple paramValue;
    err = HTuple.LoadNew(proc, 0, err, out paramValue);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(DLModelHandle);
    return paramValue;
  }

  /// <summary>
  /// Writes a parameter of a named layer through the model handle. The operator has no output, so
  /// no InitOCT runs and nothing is loaded before PostCall.
  /// </summary>
  public static void SetDlModelLayerParam(HDlModel DLModelHandle, string layerName, string paramName, HTuple paramValue)
  {
    IntPtr proc = HalconAPI.PreCall(2251);
    HalconAPI.Store(proc, 0, (HHandle)DLModelHandle);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, paramName);
    HalconAPI.Store(proc, 3, paramValue);
    // The status passes straight from the call to PostCall, because there is no output load in
    // between.
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(paramValue);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(DLModelHandle);
  }
  /// <summary>
  /// Single-string overload of the setter. Every input is a string, so there is no tuple to unpin.
  /// </summary>
  public static void SetDlModelLayerParam(HDlModel DLModelHandle, string layerName, string paramName, string paramValue)
  {
    IntPtr proc = HalconAPI.PreCall(2251);
    HalconAPI.Store(proc, 0, (HHandle)DLModelHandle);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, paramName);
    HalconAPI.StoreS(proc, 3, paramValue);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(DLModelHandle);
  }

  /// <summary>
  /// Permutation builder. permutation is a tuple at position 2 in both overloads and is unpinned in
  /// both.
  /// </summary>
  public HDlLayer CreateDlLayerPermutation(string layerName, HTuple permutation, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2267);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, permutation);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(permutation);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerPermutation;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerPermutation);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerPermutation;
  }
  /// <summary>
  /// Overload of the permutation builder with single-string generic parameters. Only the
  /// permutation tuple is released here.
  /// </summary>
  public HDlLayer CreateDlLayerPermutation(string layerName, HTuple permutation, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2267);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, permutation);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(permutation);
    HDlLayer DLLayerPermutation;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerPermutation);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerPermutation;
  }

  /// <summary>
  /// Depth-to-space builder. blockSize is an integer at position 2 and mode a string at position 3.
  /// </summary>
  public HDlLayer CreateDlLayerDepthToSpace(string layerName, int blockSize, string mode, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2274);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, blockSize);
    HalconAPI.StoreS(proc, 3, mode);
    HalconAPI.Store(proc, 4, genParamName);
    HalconAPI.Store(proc, 5, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerDepthToSpace;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDepthToSpace);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDepthToSpace;
  }
  /// <summary>
  /// Single-string overload of the depth-to-space builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerDepthToSpace(string layerName, int blockSize, string mode, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2274);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreI(proc, 2, blockSize);
    HalconAPI.StoreS(proc, 3, mode);
    HalconAPI.StoreS(proc, 4, genParamName);
    HalconAPI.StoreS(proc, 5, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerDepthToSpace;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerDepthToSpace);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerDepthToSpace;
  }

  /// <summary>
  /// Minimal builder in which only the name and the generic parameters follow this layer's handle.
  /// </summary>
  public HDlLayer CreateDlLayerIdentity(string layerName, HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2275);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.Store(proc, 2, genParamName);
    HalconAPI.Store(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerIdentity;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerIdentity);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerIdentity;
  }
  /// <summary>
  /// Single-string overload of the minimal builder, with nothing to unpin.
  /// </summary>
  public HDlLayer CreateDlLayerIdentity(string layerName, string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2275);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, genParamName);
    HalconAPI.StoreS(proc, 3, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerIdentity;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerIdentity);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerIdentity;
  }

  /// <summary>
  /// Two-operand builder. This layer is input 0 and DLLayerB is input 1, and both wrappers are kept
  /// alive across the call.
  /// </summary>
  public HDlLayer CreateDlLayerMatmul(HDlLayer DLLayerB, string layerName, HTuple genParamName, 
      HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2292);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerB);
    HalconAPI.StoreS(proc, 2, layerName);
    HalconAPI.Store(proc, 3, genParamName);
    HalconAPI.Store(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerMatmul;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerMatmul);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerB);
    return DLLayerMatmul;
  }
  /// <summary>
  /// Single-string overload of the two-operand builder, with the same two keep-alives.
  /// </summary>
  public HDlLayer CreateDlLayerMatmul(HDlLayer DLLayerB, string layerName, string genParamName, 
      string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2292);
    this.Store(proc, 0);
    HalconAPI.Store(proc, 1, (HHandle)DLLayerB);
    HalconAPI.StoreS(proc, 2, layerName);
    HalconAPI.StoreS(proc, 3, genParamName);
    HalconAPI.StoreS(proc, 4, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerMatmul;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerMatmul);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    GC.KeepAlive(DLLayerB);
    return DLLayerMatmul;
  }

  /// <summary>
  /// Reduce builder. axes is a tuple at position 3, so several axes can be passed, and it is
  /// unpinned with the generic parameters.
  /// </summary>
  public HDlLayer CreateDlLayerReduce(string layerName, string operation, HTuple axes, 
      HTuple genParamName, HTuple genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2298);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, operation);
    HalconAPI.Store(proc, 3, axes);
    HalconAPI.Store(proc, 4, genParamName);
    HalconAPI.Store(proc, 5, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HalconAPI.UnpinTuple(axes);
    HalconAPI.UnpinTuple(genParamName);
    HalconAPI.UnpinTuple(genParamValue);
    HDlLayer DLLayerReduce;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerReduce);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerReduce;
  }
  /// <summary>
  /// Scalar overload of the reduce builder. It takes a single axis as an integer at position 3, so
  /// no tuple is pinned.
  /// </summary>
  public HDlLayer CreateDlLayerReduce(string layerName, string operation, int axes, 
      string genParamName, string genParamValue)
  {
    IntPtr proc = HalconAPI.PreCall(2298);
    this.Store(proc, 0);
    HalconAPI.StoreS(proc, 1, layerName);
    HalconAPI.StoreS(proc, 2, operation);
    HalconAPI.StoreI(proc, 3, axes);
    HalconAPI.StoreS(proc, 4, genParamName);
    HalconAPI.StoreS(proc, 5, genParamValue);
    HalconAPI.InitOCT(proc,0);
    int err = HalconAPI.CallProcedure(proc);
    HDlLayer DLLayerReduce;
    err = HDlLayer.LoadNew(proc, 0, err, out DLLayerReduce);
    HalconAPI.PostCall(proc, err);
    GC.KeepAlive(this);
    return DLLayerReduce;
  }
  }
}
#pragma warning restore 1591
