/*
 * Wraps a native handle whose semantic type is "dl_pruning" and forwards each operation to a
 * native procedure. Every wrapper follows one fixed sequence: PreCall opens the procedure, inputs
 * (this handle and the arguments) are stored at fixed parameter indices, outputs are initialised,
 * CallProcedure runs, outputs are loaded, and PostCall receives the error code. GC.KeepAlive calls
 * then keep the managed arguments reachable until the native work is done. Constructors that take
 * an existing handle check its semantic type, and the internal LoadNew methods build instances
 * from procedure output parameters.
 */
using System;

namespace HalconDotNet
{
    public class HDlPrune : HHandle
    {
        [global::System.ComponentModel.EditorBrowsable(
             global::System.ComponentModel.EditorBrowsableState.Never)]
        public HDlPrune() : base(HHandleBase.UNDEF)
        {
        }

        [global::System.ComponentModel.EditorBrowsable(
             global::System.ComponentModel.EditorBrowsableState.Never)]
        public HDlPrune(System.IntPtr handle) : base(handle)
        {
            // Checks the wrapped handle against the "dl_pruning" semantic type, so a handle of
            // another kind is caught at construction rather than at a later native call.
            AssertSemType();
        }

        [global::System.ComponentModel.EditorBrowsable(
             global::System.ComponentModel.EditorBrowsableState.Never)]
        public HDlPrune(HHandle handle) : base(handle)
        {
            AssertSemType();
        }

        private void AssertSemType()
        {
            AssertSemType("dl_pruning");
        }

        internal static int LoadNew(System.IntPtr proc, int parIndex, int err,
                                    out HDlPrune obj)
        {
            // The instance starts undefined, and Load fills it from output parameter parIndex,
            // carrying the incoming error code through.
            obj = new HDlPrune(HHandleBase.UNDEF);
            return obj.Load(proc, parIndex, err);
        }

        internal static int LoadNew(System.IntPtr proc, int parIndex, int err,
                                    out HDlPrune[] obj)
        {
            HTuple hv_Tuple;
            // The output is read as a tuple first, and each element becomes its own HDlPrune: a
            // tuple of three handles yields an array of three, and an empty tuple yields an empty
            // array.
            err = HTuple.LoadNew(proc, parIndex, err, out hv_Tuple);
            obj = new HDlPrune[hv_Tuple.Length];
            for (int i = 0; i < hv_Tuple.Length; i++)
            {
                // In legacy handle mode each element is read as a raw pointer through IP.
                // Otherwise it is a handle object that is cast to a pointer before wrapping.
                if (HalconAPI.IsLegacyHandleMode())
                    obj[i] = new HDlPrune(hv_Tuple[i].IP);
                else
                    obj[i] = new HDlPrune((System.IntPtr)(HHandleBase)hv_Tuple[i].H);
            }
            // The temporary tuple is disposed only after every element has been wrapped.
            hv_Tuple.Dispose();
            return err;
        }


        // Constructors for the different variants of classes and constructors

        public HDlPrune(HDlModel DLModelHandle, string mode, HDict genParam)
        {
            // This calls the same procedure as CreateDlPruning, and its output parameter 0 becomes
            // this instance's handle.
            IntPtr proc = HalconAPI.PreCall(2202);
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.StoreS(proc, 1, mode);
            HalconAPI.Store(proc, 2, genParam);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            err = Load(proc, 0, err);
            HalconAPI.PostCall(proc, err);
            // Keeping this instance and both arguments reachable until here stops a finalizer from
            // releasing their handles while the native call is still using them.
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(DLModelHandle);
            System.GC.KeepAlive(genParam);
        }

        // Public procedure definitions (actually, the wrappers)

        /// <summary>Add further data to the pruning set.</summary>
        /// <param name="DLModelHandleToPrune">Handle of the model to prune.</param>
        /// <param name="DLSampleBatch">Tuple of dictionaries containing the current data samples.</param>
        public void AddDlPruningBatch(HDlModel DLModelHandleToPrune, HDict[] DLSampleBatch)
        {
            // The sample dictionaries are joined into one tuple for input parameter 2, and that
            // tuple is unpinned once the call returns.
            HTuple hv_DLSampleBatch_COPY_INP_TMP = HHandleBase.ConcatArray(
                DLSampleBatch);

            IntPtr proc = HalconAPI.PreCall(2199);
            // The pruning handle takes input index 1, while the model to prune takes index 0.
            this.Store(proc, 1);
            HalconAPI.Store(proc, 0, DLModelHandleToPrune);
            HalconAPI.Store(proc, 2, hv_DLSampleBatch_COPY_INP_TMP);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(hv_DLSampleBatch_COPY_INP_TMP);
            HalconAPI.PostCall(proc, err);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(DLModelHandleToPrune);
            System.GC.KeepAlive(DLSampleBatch);
        }

        public void CreateDlPruning(HDlModel DLModelHandle, string mode, HDict genParam)
        {
            // The handle this instance already holds is released before a new one is loaded into
            // the same object.
            this.Dispose();

            IntPtr proc = HalconAPI.PreCall(2202);
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.StoreS(proc, 1, mode);
            HalconAPI.Store(proc, 2, genParam);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            err = Load(proc, 0, err);
            HalconAPI.PostCall(proc, err);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(DLModelHandle);
            System.GC.KeepAlive(genParam);
        }

        public HTuple GetDlPruningParam(string genParamName)
        {
            IntPtr proc = HalconAPI.PreCall(2207);
            this.Store(proc, 0);
            HalconAPI.StoreS(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HTuple hv_DLPruning;
            // The result is read into a new tuple, which is returned to the caller.
            err = HTuple.LoadNew(proc, 0, err, out hv_DLPruning);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(this);
            return hv_DLPruning;
        }

        public void SetDlPruningParam(string genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2211);
            this.Store(proc, 0);
            HalconAPI.StoreS(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int err = HalconAPI.CallProcedure(proc);
            // The caller's tuple is released from pinning as soon as the native call has returned.
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(this);
        }

        public void SetDlPruningParam(string genParamName, double genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2211);
            this.Store(proc, 0);
            HalconAPI.StoreS(proc, 1, genParamName);
            // This overload stores the double as a scalar, so there is no tuple to unpin
            // afterwards.
            HalconAPI.StoreD(proc, 2, genParamValue);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(this);
        }
    }
}
