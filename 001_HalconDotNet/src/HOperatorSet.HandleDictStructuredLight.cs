using System;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        public static void GenStructuredLightPattern(out HObject patternImages,
            HTuple structuredLightModel)
        {
            IntPtr proc = HalconAPI.PreCall(2107);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            err = HObject.LoadNew(proc, 1, err, out patternImages);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDlClassifierParam(HTuple DLClassifierHandle, HTuple genParamName,
            out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2108);
            HalconAPI.Store(proc, 0, DLClassifierHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierHandle);
            HalconAPI.UnpinTuple(genParamName);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDlClassifierResult(HTuple DLClassifierResultHandle, HTuple index,
            HTuple genResultName, out HTuple genResultValue)
        {
            IntPtr proc = HalconAPI.PreCall(2109);
            HalconAPI.Store(proc, 0, DLClassifierResultHandle);
            HalconAPI.Store(proc, 1, index);
            HalconAPI.Store(proc, 2, genResultName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierResultHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(genResultName);
            err = HTuple.LoadNew(proc, 0, err, out genResultValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDlClassifierTrainResult(HTuple DLClassifierTrainResultHandle,
            HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2110);
            HalconAPI.Store(proc, 0, DLClassifierTrainResultHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierTrainResultHandle);
            HalconAPI.UnpinTuple(genParamName);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetStructuredLightModelParam(HTuple structuredLightModel, HTuple genParamName,
            out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2111);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            HalconAPI.UnpinTuple(genParamName);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetStructuredLightObject(out HObject objectVal,
            HTuple structuredLightModel, HTuple objectName)
        {
            IntPtr proc = HalconAPI.PreCall(2112);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.Store(proc, 1, objectName);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            HalconAPI.UnpinTuple(objectName);
            err = HObject.LoadNew(proc, 1, err, out objectVal);
            HalconAPI.PostCall(proc, err);
        }
        public static void HeightWidthRatio(HObject regions, out HTuple height,
            out HTuple width, out HTuple ratio)
        {
            IntPtr proc = HalconAPI.PreCall(2113);
            HalconAPI.Store(proc, 1, regions);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int err = HalconAPI.CallProcedure(proc);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out height);
            err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out width);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out ratio);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(regions);
#endif
        }
        public static void HeightWidthRatioXld(HObject XLD, out HTuple height,
            out HTuple width, out HTuple ratio)
        {
            IntPtr proc = HalconAPI.PreCall(2114);
            HalconAPI.Store(proc, 1, XLD);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int err = HalconAPI.CallProcedure(proc);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out height);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out width);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out ratio);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(XLD);
