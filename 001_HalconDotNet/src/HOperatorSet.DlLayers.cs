/*
 * Wraps a group of native deep learning operators as static HOperatorSet methods: writing a Deep
 * OCR model, optimizing a model for inference, setting device parameters, and creating network
 * layers. Every method runs the same sequence against HalconAPI. PreCall opens a call, and Store
 * puts each input HTuple into a numbered input slot. InitOCT prepares each output slot,
 * CallProcedure runs the call, UnpinTuple releases each input, HTuple.LoadNew reads each output
 * slot into an out parameter, and PostCall closes the call with the final status. No state is kept
 * between calls; each layer creator returns a handle that callers pass to later creators as an
 * input layer, starting from a handle made by CreateDlLayerInput.
 */
using System;
using System.ComponentModel;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        // Chapter: Deep OCR
        // Short Description: Write a Deep OCR model to a file.
        public static void WriteDeepOcr(HTuple deepOcrHandle, HTuple fileName)
        {
            // Each method passes its own fixed number to PreCall and keeps the returned proc
            // handle for every later step. That number and the Store slot order below belong
            // together: slots are positional, not named.
            IntPtr proc = HalconAPI.PreCall(2212);
            // Input slots count from 0 in parameter order, so the handle goes to slot 0 and the
            // file name to slot 1. Every parameter is an HTuple, so swapping two Store indices
            // still compiles but hands the native side values in the wrong roles.
            HalconAPI.Store(proc, 0, deepOcrHandle);
            HalconAPI.Store(proc, 1, fileName);
            // The status comes back as a plain int and is not checked here. The unpin steps below
            // run whatever its value is, and only PostCall receives it.
            int procResult = HalconAPI.CallProcedure(proc);
            // Each tuple given to Store gets exactly one UnpinTuple after CallProcedure. Adding or
            // removing a parameter means changing the Store list and the unpin list together.
            HalconAPI.UnpinTuple(deepOcrHandle);
            HalconAPI.UnpinTuple(fileName);
            // This method has no outputs, so it has no InitOCT and no LoadNew, and procResult goes
            // to PostCall exactly as CallProcedure returned it.
            HalconAPI.PostCall(proc, procResult);
            return;
        }

        // Chapter: Deep Learning / Model
        // Short Description: Optimize a DL model for inference.
        public static void OptimizeDlModelForInference(HTuple DLModelHandle, HTuple DLDeviceHandle, HTuple precision, HTuple DLSamples, HTuple genParam, out HTuple DLModelHandleConverted, out HTuple conversionReport)
        {

            // This operator returns two results: a converted model handle and a report. So two
            // output slots are prepared below and two LoadNew calls read them.
            IntPtr proc = HalconAPI.PreCall(2213);

            // Five inputs fill slots 0 to 4 in parameter-list order: model, device, precision,
            // samples, then the generic parameters.
            HalconAPI.Store(proc, 0, DLModelHandle);
            HalconAPI.Store(proc, 1, DLDeviceHandle);
            HalconAPI.Store(proc, 2, precision);
            HalconAPI.Store(proc, 3, DLSamples);
            HalconAPI.Store(proc, 4, genParam);
            // Output slots are numbered separately from input slots, so output slot 0 and input
            // slot 0 exist side by side. InitOCT runs for each output index before CallProcedure,
            // one for each LoadNew below, matched by index.
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            // Inputs are released as soon as the native call returns, before any output is read.
            HalconAPI.UnpinTuple(DLModelHandle);
            HalconAPI.UnpinTuple(DLDeviceHandle);
            HalconAPI.UnpinTuple(precision);
            HalconAPI.UnpinTuple(DLSamples);
            HalconAPI.UnpinTuple(genParam);

            // LoadNew takes the current status and returns a new one, and the value is chained:
            // the second LoadNew receives what the first returned, so a failure from the call or
            // from either load reaches PostCall. The targets are out parameters, so C# requires
            // LoadNew to assign them; both outputs are therefore set whenever LoadNew returns
            // normally, even after an error status.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLModelHandleConverted);
            // The order of the two LoadNew lines fixes which output slot lands in which out
            // parameter. Here slot 1 goes to conversionReport.
            procResult = HTuple.LoadNew(proc, 1, procResult, out conversionReport);
            // PostCall gets the status left after both loads, not the raw CallProcedure value.
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Set the parameters of a deep learning device. 
        public static void SetDlDeviceParam(HTuple DLDeviceHandle, HTuple genParamName, HTuple genParamValue)
        {

            // Only inputs here: the device handle, the parameter names and the values. Nothing is
            // read back, so the method returns nothing to the caller.
            IntPtr proc = HalconAPI.PreCall(2214);

            HalconAPI.Store(proc, 0, DLDeviceHandle);
            // Names and values travel as two separate tuples in adjacent slots. The wrapper passes
            // both as given and does not compare their lengths.
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.Store(proc, 2, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLDeviceHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // As in the OCR writer, there are no output slots, so the status goes to PostCall
            // exactly as CallProcedure returned it.
            HalconAPI.PostCall(proc, procResult);

            return;
        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for nonlinear activation. 
        public static void CreateDlLayerActivation(HTuple DLLayerInput, HTuple layerName, HTuple activationType, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerActivation)
        {

            // Slot 0 takes the handle of the layer this one attaches to, normally the out value of
            // an earlier Create method. The new layer handle comes back through output slot 0.
            IntPtr proc = HalconAPI.PreCall(2215);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, activationType);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            // One output slot for the single layer handle this creator returns.
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(activationType);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // A single LoadNew reads the new handle, and the status it returns is what PostCall
            // receives.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerActivation);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a batch normalization layer. 
        public static void CreateDlLayerBatchNormalization(HTuple DLLayerInput, HTuple layerName, HTuple momentum, HTuple epsilon, HTuple activation, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerBatchNorm)
        {

            // Seven inputs in slots 0 to 6. Momentum, epsilon and activation sit between the layer
            // name and the generic parameters, so inserting a new argument would shift every later
            // slot index.
            IntPtr proc = HalconAPI.PreCall(2216);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, momentum);
            HalconAPI.Store(proc, 3, epsilon);
            HalconAPI.Store(proc, 4, activation);
            HalconAPI.Store(proc, 5, genParamName);
            HalconAPI.Store(proc, 6, genParamValue);
            // Only one output slot is prepared, even though this method takes seven inputs.
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(momentum);
            HalconAPI.UnpinTuple(epsilon);
            HalconAPI.UnpinTuple(activation);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The batch normalization handle is read from output slot 0, like every single-output
            // creator here.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerBatchNorm);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for the class ID conversion. 
        public static void CreateDlLayerClassIdConversion(HTuple DLLayerInput, HTuple layerName, HTuple conversionMode, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerClassIdConversion)
        {

            // Same layout as the activation creator, with conversionMode in slot 2 in place of the
            // activation type.
            IntPtr proc = HalconAPI.PreCall(2217);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, conversionMode);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(conversionMode);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The conversion layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerClassIdConversion);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for concatenation. 
        public static void CreateDlLayerConcat(HTuple DLLayerInputs, HTuple layerName, HTuple axis, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerConcat)
        {

            // DLLayerInputs is one HTuple that can hold several layer handles, and it is stored
            // whole in slot 0. The wrapper does not split it or count its elements, so the native
            // side receives as many layers as the tuple holds.
            IntPtr proc = HalconAPI.PreCall(2218);

            HalconAPI.Store(proc, 0, DLLayerInputs);
            HalconAPI.Store(proc, 1, layerName);
            // The axis value takes slot 2, between the layer name and the generic parameters.
            HalconAPI.Store(proc, 2, axis);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInputs);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(axis);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerConcat);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning convolution layer. 
        public static void CreateDlLayerConvolution(HTuple DLLayerInput, HTuple layerName, HTuple kernelSize, HTuple dilation, HTuple stride, HTuple numKernel, HTuple groups, HTuple padding, HTuple activation, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerConvolution)
        {

            // Eleven inputs in slots 0 to 10, as many as the focal loss creator takes. kernelSize
            // through activation keep their order because each is read by its slot index.
            IntPtr proc = HalconAPI.PreCall(2219);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, kernelSize);
            HalconAPI.Store(proc, 3, dilation);
            HalconAPI.Store(proc, 4, stride);
            HalconAPI.Store(proc, 5, numKernel);
            HalconAPI.Store(proc, 6, groups);
            HalconAPI.Store(proc, 7, padding);
            HalconAPI.Store(proc, 8, activation);
            HalconAPI.Store(proc, 9, genParamName);
            HalconAPI.Store(proc, 10, genParamValue);
            // Despite the long input list, there is only one output slot: the convolution layer
            // handle.
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            // The unpin calls follow the Store order. Each one names its own tuple, so their order
            // among themselves does not change which tuple is released.
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(kernelSize);
            HalconAPI.UnpinTuple(dilation);
            HalconAPI.UnpinTuple(stride);
            HalconAPI.UnpinTuple(numKernel);
            HalconAPI.UnpinTuple(groups);
            HalconAPI.UnpinTuple(padding);
            HalconAPI.UnpinTuple(activation);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The convolution handle is read from output slot 0 and can then be passed as the
            // input layer of a later creator.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerConvolution);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a fully connected deep learning layer. 
        public static void CreateDlLayerDense(HTuple DLLayerInput, HTuple layerName, HTuple numOut, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerDense)
        {

            // Only one layer-specific setting, numOut, sits in slot 2 between the layer name and
            // the generic parameters.
            IntPtr proc = HalconAPI.PreCall(2220);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, numOut);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(numOut);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The dense layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerDense);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for the maximum computation. 
        public static void CreateDlLayerDepthMax(HTuple DLLayerInput, HTuple layerName, HTuple depthMaxMode, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerDepthMaxArg, out HTuple DLLayerDepthMaxValue)
        {

            // This creator yields two handles, so it prepares output slots 0 and 1.
            IntPtr proc = HalconAPI.PreCall(2221);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, depthMaxMode);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            // The second output slot has to be prepared as well. Without it there would be no slot
            // for the second LoadNew to read.
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(depthMaxMode);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // Slot 0 goes to DLLayerDepthMaxArg and slot 1 to DLLayerDepthMaxValue. The status is
            // chained through both loads, as in the inference optimizer.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerDepthMaxArg);
            procResult = HTuple.LoadNew(proc, 1, procResult, out DLLayerDepthMaxValue);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning dropout layer. 
        public static void CreateDlLayerDropout(HTuple DLLayerInput, HTuple layerName, HTuple probability, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerDropOut)
        {

            // Same layout as the dense creator, with probability in slot 2 as the only
            // layer-specific setting.
            IntPtr proc = HalconAPI.PreCall(2222);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, probability);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(probability);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The dropout layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerDropOut);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning element-wise layer. 
        public static void CreateDlLayerElementwise(HTuple DLLayerInputs, HTuple layerName, HTuple operation, HTuple coefficients, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerElementWise)
        {

            // As with concatenation, slot 0 takes a tuple of input layer handles. coefficients in
            // slot 3 is passed as given, and nothing here checks that its length matches the
            // number of inputs.
            IntPtr proc = HalconAPI.PreCall(2223);

            HalconAPI.Store(proc, 0, DLLayerInputs);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, operation);
            HalconAPI.Store(proc, 3, coefficients);
            HalconAPI.Store(proc, 4, genParamName);
            HalconAPI.Store(proc, 5, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInputs);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(operation);
            HalconAPI.UnpinTuple(coefficients);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The element-wise layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerElementWise);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer which defines the input. 
        public static void CreateDlLayerInput(HTuple layerName, HTuple shape, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerInput)
        {

            // This is the only layer creator here with no input layer handle. layerName takes slot
            // 0 and shape slot 1, so every slot sits one lower than in the other creators. Its
            // returned handle is where a chain of layers starts.
            IntPtr proc = HalconAPI.PreCall(2224);

            HalconAPI.Store(proc, 0, layerName);
            HalconAPI.Store(proc, 1, shape);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(shape);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The input layer handle from output slot 0 is what the other creators take as
            // DLLayerInput.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerInput);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for the cross-entropy loss. 
        public static void CreateDlLayerLossCrossEntropy(HTuple DLLayerInput, HTuple DLLayerTarget, HTuple DLLayerWeights, HTuple layerName, HTuple lossWeight, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLossCrossEntropy)
        {

            // Three layer handles (input, target, weights) fill slots 0 to 2 before the layer
            // name, so layerName is in slot 3 here, not slot 1.
            IntPtr proc = HalconAPI.PreCall(2225);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerTarget);
            HalconAPI.Store(proc, 2, DLLayerWeights);
            HalconAPI.Store(proc, 3, layerName);
            HalconAPI.Store(proc, 4, lossWeight);
            HalconAPI.Store(proc, 5, genParamName);
            HalconAPI.Store(proc, 6, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerTarget);
            HalconAPI.UnpinTuple(DLLayerWeights);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(lossWeight);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // Although this creator takes three layer handles, it returns just one: the loss
            // layer.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLossCrossEntropy);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for the connectionist temporal classification loss. 
        public static void CreateDlLayerLossCtc(HTuple DLLayerInput, HTuple DLLayerInputLengths, HTuple DLLayerTarget, HTuple DLLayerTargetLengths, HTuple layerName, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLossCTC)
        {

            // Four layer handles fill slots 0 to 3, each data layer followed by its lengths layer.
            // Unlike the other loss creators in this group, this wrapper has no lossWeight slot.
            IntPtr proc = HalconAPI.PreCall(2226);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerInputLengths);
            HalconAPI.Store(proc, 2, DLLayerTarget);
            HalconAPI.Store(proc, 3, DLLayerTargetLengths);
            HalconAPI.Store(proc, 4, layerName);
            HalconAPI.Store(proc, 5, genParamName);
            HalconAPI.Store(proc, 6, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerInputLengths);
            HalconAPI.UnpinTuple(DLLayerTarget);
            HalconAPI.UnpinTuple(DLLayerTargetLengths);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The CTC loss layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLossCTC);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a DL layer for distance loss. 
        public static void CreateDlLayerLossDistance(HTuple DLLayerInput, HTuple DLLayerTarget, HTuple DLLayerWeights, HTuple layerName, HTuple distanceType, HTuple lossWeight, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLossDistance)
        {

            // Same first four slots as the cross-entropy creator, with distanceType inserted in
            // slot 4, which pushes lossWeight to slot 5.
            IntPtr proc = HalconAPI.PreCall(2227);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerTarget);
            HalconAPI.Store(proc, 2, DLLayerWeights);
            HalconAPI.Store(proc, 3, layerName);
            HalconAPI.Store(proc, 4, distanceType);
            HalconAPI.Store(proc, 5, lossWeight);
            HalconAPI.Store(proc, 6, genParamName);
            HalconAPI.Store(proc, 7, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerTarget);
            HalconAPI.UnpinTuple(DLLayerWeights);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(distanceType);
            HalconAPI.UnpinTuple(lossWeight);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // The distance loss layer handle comes back through output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLossDistance);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for focal loss. 
        public static void CreateDlLayerLossFocal(HTuple DLLayerInput, HTuple DLLayerTarget, HTuple DLLayerWeights, HTuple DLLayerNormalization, HTuple layerName, HTuple lossWeight, HTuple gamma, HTuple classWeights, HTuple type, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLossFocal)
        {

            // Four layer handles, including DLLayerNormalization in slot 3, come before layerName
            // in slot 4. gamma, classWeights and type follow lossWeight, for eleven inputs in all.
            IntPtr proc = HalconAPI.PreCall(2228);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerTarget);
            HalconAPI.Store(proc, 2, DLLayerWeights);
            HalconAPI.Store(proc, 3, DLLayerNormalization);
            HalconAPI.Store(proc, 4, layerName);
            HalconAPI.Store(proc, 5, lossWeight);
            HalconAPI.Store(proc, 6, gamma);
            HalconAPI.Store(proc, 7, classWeights);
            HalconAPI.Store(proc, 8, type);
            HalconAPI.Store(proc, 9, genParamName);
            HalconAPI.Store(proc, 10, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerTarget);
            HalconAPI.UnpinTuple(DLLayerWeights);
            HalconAPI.UnpinTuple(DLLayerNormalization);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(lossWeight);
            HalconAPI.UnpinTuple(gamma);
            HalconAPI.UnpinTuple(classWeights);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // A single LoadNew reads the focal loss handle, and its status goes to PostCall.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLossFocal);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for Huber loss. 
        public static void CreateDlLayerLossHuber(HTuple DLLayerInput, HTuple DLLayerTarget, HTuple DLLayerWeights, HTuple DLLayerNormalization, HTuple layerName, HTuple lossWeight, HTuple beta, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLossHuber)
        {

            // Same leading layout as the focal loss creator through lossWeight in slot 5. Then
            // comes beta alone, so the generic parameters land in slots 7 and 8.
            IntPtr proc = HalconAPI.PreCall(2229);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerTarget);
            HalconAPI.Store(proc, 2, DLLayerWeights);
            HalconAPI.Store(proc, 3, DLLayerNormalization);
            HalconAPI.Store(proc, 4, layerName);
            HalconAPI.Store(proc, 5, lossWeight);
            HalconAPI.Store(proc, 6, beta);
            HalconAPI.Store(proc, 7, genParamName);
            HalconAPI.Store(proc, 8, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerTarget);
            HalconAPI.UnpinTuple(DLLayerWeights);
            HalconAPI.UnpinTuple(DLLayerNormalization);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(lossWeight);
            HalconAPI.UnpinTuple(beta);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLossHuber);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for local response normalization. 
        public static void CreateDlLayerLrn(HTuple DLLayerInput, HTuple layerName, HTuple localSize, HTuple alpha, HTuple beta, HTuple k, HTuple normRegion, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerLRN)
        {

            // Four numeric settings plus normRegion fill slots 2 to 6 between the layer name and
            // the generic parameters.
            IntPtr proc = HalconAPI.PreCall(2230);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, localSize);
            HalconAPI.Store(proc, 3, alpha);
            HalconAPI.Store(proc, 4, beta);
            HalconAPI.Store(proc, 5, k);
            HalconAPI.Store(proc, 6, normRegion);
            HalconAPI.Store(proc, 7, genParamName);
            HalconAPI.Store(proc, 8, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(localSize);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(beta);
            HalconAPI.UnpinTuple(k);
            HalconAPI.UnpinTuple(normRegion);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerLRN);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for pooling. 
        public static void CreateDlLayerPooling(HTuple DLLayerInput, HTuple layerName, HTuple kernelSize, HTuple stride, HTuple padding, HTuple mode, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerPooling)
        {

            // Pooling takes kernelSize, stride and padding like the convolution creator, but in
            // slots 2 to 4, followed by mode.
            IntPtr proc = HalconAPI.PreCall(2231);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, kernelSize);
            HalconAPI.Store(proc, 3, stride);
            HalconAPI.Store(proc, 4, padding);
            HalconAPI.Store(proc, 5, mode);
            HalconAPI.Store(proc, 6, genParamName);
            HalconAPI.Store(proc, 7, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(kernelSize);
            HalconAPI.UnpinTuple(stride);
            HalconAPI.UnpinTuple(padding);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerPooling);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for reshaping. 
        public static void CreateDlLayerReshape(HTuple DLLayerInput, HTuple layerName, HTuple shape, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerReshape)
        {

            // The shape tuple is stored whole in slot 2, so the wrapper adds no limit on the
            // number of dimensions or their values.
            IntPtr proc = HalconAPI.PreCall(2232);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, shape);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(shape);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerReshape);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for a computation of probability scores. 
        public static void CreateDlLayerSoftmax(HTuple DLLayerInput, HTuple layerName, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerSoftMax)
        {

            // Only four inputs: no layer-specific setting sits between layerName and the generic
            // parameters.
            IntPtr proc = HalconAPI.PreCall(2233);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerSoftMax);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for transposed convolution. 
        public static void CreateDlLayerTransposedConvolution(HTuple DLLayerInput, HTuple layerName, HTuple kernelSize, HTuple stride, HTuple kernelDepth, HTuple groups, HTuple padding, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerTransposedConvolution)
        {

            // Unlike the forward convolution creator, this one stores no dilation or activation.
            // kernelDepth takes slot 4, and padding moves to slot 6.
            IntPtr proc = HalconAPI.PreCall(2234);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, kernelSize);
            HalconAPI.Store(proc, 3, stride);
            HalconAPI.Store(proc, 4, kernelDepth);
            HalconAPI.Store(proc, 5, groups);
            HalconAPI.Store(proc, 6, padding);
            HalconAPI.Store(proc, 7, genParamName);
            HalconAPI.Store(proc, 8, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(kernelSize);
            HalconAPI.UnpinTuple(stride);
            HalconAPI.UnpinTuple(kernelDepth);
            HalconAPI.UnpinTuple(groups);
            HalconAPI.UnpinTuple(padding);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerTransposedConvolution);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for zooming an image. 
        public static void CreateDlLayerZoomFactor(HTuple DLLayerInput, HTuple layerName, HTuple scaleWidth, HTuple scaleHeight, HTuple interpolation, HTuple alignCorners, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerZoom)
        {

            // Scale factors go in slots 2 and 3, with interpolation and alignCorners in slots 4
            // and 5.
            IntPtr proc = HalconAPI.PreCall(2235);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, scaleWidth);
            HalconAPI.Store(proc, 3, scaleHeight);
            HalconAPI.Store(proc, 4, interpolation);
            HalconAPI.Store(proc, 5, alignCorners);
            HalconAPI.Store(proc, 6, genParamName);
            HalconAPI.Store(proc, 7, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(scaleWidth);
            HalconAPI.UnpinTuple(scaleHeight);
            HalconAPI.UnpinTuple(interpolation);
            HalconAPI.UnpinTuple(alignCorners);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerZoom);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for zooming an image. 
        public static void CreateDlLayerZoomSize(HTuple DLLayerInput, HTuple layerName, HTuple width, HTuple height, HTuple interpolation, HTuple alignCorners, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerZoom)
        {

            // Same slot layout as the factor variant, with width and height in slots 2 and 3
            // instead of scale factors. The two methods differ only in the PreCall number and the
            // meaning of those two slots.
            IntPtr proc = HalconAPI.PreCall(2236);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, layerName);
            HalconAPI.Store(proc, 2, width);
            HalconAPI.Store(proc, 3, height);
            HalconAPI.Store(proc, 4, interpolation);
            HalconAPI.Store(proc, 5, alignCorners);
            HalconAPI.Store(proc, 6, genParamName);
            HalconAPI.Store(proc, 7, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(interpolation);
            HalconAPI.UnpinTuple(alignCorners);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerZoom);
            HalconAPI.PostCall(proc, procResult);

        }

        // Chapter: Deep Learning / Model
        // Short Description: Create a deep learning layer for zooming an image. 
        public static void CreateDlLayerZoomToLayerSize(HTuple DLLayerInput, HTuple DLLayerReference, HTuple layerName, HTuple interpolation, HTuple alignCorners, HTuple genParamName, HTuple genParamValue, out HTuple DLLayerZoom)
        {

            // The target size comes from DLLayerReference in slot 1, a second layer handle, so
            // layerName moves to slot 2 and interpolation and alignCorners move to slots 3 and 4.
            IntPtr proc = HalconAPI.PreCall(2237);

            HalconAPI.Store(proc, 0, DLLayerInput);
            HalconAPI.Store(proc, 1, DLLayerReference);
            HalconAPI.Store(proc, 2, layerName);
            HalconAPI.Store(proc, 3, interpolation);
            HalconAPI.Store(proc, 4, alignCorners);
            HalconAPI.Store(proc, 5, genParamName);
            HalconAPI.Store(proc, 6, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(DLLayerInput);
            HalconAPI.UnpinTuple(DLLayerReference);
            HalconAPI.UnpinTuple(layerName);
            HalconAPI.UnpinTuple(interpolation);
            HalconAPI.UnpinTuple(alignCorners);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);

            // Like the other two zoom creators, this one returns its handle through an out
            // parameter named DLLayerZoom, read from output slot 0.
            procResult = HTuple.LoadNew(proc, 0, procResult, out DLLayerZoom);
            HalconAPI.PostCall(proc, procResult);

        }
    }
}
