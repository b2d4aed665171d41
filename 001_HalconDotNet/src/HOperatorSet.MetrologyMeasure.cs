/*
 * Wraps HALCON metrology-model and 1D-measure operators as static methods that all follow one call
 * sequence against the native library. Each method gets a call context from PreCall, writes its
 * inputs into numbered slots with Store, reserves output slots with InitOCT, runs CallProcedure,
 * unpins the input tuples, reads outputs back with LoadNew and ends with PostCall on that context.
 * The class holds no fields, so the only state shared between calls lives behind the handles:
 * methods such as CreateMetrologyModel, ReadMetrologyModel or DeserializeMeasure hand out a handle
 * tuple that the other methods take as their first input. Nothing here enforces an order of calls;
 * each method just forwards its handle to the native operator.
 */
using System;

namespace HalconDotNet
{
    // HOperatorSet is a collection of all operators and 
    // procedures in HALCON. The operators are implemented
    // as static methods. Input parameters, input/output parameters 
    // and in-/output control are in the argument list.
    // The necessary HALCON data conversions are done automatically.
    // Note, that the type of the state handle representation is HTuple.
    // This corresponds to the HALCON semantic.
    public partial class HOperatorSet
    {
        /// <summary>
        /// Reads one contour object back for a metrology object, selected by index and instance and
        /// sampled with the given resolution; it is the first wrapper here with an iconic output,
        /// so it uses HObject.LoadNew instead of HTuple.LoadNew.
        /// </summary>
        public static void GetMetrologyObjectResultContour(out HObject contour, HTuple metrologyHandle, HTuple index, HTuple instance, HTuple resolution)
        {
            // The context returned by PreCall is used by every following call and is passed to
            // PostCall at the end, so it must not be dropped or reused for a second operator
            // before PostCall.
            IntPtr ptr = HalconAPI.PreCall(789);
            // Store positions follow the parameter order of the method, 0 to 3 here; changing the
            // order of these calls without changing the indices keeps the slots intact, but
            // changing an index moves an argument into another parameter.
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, instance);
            HalconAPI.Store(ptr, 3, resolution);
            // Reserves the iconic output slot 1, the same slot HObject.LoadNew reads after the
            // call, so the two indices have to be changed together.
            HalconAPI.InitOCT(ptr, 1);
            int err = HalconAPI.CallProcedure(ptr);
            // The input tuples are unpinned only after CallProcedure has returned, so their data
            // stays fixed while the native operator reads it; unpinning before the call would let
            // it move.
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(instance);
            HalconAPI.UnpinTuple(resolution);
            // The status from CallProcedure goes into LoadNew, and PostCall receives the status
            // LoadNew returns, so a failed call and a failed load both reach PostCall through one
            // value.
            int num = HObject.LoadNew(ptr, 1, err, out contour);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Takes four input tuples and has no outputs, so no slot is reserved with InitOCT and the
        /// status of CallProcedure goes straight to PostCall.
        /// </summary>
        public static void AlignMetrologyModel(HTuple metrologyHandle, HTuple row, HTuple column, HTuple angle)
        {
            IntPtr ptr = HalconAPI.PreCall(790);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, row);
            HalconAPI.Store(ptr, 2, column);
            HalconAPI.Store(ptr, 3, angle);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(angle);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Adds a metrology object whose shape kind and shape parameters are both passed as tuples,
        /// together with the measure lengths, sigma, threshold and generic name/value pairs, and
        /// returns the new object's index.
        /// </summary>
        public static void AddMetrologyObjectGeneric(HTuple metrologyHandle, HTuple shape, HTuple shapeParam, HTuple measureLength1, HTuple measureLength2, HTuple measureSigma, HTuple measureThreshold, HTuple genParamName, HTuple genParamValue, out HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(791);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, shape);
            HalconAPI.Store(ptr, 2, shapeParam);
            HalconAPI.Store(ptr, 3, measureLength1);
            HalconAPI.Store(ptr, 4, measureLength2);
            HalconAPI.Store(ptr, 5, measureSigma);
            HalconAPI.Store(ptr, 6, measureThreshold);
            // genParamName and genParamValue occupy neighbouring slots 7 and 8; both are passed
            // through as they are, so pairing names with values is left to the caller and the
            // native operator.
            HalconAPI.Store(ptr, 7, genParamName);
            HalconAPI.Store(ptr, 8, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(shape);
            HalconAPI.UnpinTuple(shapeParam);
            HalconAPI.UnpinTuple(measureLength1);
            HalconAPI.UnpinTuple(measureLength2);
            HalconAPI.UnpinTuple(measureSigma);
            HalconAPI.UnpinTuple(measureThreshold);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The index output is requested as HTupleType.INTEGER, the same element type used for
            // every index output in this file, such as the one returned by the shape-specific add
            // methods below.
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Reads model-wide parameters by name; unlike the index outputs, LoadNew gets no element
        /// type here, so the returned value tuple is loaded with no INTEGER or DOUBLE type
        /// requested.
        /// </summary>
        public static void GetMetrologyModelParam(HTuple metrologyHandle, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(792);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, genParamName);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(genParamName);
            int num = HTuple.LoadNew(ptr, 0, err, out genParamValue);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Counterpart of GetMetrologyModelParam with three inputs and no outputs, so the only
        /// result the caller sees is what PostCall does with the call status.
        /// </summary>
        public static void SetMetrologyModelParam(HTuple metrologyHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(793);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, genParamName);
            HalconAPI.Store(ptr, 2, genParamValue);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Builds a new metrology handle from a serialized-item handle; together with
        /// SerializeMetrologyModel it lets a model pass through serialized form and back.
        /// </summary>
        public static void DeserializeMetrologyModel(HTuple serializedItemHandle, out HTuple metrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(794);
            HalconAPI.Store(ptr, 0, serializedItemHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(serializedItemHandle);
            int num = HTuple.LoadNew(ptr, 0, err, out metrologyHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Produces a serialized-item handle from a metrology handle, the input
        /// DeserializeMetrologyModel expects.
        /// </summary>
        public static void SerializeMetrologyModel(HTuple metrologyHandle, out HTuple serializedItemHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(795);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            int num = HTuple.LoadNew(ptr, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Passes the object index, a row, column and phi triple and a mode to the native operator;
        /// this wrapper does no checks of its own on these values, as with the other wrappers here.
        /// </summary>
        public static void TransformMetrologyObject(HTuple metrologyHandle, HTuple index, HTuple row, HTuple column, HTuple phi, HTuple mode)
        {
            IntPtr ptr = HalconAPI.PreCall(796);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, row);
            HalconAPI.Store(ptr, 3, column);
            HalconAPI.Store(ptr, 4, phi);
            HalconAPI.Store(ptr, 5, mode);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Writes the model to the given file name; the file handling itself happens inside the
        /// native operator, and this wrapper only forwards two tuples.
        /// </summary>
        public static void WriteMetrologyModel(HTuple metrologyHandle, HTuple fileName)
        {
            IntPtr ptr = HalconAPI.PreCall(797);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, fileName);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Loads a model from a file and returns a new metrology handle, the same kind of output
        /// CreateMetrologyModel and DeserializeMetrologyModel give.
        /// </summary>
        public static void ReadMetrologyModel(HTuple fileName, out HTuple metrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(798);
            HalconAPI.Store(ptr, 0, fileName);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(fileName);
            int num = HTuple.LoadNew(ptr, 0, err, out metrologyHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Takes a model handle and an index tuple and returns the handle of the copy; the copied
        /// handle is loaded with HTupleType.INTEGER, like the index outputs.
        /// </summary>
        public static void CopyMetrologyModel(HTuple metrologyHandle, HTuple index, out HTuple copiedMetrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(799);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out copiedMetrologyHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Copies the objects chosen by index inside the same model and returns the indices of the
        /// copies as an INTEGER tuple, so several indices in give several indices out.
        /// </summary>
        public static void CopyMetrologyObject(HTuple metrologyHandle, HTuple index, out HTuple copiedIndices)
        {
            IntPtr ptr = HalconAPI.PreCall(800);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out copiedIndices);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Returns the number of instances for the given object index; the count is loaded without
        /// a requested element type.
        /// </summary>
        public static void GetMetrologyObjectNumInstances(HTuple metrologyHandle, HTuple index, out HTuple numInstances)
        {
            IntPtr ptr = HalconAPI.PreCall(801);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            int num = HTuple.LoadNew(ptr, 0, err, out numInstances);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Looks up fitted results for an object index and instance, with genParamName and
        /// genParamValue choosing which result is returned in parameter.
        /// </summary>
        public static void GetMetrologyObjectResult(HTuple metrologyHandle, HTuple index, HTuple instance, HTuple genParamName, HTuple genParamValue, out HTuple parameter)
        {
            IntPtr ptr = HalconAPI.PreCall(802);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, instance);
            HalconAPI.Store(ptr, 3, genParamName);
            HalconAPI.Store(ptr, 4, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(instance);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            int num = HTuple.LoadNew(ptr, 0, err, out parameter);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Returns both an iconic output and two control outputs, so it reserves one object slot
        /// and two tuple slots and loads all three after the call.
        /// </summary>
        public static void GetMetrologyObjectMeasures(out HObject contours, HTuple metrologyHandle, HTuple index, HTuple transition, out HTuple row, out HTuple column)
        {
            IntPtr ptr = HalconAPI.PreCall(803);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, transition);
            // InitOCT with 1, then 0, then 1 reserves the object slot 1 for contours and tuple
            // slots 0 and 1 for row and column, the same indices the loads below use.
            HalconAPI.InitOCT(ptr, 1);
            HalconAPI.InitOCT(ptr, 0);
            HalconAPI.InitOCT(ptr, 1);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(transition);
            // The status is threaded through all three loads: the object load gets the call
            // status, the row load the object load's result and the column load the row load's,
            // and only the last result goes to PostCall.
            int err1 = HObject.LoadNew(ptr, 1, err, out contours);
            // Row and column are both requested as DOUBLE tuples.
            int err2 = HTuple.LoadNew(ptr, 0, HTupleType.DOUBLE, err1, out row);
            int num = HTuple.LoadNew(ptr, 1, HTupleType.DOUBLE, err2, out column);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Runs the model on an image; the image is the only object input and the method has no
        /// outputs, so all results have to be fetched afterwards through the get methods with the
        /// same handle.
        /// </summary>
        public static void ApplyMetrologyModel(HObject image, HTuple metrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(804);
            // The cast to HObjectBase selects the Store overload for image objects, placing the
            // image at object position 1, while the tuple inputs use their own positions starting
            // at 0.
            HalconAPI.Store(ptr, 1, (HObjectBase)image);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            int err = HalconAPI.CallProcedure(ptr);
            // Only the handle tuple is unpinned; the image is an HObject, not an HTuple, and is
            // kept reachable by GC.KeepAlive instead.
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.PostCall(ptr, err);
            // GC.KeepAlive keeps the managed image reachable until after PostCall; without it the
            // image could be collected as soon as Store has run, while the native call may still
            // be using it.
            GC.KeepAlive((object)image);
        }

        /// <summary>
        /// Returns the indices of the objects in the model as an INTEGER tuple, which can feed the
        /// index inputs of the other object methods.
        /// </summary>
        public static void GetMetrologyObjectIndices(HTuple metrologyHandle, out HTuple indices)
        {
            IntPtr ptr = HalconAPI.PreCall(805);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out indices);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Takes a model handle and an index and has no outputs, like ResetMetrologyObjectParam
        /// below.
        /// </summary>
        public static void ResetMetrologyObjectFuzzyParam(HTuple metrologyHandle, HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(806);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.PostCall(ptr, err);
        }

        public static void ResetMetrologyObjectParam(HTuple metrologyHandle, HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(807);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Same shape as GetMetrologyObjectParam: handle, index and parameter name in slots 0 to 2,
        /// one untyped value tuple out.
        /// </summary>
        public static void GetMetrologyObjectFuzzyParam(HTuple metrologyHandle, HTuple index, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(808);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, genParamName);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(genParamName);
            int num = HTuple.LoadNew(ptr, 0, err, out genParamValue);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Reads object parameters by name for the given index; the value tuple is loaded with no
        /// element type requested, as with the model-level getter.
        /// </summary>
        public static void GetMetrologyObjectParam(HTuple metrologyHandle, HTuple index, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(809);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, genParamName);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(genParamName);
            int num = HTuple.LoadNew(ptr, 0, err, out genParamValue);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Setter counterpart of GetMetrologyObjectFuzzyParam with four inputs in slots 0 to 3 and
        /// no outputs.
        /// </summary>
        public static void SetMetrologyObjectFuzzyParam(HTuple metrologyHandle, HTuple index, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(810);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, genParamName);
            HalconAPI.Store(ptr, 3, genParamValue);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Same slot layout as SetMetrologyObjectFuzzyParam; only the number passed to PreCall
        /// differs, so mixing up the two numbers would call the other operator with identical
        /// arguments.
        /// </summary>
        public static void SetMetrologyObjectParam(HTuple metrologyHandle, HTuple index, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr ptr = HalconAPI.PreCall(811);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            HalconAPI.Store(ptr, 2, genParamName);
            HalconAPI.Store(ptr, 3, genParamValue);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Takes twelve inputs in slots 0 to 11, a rotated rectangle given by row, column, phi,
        /// length1 and length2 followed by the measure settings, and returns the new object's index
        /// as an INTEGER tuple.
        /// </summary>
        public static void AddMetrologyObjectRectangle2Measure(HTuple metrologyHandle, HTuple row, HTuple column, HTuple phi, HTuple length1, HTuple length2, HTuple measureLength1, HTuple measureLength2, HTuple measureSigma, HTuple measureThreshold, HTuple genParamName, HTuple genParamValue, out HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(812);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, row);
            HalconAPI.Store(ptr, 2, column);
            HalconAPI.Store(ptr, 3, phi);
            HalconAPI.Store(ptr, 4, length1);
            HalconAPI.Store(ptr, 5, length2);
            HalconAPI.Store(ptr, 6, measureLength1);
            HalconAPI.Store(ptr, 7, measureLength2);
            HalconAPI.Store(ptr, 8, measureSigma);
            HalconAPI.Store(ptr, 9, measureThreshold);
            HalconAPI.Store(ptr, 10, genParamName);
            HalconAPI.Store(ptr, 11, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(length1);
            HalconAPI.UnpinTuple(length2);
            HalconAPI.UnpinTuple(measureLength1);
            HalconAPI.UnpinTuple(measureLength2);
            HalconAPI.UnpinTuple(measureSigma);
            HalconAPI.UnpinTuple(measureThreshold);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Describes the line by its begin and end points in slots 1 to 4; the measure settings
        /// then shift to slots 5 to 10, one place lower than in the rectangle and ellipse methods.
        /// </summary>
        public static void AddMetrologyObjectLineMeasure(HTuple metrologyHandle, HTuple rowBegin, HTuple columnBegin, HTuple rowEnd, HTuple columnEnd, HTuple measureLength1, HTuple measureLength2, HTuple measureSigma, HTuple measureThreshold, HTuple genParamName, HTuple genParamValue, out HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(813);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, rowBegin);
            HalconAPI.Store(ptr, 2, columnBegin);
            HalconAPI.Store(ptr, 3, rowEnd);
            HalconAPI.Store(ptr, 4, columnEnd);
            HalconAPI.Store(ptr, 5, measureLength1);
            HalconAPI.Store(ptr, 6, measureLength2);
            HalconAPI.Store(ptr, 7, measureSigma);
            HalconAPI.Store(ptr, 8, measureThreshold);
            HalconAPI.Store(ptr, 9, genParamName);
            HalconAPI.Store(ptr, 10, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(rowBegin);
            HalconAPI.UnpinTuple(columnBegin);
            HalconAPI.UnpinTuple(rowEnd);
            HalconAPI.UnpinTuple(columnEnd);
            HalconAPI.UnpinTuple(measureLength1);
            HalconAPI.UnpinTuple(measureLength2);
            HalconAPI.UnpinTuple(measureSigma);
            HalconAPI.UnpinTuple(measureThreshold);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Same twelve-slot layout as the rectangle method, with radius1 and radius2 in slots 4 and
        /// 5 where the rectangle has length1 and length2.
        /// </summary>
        public static void AddMetrologyObjectEllipseMeasure(HTuple metrologyHandle, HTuple row, HTuple column, HTuple phi, HTuple radius1, HTuple radius2, HTuple measureLength1, HTuple measureLength2, HTuple measureSigma, HTuple measureThreshold, HTuple genParamName, HTuple genParamValue, out HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(814);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, row);
            HalconAPI.Store(ptr, 2, column);
            HalconAPI.Store(ptr, 3, phi);
            HalconAPI.Store(ptr, 4, radius1);
            HalconAPI.Store(ptr, 5, radius2);
            HalconAPI.Store(ptr, 6, measureLength1);
            HalconAPI.Store(ptr, 7, measureLength2);
            HalconAPI.Store(ptr, 8, measureSigma);
            HalconAPI.Store(ptr, 9, measureThreshold);
            HalconAPI.Store(ptr, 10, genParamName);
            HalconAPI.Store(ptr, 11, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(radius1);
            HalconAPI.UnpinTuple(radius2);
            HalconAPI.UnpinTuple(measureLength1);
            HalconAPI.UnpinTuple(measureLength2);
            HalconAPI.UnpinTuple(measureSigma);
            HalconAPI.UnpinTuple(measureThreshold);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// A circle needs only row, column and radius, so the measure settings sit in slots 4 to 9
        /// and the method stores ten inputs in all.
        /// </summary>
        public static void AddMetrologyObjectCircleMeasure(HTuple metrologyHandle, HTuple row, HTuple column, HTuple radius, HTuple measureLength1, HTuple measureLength2, HTuple measureSigma, HTuple measureThreshold, HTuple genParamName, HTuple genParamValue, out HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(815);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, row);
            HalconAPI.Store(ptr, 2, column);
            HalconAPI.Store(ptr, 3, radius);
            HalconAPI.Store(ptr, 4, measureLength1);
            HalconAPI.Store(ptr, 5, measureLength2);
            HalconAPI.Store(ptr, 6, measureSigma);
            HalconAPI.Store(ptr, 7, measureThreshold);
            HalconAPI.Store(ptr, 8, genParamName);
            HalconAPI.Store(ptr, 9, genParamValue);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(measureLength1);
            HalconAPI.UnpinTuple(measureLength2);
            HalconAPI.UnpinTuple(measureSigma);
            HalconAPI.UnpinTuple(measureThreshold);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Has neither inputs nor outputs, so the sequence is only PreCall, CallProcedure and
        /// PostCall, with nothing to pin or load.
        /// </summary>
        public static void ClearAllMetrologyModels()
        {
            IntPtr ptr = HalconAPI.PreCall(816);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Passes a single handle tuple; the wrapper does not reset or alter the caller's HTuple,
        /// which keeps holding the same value after the call.
        /// </summary>
        public static void ClearMetrologyModel(HTuple metrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(817);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Takes a model handle and an index tuple and has no outputs.
        /// </summary>
        public static void ClearMetrologyObject(HTuple metrologyHandle, HTuple index)
        {
            IntPtr ptr = HalconAPI.PreCall(818);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, index);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(index);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Passes width and height in slots 1 and 2 after the handle; no outputs are reserved.
        /// </summary>
        public static void SetMetrologyModelImageSize(HTuple metrologyHandle, HTuple width, HTuple height)
        {
            IntPtr ptr = HalconAPI.PreCall(819);
            HalconAPI.Store(ptr, 0, metrologyHandle);
            HalconAPI.Store(ptr, 1, width);
            HalconAPI.Store(ptr, 2, height);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(metrologyHandle);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Creates a model with no inputs at all, so nothing is stored or unpinned; the new handle
        /// is read from tuple slot 0.
        /// </summary>
        public static void CreateMetrologyModel(out HTuple metrologyHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(820);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            int num = HTuple.LoadNew(ptr, 0, err, out metrologyHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// The measure-handle counterpart of SerializeMetrologyModel, returning a serialized-item
        /// handle.
        /// </summary>
        public static void SerializeMeasure(HTuple measureHandle, out HTuple serializedItemHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(821);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            int num = HTuple.LoadNew(ptr, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Rebuilds a measure handle from a serialized-item handle, reversing SerializeMeasure.
        /// </summary>
        public static void DeserializeMeasure(HTuple serializedItemHandle, out HTuple measureHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(822);
            HalconAPI.Store(ptr, 0, serializedItemHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(serializedItemHandle);
            int num = HTuple.LoadNew(ptr, 0, err, out measureHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Writes the measure handle to the given file name; two inputs, no outputs.
        /// </summary>
        public static void WriteMeasure(HTuple measureHandle, HTuple fileName)
        {
            IntPtr ptr = HalconAPI.PreCall(823);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.Store(ptr, 1, fileName);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Reads a measure handle from the given file name and returns it in tuple slot 0.
        /// </summary>
        public static void ReadMeasure(HTuple fileName, out HTuple measureHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(824);
            HalconAPI.Store(ptr, 0, fileName);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(fileName);
            int num = HTuple.LoadNew(ptr, 0, err, out measureHandle);
            HalconAPI.PostCall(ptr, num);
        }

        /// <summary>
        /// Takes an image plus four tuples and returns three DOUBLE tuples for the points and
        /// distances found with the given sigma, threshold and selection.
        /// </summary>
        public static void MeasureThresh(HObject image, HTuple measureHandle, HTuple sigma, HTuple threshold, HTuple select, out HTuple rowThresh, out HTuple columnThresh, out HTuple distance)
        {
            IntPtr ptr = HalconAPI.PreCall(825);
            // The image goes to object position 1 and sigma to tuple position 1; the two calls use
            // different Store overloads, so sharing the index 1 does not make them overwrite each
            // other.
            HalconAPI.Store(ptr, 1, (HObjectBase)image);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.Store(ptr, 1, sigma);
            HalconAPI.Store(ptr, 2, threshold);
            HalconAPI.Store(ptr, 3, select);
            // Tuple slots 0 to 2 are reserved for rowThresh, columnThresh and distance, in the
            // same order the three loads use below.
            HalconAPI.InitOCT(ptr, 0);
            HalconAPI.InitOCT(ptr, 1);
            HalconAPI.InitOCT(ptr, 2);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(threshold);
            HalconAPI.UnpinTuple(select);
            // Each load receives the status of the one before it, starting from the call status,
            // and the last status goes to PostCall.
            int err1 = HTuple.LoadNew(ptr, 0, HTupleType.DOUBLE, err, out rowThresh);
            int err2 = HTuple.LoadNew(ptr, 1, HTupleType.DOUBLE, err1, out columnThresh);
            int num = HTuple.LoadNew(ptr, 2, HTupleType.DOUBLE, err2, out distance);
            HalconAPI.PostCall(ptr, num);
            // Keeps the image reachable until the native call and PostCall have finished, as in
            // ApplyMetrologyModel.
            GC.KeepAlive((object)image);
        }

        /// <summary>
        /// Takes no handle, so the call is not tied to any one measure; the sequence is PreCall,
        /// CallProcedure and PostCall only.
        /// </summary>
        public static void CloseAllMeasures()
        {
            IntPtr ptr = HalconAPI.PreCall(826);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Passes one measure handle and reads nothing back.
        /// </summary>
        public static void CloseMeasure(HTuple measureHandle)
        {
            IntPtr ptr = HalconAPI.PreCall(827);
            HalconAPI.Store(ptr, 0, measureHandle);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Returns the gray-value profile for the image and measure handle as one DOUBLE tuple; the
        /// image is kept alive by GC.KeepAlive after PostCall.
        /// </summary>
        public static void MeasureProjection(HObject image, HTuple measureHandle, out HTuple grayValues)
        {
            IntPtr ptr = HalconAPI.PreCall(828);
            HalconAPI.Store(ptr, 1, (HObjectBase)image);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.InitOCT(ptr, 0);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            int num = HTuple.LoadNew(ptr, 0, HTupleType.DOUBLE, err, out grayValues);
            HalconAPI.PostCall(ptr, num);
            GC.KeepAlive((object)image);
        }

        /// <summary>
        /// Takes a measure handle and a set type and has no outputs.
        /// </summary>
        public static void ResetFuzzyMeasure(HTuple measureHandle, HTuple setType)
        {
            IntPtr ptr = HalconAPI.PreCall(829);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.Store(ptr, 1, setType);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.UnpinTuple(setType);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Passes pairSize, setType and function after the handle in slots 1 to 3; no outputs are
        /// reserved.
        /// </summary>
        public static void SetFuzzyMeasureNormPair(HTuple measureHandle, HTuple pairSize, HTuple setType, HTuple function)
        {
            IntPtr ptr = HalconAPI.PreCall(830);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.Store(ptr, 1, pairSize);
            HalconAPI.Store(ptr, 2, setType);
            HalconAPI.Store(ptr, 3, function);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.UnpinTuple(pairSize);
            HalconAPI.UnpinTuple(setType);
            HalconAPI.UnpinTuple(function);
            HalconAPI.PostCall(ptr, err);
        }

        /// <summary>
        /// Like SetFuzzyMeasureNormPair without the pair size, so setType and function move to
        /// slots 1 and 2.
        /// </summary>
        public static void SetFuzzyMeasure(HTuple measureHandle, HTuple setType, HTuple function)
        {
            IntPtr ptr = HalconAPI.PreCall(831);
            HalconAPI.Store(ptr, 0, measureHandle);
            HalconAPI.Store(ptr, 1, setType);
            HalconAPI.Store(ptr, 2, function);
            int err = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(measureHandle);
            HalconAPI.UnpinTuple(setType);
            HalconAPI.UnpinTuple(function);
            HalconAPI.PostCall(ptr, err);
        }
    }
}