#endif
        }
        public static void InsertObj(HObject objects, HObject objectsInsert,
            out HObject objectsExtended, HTuple index)
        {
            IntPtr proc = HalconAPI.PreCall(2115);
            HalconAPI.Store(proc, 1, objects);
            HalconAPI.Store(proc, 2, objectsInsert);
            HalconAPI.Store(proc, 0, index);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(index);
            err = HObject.LoadNew(proc, 1, err, out objectsExtended);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(objects);
            System.GC.KeepAlive(objectsInsert);
#endif
        }
        public static void ReadDlClassifier(HTuple fileName, out HTuple DLClassifierHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2116);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            err = HTuple.LoadNew(proc, 0, err, out DLClassifierHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void ReadStructuredLightModel(HTuple fileName, out HTuple structuredLightModel)
        {
            IntPtr proc = HalconAPI.PreCall(2117);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            err = HTuple.LoadNew(proc, 0, err, out structuredLightModel);
            HalconAPI.PostCall(proc, err);
        }
        public static void RemoveObj(HObject objects, out HObject objectsReduced,
            HTuple index)
        {
            IntPtr proc = HalconAPI.PreCall(2118);
            HalconAPI.Store(proc, 1, objects);
            HalconAPI.Store(proc, 0, index);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(index);
            err = HObject.LoadNew(proc, 1, err, out objectsReduced);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(objects);
#endif
        }
        public static void ReplaceObj(HObject objects, HObject objectsReplace,
            out HObject replaced, HTuple index)
        {
            IntPtr proc = HalconAPI.PreCall(2119);
            HalconAPI.Store(proc, 1, objects);
            HalconAPI.Store(proc, 2, objectsReplace);
            HalconAPI.Store(proc, 0, index);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(index);
            err = HObject.LoadNew(proc, 1, err, out replaced);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(objects);
            System.GC.KeepAlive(objectsReplace);
#endif
        }
        public static void SerializeDlClassifier(HTuple DLClassifierHandle,
            out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2120);
            HalconAPI.Store(proc, 0, DLClassifierHandle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierHandle);
            err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void SerializeStructuredLightModel(HTuple structuredLightModel,
            out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2121);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void SetDlClassifierParam(HTuple DLClassifierHandle, HTuple genParamName,
            HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2122);
            HalconAPI.Store(proc, 0, DLClassifierHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void SetOperatorTimeout(HTuple operatorName, HTuple timeout,
            HTuple mode)
        {
            IntPtr proc = HalconAPI.PreCall(2123);
            HalconAPI.Store(proc, 0, operatorName);
            HalconAPI.Store(proc, 1, timeout);
            HalconAPI.Store(proc, 2, mode);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(operatorName);
            HalconAPI.UnpinTuple(timeout);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.PostCall(proc, err);
        }
        public static void SetStructuredLightModelParam(HTuple structuredLightModel,
            HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2124);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void TrainDlClassifierBatch(HObject batchImages, HTuple DLClassifierHandle,
            HTuple batchLabels, out HTuple DLClassifierTrainResultHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2125);
            HalconAPI.Store(proc, 1, batchImages);
            HalconAPI.Store(proc, 0, DLClassifierHandle);
            HalconAPI.Store(proc, 1, batchLabels);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierHandle);
            HalconAPI.UnpinTuple(batchLabels);
            err = HTuple.LoadNew(proc, 0, err, out DLClassifierTrainResultHandle);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(batchImages);
#endif
        }
        public static void WriteDlClassifier(HTuple DLClassifierHandle, HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(2126);
            HalconAPI.Store(proc, 0, DLClassifierHandle);
            HalconAPI.Store(proc, 1, fileName);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLClassifierHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, err);
        }
        public static void WriteStructuredLightModel(HTuple structuredLightModel,
            HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(2127);
            HalconAPI.Store(proc, 0, structuredLightModel);
            HalconAPI.Store(proc, 1, fileName);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(structuredLightModel);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, err);
        }
        public static void ClearHandle(HTuple handle)
        {
            IntPtr proc = HalconAPI.PreCall(2128);
            HalconAPI.Store(proc, 0, handle);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            HalconAPI.PostCall(proc, err);
        }
        public static void DeserializeHandle(HTuple serializedItem, out HTuple handle)
        {
            IntPtr proc = HalconAPI.PreCall(2129);
            HalconAPI.Store(proc, 0, serializedItem);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItem);
            err = HTuple.LoadNew(proc, 0, err, out handle);
            HalconAPI.PostCall(proc, err);
        }
        public static void HandleToInteger(HTuple handle, out HTuple castedHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2130);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out castedHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void IntegerToHandle(HTuple integerHandle, out HTuple handle)
        {
            IntPtr proc = HalconAPI.PreCall(2131);
            HalconAPI.Store(proc, 0, integerHandle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(integerHandle);
            err = HTuple.LoadNew(proc, 0, err, out handle);
            HalconAPI.PostCall(proc, err);
        }
        public static void SerializeHandle(HTuple handle, out HTuple serializedItem)
        {
            IntPtr proc = HalconAPI.PreCall(2132);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            err = HTuple.LoadNew(proc, 0, err, out serializedItem);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleIsHandle(HTuple t, out HTuple isHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2133);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleIsHandleElem(HTuple t, out HTuple isHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2134);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleIsSerializable(HTuple tuple, out HTuple isSerializable)
        {
            IntPtr proc = HalconAPI.PreCall(2135);
            HalconAPI.Store(proc, 0, tuple);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(tuple);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isSerializable);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleIsSerializableElem(HTuple tuple, out HTuple isSerializableElem)
        {
            IntPtr proc = HalconAPI.PreCall(2136);
            HalconAPI.Store(proc, 0, tuple);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(tuple);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isSerializableElem);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleIsValidHandle(HTuple handle, out HTuple isValid)
        {
            IntPtr proc = HalconAPI.PreCall(2137);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isValid);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleSemType(HTuple t, out HTuple semType)
        {
            IntPtr proc = HalconAPI.PreCall(2138);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, err, out semType);
            HalconAPI.PostCall(proc, err);
        }
        public static void TupleSemTypeElem(HTuple t, out HTuple semTypes)
        {
            IntPtr proc = HalconAPI.PreCall(2139);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, err, out semTypes);
            HalconAPI.PostCall(proc, err);
        }
        public static void ApplyDlModel(HTuple DLModelHandle, HTuple DLSampleBatch,
            HTuple outputs, out HTuple DLResultBatch)
        {
            IntPtr proc = HalconAPI.PreCall(2140);
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.Store(proc, 1, DLSampleBatch);
            HalconAPI.Store(proc, 2, outputs);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLModelHandle);
            HalconAPI.UnpinTuple(DLSampleBatch);
            HalconAPI.UnpinTuple(outputs);
            err = HTuple.LoadNew(proc, 0, err, out DLResultBatch);
            HalconAPI.PostCall(proc, err);
        }
        public static void ClearDlModel(HTuple DLModelHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2141);
            HalconAPI.Store(proc, 0, DLModelHandle);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLModelHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void CopyDict(HTuple dictHandle, HTuple genParamName,
            HTuple genParamValue, out HTuple copiedDictHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2142);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            err = HTuple.LoadNew(proc, 0, err, out copiedDictHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void CreateDict(out HTuple dictHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2143);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            err = HTuple.LoadNew(proc, 0, err, out dictHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void CreateDlModelDetection(HTuple backbone, HTuple numClasses,
            HTuple DLModelDetectionParam, out HTuple DLModelHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2144);
            HalconAPI.Store(proc, 0, backbone);
            HalconAPI.Store(proc, 1, numClasses);
            HalconAPI.Store(proc, 2, DLModelDetectionParam);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(backbone);
            HalconAPI.UnpinTuple(numClasses);
            HalconAPI.UnpinTuple(DLModelDetectionParam);
            err = HTuple.LoadNew(proc, 0, err, out DLModelHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void DeserializeDlModel(HTuple serializedItemHandle,
            out HTuple DLModelHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2145);
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            err = HTuple.LoadNew(proc, 0, err, out DLModelHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetCurrentHthreadId(out HTuple HThreadID)
        {
            IntPtr proc = HalconAPI.PreCall(2146);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out HThreadID);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDictObject(out HObject objectVal, HTuple dictHandle,
            HTuple key)
        {
            IntPtr proc = HalconAPI.PreCall(2147);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, key);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(key);
            err = HObject.LoadNew(proc, 1, err, out objectVal);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDictParam(HTuple dictHandle, HTuple genParamName,
            HTuple key, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2148);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, key);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(key);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDictTuple(HTuple dictHandle, HTuple key, out HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(2149);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, key);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(key);
            err = HTuple.LoadNew(proc, 0, err, out tuple);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetDlModelParam(HTuple DLModelHandle, HTuple genParamName,
            out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2150);
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLModelHandle);
            HalconAPI.UnpinTuple(genParamName);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetHandleObject(out HObject objectVal, HTuple handle,
            HTuple key)
        {
            IntPtr proc = HalconAPI.PreCall(2151);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.Store(proc, 1, key);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            HalconAPI.UnpinTuple(key);
            err = HObject.LoadNew(proc, 1, err, out objectVal);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetHandleParam(HTuple handle, HTuple genParamName,
            HTuple key, out HTuple genParamValue)
        {
            IntPtr proc = HalconAPI.PreCall(2152);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, key);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(key);
            err = HTuple.LoadNew(proc, 0, err, out genParamValue);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetHandleTuple(HTuple handle, HTuple key, out HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(2153);
            HalconAPI.Store(proc, 0, handle);
            HalconAPI.Store(proc, 1, key);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(handle);
            HalconAPI.UnpinTuple(key);
            err = HTuple.LoadNew(proc, 0, err, out tuple);
            HalconAPI.PostCall(proc, err);
        }
        public static void GetSystemInfo(HTuple query, out HTuple information)
        {
            IntPtr proc = HalconAPI.PreCall(2154);
            HalconAPI.Store(proc, 0, query);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(query);
            err = HTuple.LoadNew(proc, 0, err, out information);
            HalconAPI.PostCall(proc, err);
        }
        public static void InterruptOperator(HTuple HThreadID, HTuple mode)
        {
            IntPtr proc = HalconAPI.PreCall(2155);
            HalconAPI.Store(proc, 0, HThreadID);
            HalconAPI.Store(proc, 1, mode);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(HThreadID);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.PostCall(proc, err);
        }
        public static void ReadDict(HTuple fileName, HTuple genParamName, HTuple genParamValue,
            out HTuple dictHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2156);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            err = HTuple.LoadNew(proc, 0, err, out dictHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void ReadDlModel(HTuple fileName, out HTuple DLModelHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2157);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            err = HTuple.LoadNew(proc, 0, err, out DLModelHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void ReadMessage(HTuple fileName, HTuple genParamName, HTuple genParamValue,
            out HTuple messageHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2158);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            err = HTuple.LoadNew(proc, 0, err, out messageHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void RemoveDictKey(HTuple dictHandle, HTuple key)
        {
            IntPtr proc = HalconAPI.PreCall(2159);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, key);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(key);
            HalconAPI.PostCall(proc, err);
        }
        public static void SendKeyPressEvent(HTuple windowHandle, HTuple charVal, HTuple code)
        {
            IntPtr proc = HalconAPI.PreCall(2160);
            HalconAPI.Store(proc, 0, windowHandle);
            HalconAPI.Store(proc, 1, charVal);
            HalconAPI.Store(proc, 2, code);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(windowHandle);
            HalconAPI.UnpinTuple(charVal);
            HalconAPI.UnpinTuple(code);
            HalconAPI.PostCall(proc, err);
        }
        public static void SendKeyReleaseEvent(HTuple windowHandle, HTuple charVal, HTuple code)
        {
            IntPtr proc = HalconAPI.PreCall(2161);
            HalconAPI.Store(proc, 0, windowHandle);
            HalconAPI.Store(proc, 1, charVal);
            HalconAPI.Store(proc, 2, code);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(windowHandle);
            HalconAPI.UnpinTuple(charVal);
            HalconAPI.UnpinTuple(code);
            HalconAPI.PostCall(proc, err);
        }
        public static void SerializeDlModel(HTuple DLModelHandle, out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(2162);
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLModelHandle);
            err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(proc, err);
        }
        public static void SetDictObject(HObject objectVal, HTuple dictHandle, HTuple key)
        {
            IntPtr proc = HalconAPI.PreCall(2163);
            HalconAPI.Store(proc, 1, objectVal);
            HalconAPI.Store(proc, 0, dictHandle);
            HalconAPI.Store(proc, 1, key);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(dictHandle);
            HalconAPI.UnpinTuple(key);
            HalconAPI.PostCall(proc, err);
#if !NO_EXPLICIT_GC_KEEPALIVE
            System.GC.KeepAlive(objectVal);
#endif
        }
    }
}
