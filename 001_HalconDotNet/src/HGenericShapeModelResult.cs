using System;
using System.ComponentModel;
using System.Security.Permissions;
namespace HalconDotNet
{
    public class HGenericShapeModelResult : HHandle
    {
        //
        // Summary:
        //     HGenericShapeModelResult default constructor.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HGenericShapeModelResult()
          : base(HHandleBase.UNDEF)
        {
        }
        //
        // Summary:
        //     Creates an HGenericShapeModelResult instance based on a native handle.
        //
        // Parameters:
        //   handle:
        //     Native handle.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HGenericShapeModelResult(IntPtr handle)
          : base(handle)
        {
            // Fails unless the native handle has the semantic type generic_shape_model_result.
            AssertSemType();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public HGenericShapeModelResult(HHandle handle)
          : base(handle)
        {
            AssertSemType();
        }
        private void AssertSemType()
        {
            AssertSemType("generic_shape_model_result");
        }
        internal static int LoadNew(IntPtr proc, int parIndex, int err, out HGenericShapeModelResult obj)
        {
            // Starts undefined, and Load fills it from output parameter parIndex.
            obj = new HGenericShapeModelResult(HHandleBase.UNDEF);
            return obj.Load(proc, parIndex, err);
        }
        internal static int LoadNew(IntPtr proc, int parIndex, int err, out HGenericShapeModelResult[] obj)
        {
            HTuple tuple;
            err = HTuple.LoadNew(proc, parIndex, err, out tuple);
            // An empty tuple yields an empty array.
            obj = new HGenericShapeModelResult[tuple.Length];
            for (int i = 0; i < tuple.Length; i++)
            {
                // The element is read as IP in legacy handle mode and as H otherwise.
                obj[i] = new HGenericShapeModelResult(HalconAPI.IsLegacyHandleMode() ? tuple[i].IP : ((IntPtr)tuple[i].H));
            }
            tuple.Dispose();
            return err;
        }
        //
        // Summary:
        //     Perform generic shape-based matching.
        //
        // Parameters:
        //   searchImage:
        //     Input image in which the model should be found.
        //
        //   modelID:
        //     Handles for the shape models.
        public int FindGenericShapeModel(HObject searchImage, HShapeModel[] modelID)
        {
            // Any result this object already holds is disposed first, because Load below replaces
            // its handle with the new one.
            Dispose();
            // Several model handles are joined into one tuple, so all models are searched in a
            // single call.
            HTuple hTuple = HHandleBase.ConcatArray(modelID);
            IntPtr proc = HalconAPI.PreCall(2240);
            HalconAPI.Store(proc, 1, searchImage);
            HalconAPI.Store(proc, 0, hTuple);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            // The tuple pinned for the call is unpinned before the outputs are read.
            HalconAPI.UnpinTuple(hTuple);
            err = Load(proc, 0, err);
            // Output 1 is the number of matches returned to the caller. Each step passes err on,
            // so PostCall sees any failure from the call or from either load.
            int err2 = HalconAPI.LoadI(proc, 1, err, out var doubleValue);
            HalconAPI.PostCall(proc, err2);
            // Keeps this object and the inputs reachable until the native call has finished with
            // their handles.
            GC.KeepAlive(this);
            GC.KeepAlive(searchImage);
            GC.KeepAlive(modelID);
            return doubleValue;
        }
        //
        // Summary:
        //     Perform generic shape-based matching.
        //
        // Parameters:
        //   searchImage:
        //     Input image in which the model should be found.
        //
        //   modelID:
        //     Handles for the shape models.
        public int FindGenericShapeModel(HObject searchImage, HShapeModel modelID)
        {
            Dispose();
            IntPtr proc = HalconAPI.PreCall(2240);
            HalconAPI.Store(proc, 1, searchImage);
            HalconAPI.Store(proc, 0, modelID);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            err = Load(proc, 0, err);
            int err2 = HalconAPI.LoadI(proc, 1, err, out var doubleValue);
            HalconAPI.PostCall(proc, err2);
            GC.KeepAlive(this);
            GC.KeepAlive(searchImage);
            GC.KeepAlive(modelID);
            return doubleValue;
        }
        //
        // Summary:
        //     Return results of the generic shape-based matching.
        //
        // Parameters:
        //   matchSelector:
        //     Match between model and search image to be queried.
        //
        //   genParamName:
        //     Name of the generic parameter.
        //
        // Returns:
        //     Value(s) of the provided generic parameter name.
        public HTuple GetGenericShapeModelResult(HTuple matchSelector, string genParamName)
        {
            IntPtr proc = HalconAPI.PreCall(2248);
            // This result's own handle goes in as input 0 and is queried by matchSelector and
            // genParamName.
            Store(proc, 0);
            HalconAPI.Store(proc, 1, matchSelector);
            HalconAPI.StoreS(proc, 2, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(matchSelector);
            int err2 = HTuple.LoadNew(proc, 0, err, out var tuple);
            HalconAPI.PostCall(proc, err2);
            GC.KeepAlive(this);
            return tuple;
        }
        //
        // Summary:
        //     Return results of the generic shape-based matching.
        //
        // Parameters:
        //   matchSelector:
        //     Match between model and search image to be queried.
        //
        //   genParamName:
        //     Name of the generic parameter.
        //
        // Returns:
        //     Value(s) of the provided generic parameter name.
        public HObject GetGenericShapeModelResultObject(HTuple matchSelector, string genParamName)
        {
            IntPtr proc = HalconAPI.PreCall(2249);
            Store(proc, 0);
            HalconAPI.Store(proc, 1, matchSelector);
            HalconAPI.StoreS(proc, 2, genParamName);
            // Only the object output at index 1 is prepared, because this query returns an image
            // object instead of control values.
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(matchSelector);
            int err2 = HObject.LoadNew(proc, 1, err, out var obj);
            HalconAPI.PostCall(proc, err2);
            GC.KeepAlive(this);
            return obj;
        }
    } //Hgenericshapemodelresult
}//Halcondotnet
