/*
 * Wraps native image-processing operators as static methods: gray-value statistics over regions,
 * 2D data code models, class training data containers, feature-set selection for four classifier
 * kinds, and a k-nearest-neighbor classifier. Every method runs the same sequence on a native
 * procedure pointer: PreCall with an operator number, Store for each input, InitOCT for each
 * output slot, CallProcedure, UnpinTuple on the stored tuples, LoadNew for each output, then
 * PostCall with the final status. Handles returned as HTuple by one method (create, read,
 * deserialize, select, get) are the inputs that later methods query, change, train, write or
 * clear. The class keeps no fields, so all state shared between calls sits behind those handles.
 */
using HalconDotNet;
using System;
using System.Security.Permissions;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Two iconic inputs and no control inputs: regions and image go to object slots 1 and 2,
        /// while the three results come back from control output slots 0, 1 and 2, each loaded as
        /// doubles.
        /// </summary>
        public static void AreaCenterGray(HObject regions, HObject image, out HTuple area,
            out HTuple row, out HTuple column)
        {
            // The integer given to PreCall is the only thing that tells apart wrappers whose
            // bodies are otherwise identical, such as the Get and Add pairs further down; the slot
            // indices that follow must match the operator it selects.
            IntPtr proc = HalconAPI.PreCall(1758);
            HalconAPI.Store(proc, 1, regions);
            HalconAPI.Store(proc, 2, image);
            // One InitOCT per out parameter, before CallProcedure, using the same indices that
            // LoadNew later reads; an output slot left out here has nothing set up for the native
            // call to write into.
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            // The status from CallProcedure is passed into each LoadNew and replaced by its return
            // value, so PostCall receives the status left after the last output has been loaded.
            int err = HalconAPI.CallProcedure(proc);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out area);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out column);
            // PostCall comes after every LoadNew because the loads read their results from proc.
            HalconAPI.PostCall(proc, err);
            // GC.KeepAlive keeps regions and image reachable up to this point; without it the
            // garbage collector could reclaim them after their last managed use on Store, while
            // the native call and loads still follow.
            GC.KeepAlive(regions);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Mixes iconic and control inputs: region and image in object slots 1 and 2, mode in
        /// control slot 0. Two outputs, horizontal and vertical, come back as doubles from control
        /// slots 0 and 1.
        /// </summary>
        public static void GrayProjections(HObject region, HObject image, HTuple mode, out HTuple horProjection,
            out HTuple vertProjection)
        {
            IntPtr proc = HalconAPI.PreCall(1759);
            int procedureResult;
            HalconAPI.Store(proc, 1, region);
            HalconAPI.Store(proc, 2, image);
            HalconAPI.Store(proc, 0, mode);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            procedureResult = HalconAPI.CallProcedure(proc);
            // Only mode is passed to UnpinTuple because it is the only HTuple input; region and
            // image are kept alive by the GC.KeepAlive calls at the end instead.
            HalconAPI.UnpinTuple(mode);
            procedureResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procedureResult, out horProjection);
            procedureResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procedureResult, out vertProjection);
            HalconAPI.PostCall(proc, procedureResult);
            GC.KeepAlive(region);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Returns an iconic result: control output slot 1 is not used here, InitOCT(proc, 1)
        /// prepares the object output that HObject.LoadNew reads at index 1. With no HObject input,
        /// no GC.KeepAlive is needed at the end.
        /// </summary>
        public static void GetDataCode2dObjects(out HObject dataCodeObjects, HTuple dataCodeHandle,
            HTuple candidateHandle, HTuple objectName)
        {
            IntPtr proc = HalconAPI.PreCall(1760);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, candidateHandle);
            HalconAPI.Store(proc, 2, objectName);
            HalconAPI.InitOCT(proc, 1);
            // Every stored tuple is unpinned after CallProcedure and before any result is loaded,
            // the order used in all methods that take tuples.
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(candidateHandle);
            HalconAPI.UnpinTuple(objectName);
            procResult = HObject.LoadNew(proc, 1, procResult, out dataCodeObjects);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// resultNames chooses which values are read for the given candidate; the output is loaded
        /// without an HTupleType argument, so this wrapper does not fix its element type, unlike
        /// the typed loads in AreaCenterGray.
        /// </summary>
        public static void GetDataCode2dResults(HTuple dataCodeHandle, HTuple candidateHandle,
            HTuple resultNames, out HTuple resultValues)
        {
            IntPtr proc = HalconAPI.PreCall(1761);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, candidateHandle);
            HalconAPI.Store(proc, 2, resultNames);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(candidateHandle);
            HalconAPI.UnpinTuple(resultNames);
            procResult = HTuple.LoadNew(proc, 0, procResult, out resultValues);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Slot layout traced: image goes to object slot 1, and dataCodeHandle, genParamName,
        /// genParamValue to control slots 0, 1, 2. Outputs are symbolXLDs from object slot 1 and
        /// resultHandles, decodedDataStrings from control slots 0 and 1. The same number can serve
        /// an object and a tuple because object and tuple slots are numbered separately, as in
        /// AreaCenterGray.
        /// </summary>
        public static void FindDataCode2d(HObject image, out HObject symbolXLDs, HTuple dataCodeHandle,
            HTuple genParamName, HTuple genParamValue, out HTuple resultHandles, out HTuple decodedDataStrings)
        {
            IntPtr proc = HalconAPI.PreCall(1762);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HObject.LoadNew(proc, 1, procResult, out symbolXLDs);
            // resultHandles is loaded as integers; decodedDataStrings gets no type argument, so
            // its element type is whatever the call returned.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out resultHandles);
            procResult = HTuple.LoadNew(proc, 1, procResult, out decodedDataStrings);
            HalconAPI.PostCall(proc, procResult);
            // image is the only HObject input, so it is the only argument held by GC.KeepAlive.
            GC.KeepAlive(image);
        }

        /// <summary>
        /// No outputs, so there is no InitOCT and no LoadNew; the CallProcedure status goes
        /// straight to PostCall. Names and values are passed as two separate tuples in control
        /// slots 1 and 2.
        /// </summary>
        public static void SetDataCode2dParam(HTuple dataCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(1763);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Reads values for the names in genParamName from the model behind dataCodeHandle into one
        /// untyped output tuple.
        /// </summary>
        public static void GetDataCode2dParam(HTuple dataCodeHandle, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(1764);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(genParamName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// queryName selects which parameter names are returned; note that the result arrives in an
        /// out parameter called genParamName, not genParamValue.
        /// </summary>
        public static void QueryDataCode2dParams(HTuple dataCodeHandle, HTuple queryName,
            out HTuple genParamName)
        {
            IntPtr proc = HalconAPI.PreCall(1765);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, queryName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(queryName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamName);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Turns a serialized item handle into a data code model handle; SerializeDataCode2dModel
        /// below runs the reverse direction with the same single-input, single-output shape.
        /// </summary>
        public static void DeserializeDataCode2dModel(HTuple serializedItemHandle, out HTuple dataCodeHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1766);
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out dataCodeHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Takes a model handle and returns a serialized item handle that
        /// DeserializeDataCode2dModel accepts as its input.
        /// </summary>
        public static void SerializeDataCode2dModel(HTuple dataCodeHandle, out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1767);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out serializedItemHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as DeserializeDataCode2dModel, except that the input is a file name instead
        /// of a serialized item handle.
        /// </summary>
        public static void ReadDataCode2dModel(HTuple fileName, out HTuple dataCodeHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1768);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out dataCodeHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Writes the model behind dataCodeHandle to fileName; nothing is returned besides the
        /// status passed to PostCall.
        /// </summary>
        public static void WriteDataCode2dModel(HTuple dataCodeHandle, HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(1769);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            HalconAPI.Store(proc, 1, fileName);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// No inputs and no outputs, so the sequence shrinks to PreCall, CallProcedure and
        /// PostCall, with nothing to store, initialise, unpin or load.
        /// </summary>
        public static void ClearAllDataCode2dModels()
        {
            IntPtr proc = HalconAPI.PreCall(1770);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Only the handle is passed; this method does not assign to the caller's variable, so that
        /// variable still holds the same value after the call.
        /// </summary>
        public static void ClearDataCode2dModel(HTuple dataCodeHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1771);
            HalconAPI.Store(proc, 0, dataCodeHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dataCodeHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// symbolType plus generic parameter names and values fill control slots 0 to 2; the new
        /// handle comes back from output slot 0 and is the kind of handle the other DataCode2d
        /// methods take as dataCodeHandle.
        /// </summary>
        public static void CreateDataCode2dModel(HTuple symbolType, HTuple genParamName,
            HTuple genParamValue, out HTuple dataCodeHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1772);
            HalconAPI.Store(proc, 0, symbolType);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(symbolType);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out dataCodeHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Class training data handles follow the same serialize, deserialize, read and write
        /// pattern as the data code models above, only with different operator numbers.
        /// </summary>
        public static void DeserializeClassTrainData(HTuple serializedItemHandle, out HTuple
            classTrainDataHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1773);
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Returns a serialized item handle for the training data, the input
        /// DeserializeClassTrainData expects.
        /// </summary>
        public static void SerializeClassTrainData(HTuple classTrainDataHandle, out HTuple
            serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1774);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out serializedItemHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// File name in control slot 0, training data handle out of output slot 0.
        /// </summary>
        public static void ReadClassTrainData(HTuple fileName, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1775);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Two inputs, handle and file name, and no outputs.
        /// </summary>
        public static void WriteClassTrainData(HTuple classTrainDataHandle, HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(1776);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, fileName);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Returns a separate handle in selectedClassTrainDataHandle; subFeatureIndices in slot 1
        /// decides which sub-features it covers, and the input handle stays in the caller's
        /// variable.
        /// </summary>
        public static void SelectSubFeatureClassTrainData(HTuple classTrainDataHandle, HTuple subFeatureIndices,
            out HTuple selectedClassTrainDataHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1777);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, subFeatureIndices);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(subFeatureIndices);
            procResult = HTuple.LoadNew(proc, 0, procResult, out selectedClassTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// subFeatureLength and names are passed as two tuples in slots 1 and 2; no output is
        /// produced.
        /// </summary>
        public static void SetFeatureLengthsClassTrainData(HTuple classTrainDataHandle, HTuple subFeatureLength,
            HTuple names)
        {
            IntPtr proc = HalconAPI.PreCall(1778);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, subFeatureLength);
            HalconAPI.Store(proc, 2, names);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(subFeatureLength);
            HalconAPI.UnpinTuple(names);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// GetClassTrainDataGmm, Mlp, Knn and Svm share one shape: classifier handle in slot 0,
        /// training data handle out of slot 0. Only the operator number and the parameter name
        /// differ between them.
        /// </summary>
        public static void GetClassTrainDataGmm(HTuple GMMHandle, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1779);
            HalconAPI.Store(proc, 0, GMMHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(GMMHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// The Add variants take a classifier handle and a training data handle in slots 0 and 1
        /// and return nothing; the status is the only result.
        /// </summary>
        public static void AddClassTrainDataGmm(HTuple GMMHandle, HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1780);
            HalconAPI.Store(proc, 0, GMMHandle);
            HalconAPI.Store(proc, 1, classTrainDataHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(GMMHandle);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as GetClassTrainDataGmm with an MLP handle as input.
        /// </summary>
        public static void GetClassTrainDataMlp(HTuple MLPHandle, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1781);
            HalconAPI.Store(proc, 0, MLPHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(MLPHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as AddClassTrainDataGmm with an MLP handle as first input.
        /// </summary>
        public static void AddClassTrainDataMlp(HTuple MLPHandle, HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1782);
            HalconAPI.Store(proc, 0, MLPHandle);
            HalconAPI.Store(proc, 1, classTrainDataHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(MLPHandle);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as GetClassTrainDataGmm with a KNN handle as input.
        /// </summary>
        public static void GetClassTrainDataKnn(HTuple KNNHandle, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1783);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as AddClassTrainDataGmm with a KNN handle as first input.
        /// </summary>
        public static void AddClassTrainDataKnn(HTuple KNNHandle, HTuple classTrainDataHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1784);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, classTrainDataHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as GetClassTrainDataGmm with an SVM handle as input.
        /// </summary>
        public static void GetClassTrainDataSvm(HTuple SVMHandle, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1785);
            HalconAPI.Store(proc, 0, SVMHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(SVMHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same shape as AddClassTrainDataGmm with an SVM handle as first input.
        /// </summary>
        public static void AddClassTrainDataSvm(HTuple SVMHandle, HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1786);
            HalconAPI.Store(proc, 0, SVMHandle);
            HalconAPI.Store(proc, 1, classTrainDataHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(SVMHandle);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// The count is loaded as integers; with GetSampleClassTrainData it lets a caller walk the
        /// samples by index. indexSample is forwarded without a range check in this wrapper, so any
        /// rule on valid indices lies with the native call.
        /// </summary>
        public static void GetSampleNumClassTrainData(HTuple classTrainDataHandle, out HTuple
            numSamples)
        {
            IntPtr proc = HalconAPI.PreCall(1787);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out numSamples);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Two outputs with fixed types: features as doubles from slot 0 and classID as integers
        /// from slot 1.
        /// </summary>
        public static void GetSampleClassTrainData(HTuple classTrainDataHandle, HTuple indexSample,
            out HTuple features, out HTuple classID)
        {
            IntPtr proc = HalconAPI.PreCall(1788);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, indexSample);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(indexSample);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out features);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out classID);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Takes nothing and returns nothing beyond the status, like ClearAllDataCode2dModels.
        /// </summary>
        public static void ClearAllClassTrainData()
        {
            IntPtr proc = HalconAPI.PreCall(1789);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Releases by handle only; the caller's variable is not assigned by this method.
        /// </summary>
        public static void ClearClassTrainData(HTuple classTrainDataHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1790);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Four control inputs in parameter order, slots 0 to 3: handle, order, features, classID.
        /// Each is unpinned after the call, and no output is produced.
        /// </summary>
        public static void AddSampleClassTrainData(HTuple classTrainDataHandle, HTuple order,
            HTuple features, HTuple classID)
        {
            IntPtr proc = HalconAPI.PreCall(1791);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, order);
            HalconAPI.Store(proc, 2, features);
            HalconAPI.Store(proc, 3, classID);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(order);
            HalconAPI.UnpinTuple(features);
            HalconAPI.UnpinTuple(classID);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// numDim is the only input; the new handle comes back untyped from output slot 0 and is
        /// what AddSampleClassTrainData and the other ClassTrainData methods take.
        /// </summary>
        public static void CreateClassTrainData(HTuple numDim, out HTuple classTrainDataHandle
            )
        {
            IntPtr proc = HalconAPI.PreCall(1792);
            HalconAPI.Store(proc, 0, numDim);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(numDim);
            procResult = HTuple.LoadNew(proc, 0, procResult, out classTrainDataHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Four inputs in slots 0 to 3 and three outputs in slots 0 to 2. Only score is loaded with
        /// a fixed type, double; the classifier handle and the selected indices are untyped.
        /// </summary>
        public static void SelectFeatureSetMlp(HTuple classTrainDataHandle, HTuple selectionMethod,
            HTuple genParamName, HTuple genParamValue, out HTuple MLPHandle, out HTuple
                selectedFeatureIndices, out HTuple score)
        {
            IntPtr proc = HalconAPI.PreCall(1793);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, selectionMethod);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(selectionMethod);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out MLPHandle);
            procResult = HTuple.LoadNew(proc, 1, procResult, out selectedFeatureIndices);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Identical to SelectFeatureSetMlp except for the operator number and the returned handle,
        /// here an SVM handle.
        /// </summary>
        public static void SelectFeatureSetSvm(HTuple classTrainDataHandle, HTuple selectionMethod,
            HTuple genParamName, HTuple genParamValue, out HTuple SVMHandle, out HTuple
                selectedFeatureIndices, out HTuple score)
        {
            IntPtr proc = HalconAPI.PreCall(1794);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, selectionMethod);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(selectionMethod);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out SVMHandle);
            procResult = HTuple.LoadNew(proc, 1, procResult, out selectedFeatureIndices);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Identical to SelectFeatureSetMlp except for the operator number and the returned handle,
        /// here a GMM handle.
        /// </summary>
        public static void SelectFeatureSetGmm(HTuple classTrainDataHandle, HTuple selectionMethod,
            HTuple genParamName, HTuple genParamValue, out HTuple GMMHandle, out HTuple selectedFeatureIndices,
            out HTuple score)
        {
            IntPtr proc = HalconAPI.PreCall(1795);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, selectionMethod);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(selectionMethod);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out GMMHandle);
            procResult = HTuple.LoadNew(proc, 1, procResult, out selectedFeatureIndices);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Identical to SelectFeatureSetMlp except for the operator number and the returned handle,
        /// here a KNN handle.
        /// </summary>
        public static void SelectFeatureSetKnn(HTuple classTrainDataHandle, HTuple selectionMethod,
            HTuple genParamName, HTuple genParamValue, out HTuple KNNHandle, out HTuple selectedFeatureIndices,
            out HTuple score)
        {
            IntPtr proc = HalconAPI.PreCall(1796);
            HalconAPI.Store(proc, 0, classTrainDataHandle);
            HalconAPI.Store(proc, 1, selectionMethod);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(classTrainDataHandle);
            HalconAPI.UnpinTuple(selectionMethod);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out KNNHandle);
            procResult = HTuple.LoadNew(proc, 1, procResult, out selectedFeatureIndices);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// No inputs and no outputs, only PreCall, CallProcedure and PostCall.
        /// </summary>
        public static void ClearAllClassKnn()
        {
            IntPtr proc = HalconAPI.PreCall(1797);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Takes only the KNN handle; nothing is returned and the caller's variable is left as it
        /// was.
        /// </summary>
        public static void ClearClassKnn(HTuple KNNHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1798);
            HalconAPI.Store(proc, 0, KNNHandle);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Sample count loaded as integers, the KNN counterpart of GetSampleNumClassTrainData.
        /// </summary>
        public static void GetSampleNumClassKnn(HTuple KNNHandle, out HTuple numSamples)
        {
            IntPtr proc = HalconAPI.PreCall(1799);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out numSamples);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Same layout as GetSampleClassTrainData: features as doubles from slot 0, classID as
        /// integers from slot 1, indexSample forwarded unchecked.
        /// </summary>
        public static void GetSampleClassKnn(HTuple KNNHandle, HTuple indexSample, out HTuple
            features, out HTuple classID)
        {
            IntPtr proc = HalconAPI.PreCall(1800);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, indexSample);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(indexSample);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out features);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, procResult, out classID);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Serialized item handle in, KNN handle out, both in slot 0.
        /// </summary>
        public static void DeserializeClassKnn(HTuple serializedItemHandle, out HTuple
            KNNHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1801);
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out KNNHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// The reverse of DeserializeClassKnn with the same single-input, single-output layout.
        /// </summary>
        public static void SerializeClassKnn(HTuple KNNHandle, out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1802);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out serializedItemHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// File name in, KNN handle out; same layout as ReadClassTrainData.
        /// </summary>
        public static void ReadClassKnn(HTuple fileName, out HTuple KNNHandle)
        {
            IntPtr proc = HalconAPI.PreCall(1803);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out KNNHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// KNN handle and file name in slots 0 and 1; no output.
        /// </summary>
        public static void WriteClassKnn(HTuple KNNHandle, HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(1804);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, fileName);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Values for the names in genParamName come back in one untyped tuple.
        /// </summary>
        public static void GetParamsClassKnn(HTuple KNNHandle, HTuple genParamName,
            out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(1805);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(genParamName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Names and values as two tuples in slots 1 and 2; no output, status straight to PostCall.
        /// </summary>
        public static void SetParamsClassKnn(HTuple KNNHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(1806);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// features goes in slot 1; result is loaded as integers from slot 0 and rating as doubles
        /// from slot 1, so the two outputs have fixed but different element types.
        /// </summary>
        public static void ClassifyClassKnn(HTuple KNNHandle, HTuple features, out HTuple
            result, out HTuple rating)
        {
            IntPtr proc = HalconAPI.PreCall(1807);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, features);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(features);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out result);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out rating
                );
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Takes generic parameter names and values alongside the handle and returns nothing;
        /// samples come from AddSampleClassKnn or AddClassTrainDataKnn before this call.
        /// </summary>
        public static void TrainClassKnn(HTuple KNNHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(1808);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// features and classID go to slots 1 and 2 next to the handle in slot 0; all three are
        /// unpinned after the call and nothing is loaded.
        /// </summary>
        public static void AddSampleClassKnn(HTuple KNNHandle, HTuple features, HTuple classID)
        {
            IntPtr proc = HalconAPI.PreCall(1809);
            HalconAPI.Store(proc, 0, KNNHandle);
            HalconAPI.Store(proc, 1, features);
            HalconAPI.Store(proc, 2, classID);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(KNNHandle);
            HalconAPI.UnpinTuple(features);
            HalconAPI.UnpinTuple(classID);
            HalconAPI.PostCall(proc, procResult);
        }
    }
}
