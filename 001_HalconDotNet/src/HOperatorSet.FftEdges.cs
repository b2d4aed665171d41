/*
 * Static wrappers that each pass their arguments to a native operator through HalconAPI, always in
 * the same order of steps: PreCall with an integer returns a handle, Store fills numbered input
 * slots, InitOCT prepares each output slot, CallProcedure runs, UnpinTuple is called on every
 * HTuple input, LoadNew reads each output, and PostCall receives the handle and the final status.
 * The integer given to PreCall is the only difference between otherwise identical bodies, such as
 * GenLowpass and GenHighpass. The int status is passed through each LoadNew into PostCall, and
 * GC.KeepAlive keeps every HObject input reachable until the call has finished.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Takes no image. The six tuples go to control slots 0 to 5, and the generated image comes
        /// back from output slot 1, so the out parameter listed first in the signature is still
        /// loaded last.
        /// </summary>
        public static void GenBandfilter(out HObject imageFilter,
            HTuple minFrequency, HTuple maxFrequency, HTuple norm, HTuple mode,
            HTuple width, HTuple height)
        {
            // Every later HalconAPI call in this method uses the handle returned here, so PreCall
            // must come first and PostCall last.
            IntPtr procHandle = HalconAPI.PreCall(1514);

            HalconAPI.Store(procHandle, 0, minFrequency);
            HalconAPI.Store(procHandle, 1, maxFrequency);
            HalconAPI.Store(procHandle, 2, norm);
            HalconAPI.Store(procHandle, 3, mode);
            HalconAPI.Store(procHandle, 4, width);
            HalconAPI.Store(procHandle, 5, height);
            // Prepares output slot 1 before the call. LoadNew later reads that same index, so the
            // two numbers must stay in step if the operator's outputs change.
            HalconAPI.InitOCT(procHandle, 1);
            // The status is kept in err and not checked here, so the unpin calls that follow run
            // whether or not the operator succeeded.
            int err = HalconAPI.CallProcedure(procHandle);
            // Each HTuple given to Store is unpinned once, after CallProcedure and before the
            // result is loaded. Adding a tuple parameter means adding both a Store call and a
            // matching UnpinTuple call.
            HalconAPI.UnpinTuple(minFrequency);
            HalconAPI.UnpinTuple(maxFrequency);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            // LoadNew takes the current err and returns the value that replaces it, so the status
            // PostCall sees is the one left after loading.
            err = HObject.LoadNew(procHandle, 1, err, out imageFilter);
            // err is never inspected in this method; PostCall is its only consumer.
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Uses the same six-tuple layout and output slot as GenBandfilter and differs only in the
        /// integer passed to PreCall.
        /// </summary>
        public static void GenBandpass(out HObject imageBandpass,
            HTuple minFrequency, HTuple maxFrequency, HTuple norm, HTuple mode,
            HTuple width, HTuple height)
        {
            IntPtr procHandle = HalconAPI.PreCall(1515);

            HalconAPI.Store(procHandle, 0, minFrequency);
            HalconAPI.Store(procHandle, 1, maxFrequency);
            HalconAPI.Store(procHandle, 2, norm);
            HalconAPI.Store(procHandle, 3, mode);
            HalconAPI.Store(procHandle, 4, width);
            HalconAPI.Store(procHandle, 5, height);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(minFrequency);
            HalconAPI.UnpinTuple(maxFrequency);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            err = HObject.LoadNew(procHandle, 1, err, out imageBandpass);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Works like GenBandfilter but takes one frequency tuple instead of two, so the controls
        /// occupy slots 0 to 4.
        /// </summary>
        public static void GenLowpass(out HObject imageLowpass,
            HTuple frequency, HTuple norm, HTuple mode, HTuple width,
            HTuple height)
        {
            IntPtr procHandle = HalconAPI.PreCall(1516);

            HalconAPI.Store(procHandle, 0, frequency);
            HalconAPI.Store(procHandle, 1, norm);
            HalconAPI.Store(procHandle, 2, mode);
            HalconAPI.Store(procHandle, 3, width);
            HalconAPI.Store(procHandle, 4, height);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(frequency);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            err = HObject.LoadNew(procHandle, 1, err, out imageLowpass);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Identical to GenLowpass apart from the integer given to PreCall. The five tuples fill
        /// slots 0 to 4 in the same order.
        /// </summary>
        public static void GenHighpass(out HObject imageHighpass,
            HTuple frequency, HTuple norm, HTuple mode, HTuple width,
            HTuple height)
        {
            IntPtr procHandle = HalconAPI.PreCall(1517);

            HalconAPI.Store(procHandle, 0, frequency);
            HalconAPI.Store(procHandle, 1, norm);
            HalconAPI.Store(procHandle, 2, mode);
            HalconAPI.Store(procHandle, 3, width);
            HalconAPI.Store(procHandle, 4, height);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(frequency);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            err = HObject.LoadNew(procHandle, 1, err, out imageHighpass);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Has one image input and no tuple inputs, so there is nothing to unpin. The image goes to
        /// input slot 1, and the result is read from output slot 1.
        /// </summary>
        public static void PowerLn(HObject image, out HObject imageResult
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1518);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageResult);
            HalconAPI.PostCall(procHandle, err);
            // Keeps image reachable until after PostCall, so the garbage collector cannot reclaim
            // it, or run any finalizer it has, while the native operator may still be using it.
            // Removing this line, or moving it above CallProcedure, loses that guarantee.
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-image shape as PowerLn, with a different PreCall number.
        /// </summary>
        public static void PowerReal(HObject image, out HObject imageResult
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1519);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageResult);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-image shape as PowerLn. Only the PreCall number and the name of the out
        /// parameter differ.
        /// </summary>
        public static void PowerByte(HObject image, out HObject powerByte
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1520);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out powerByte);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Takes its input as imageComplex and returns one image from output slot 1, in the same
        /// shape as PowerLn.
        /// </summary>
        public static void PhaseDeg(HObject imageComplex, out HObject imagePhase
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1521);

            HalconAPI.Store(procHandle, 1, imageComplex);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imagePhase);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageComplex);
        }

        /// <summary>
        /// Same body as PhaseDeg except for the PreCall number.
        /// </summary>
        public static void PhaseRad(HObject imageComplex, out HObject imagePhase
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1522);

            HalconAPI.Store(procHandle, 1, imageComplex);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imagePhase);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageComplex);
        }

        /// <summary>
        /// The two image inputs fill slots 1 and 2. Each gets its own GC.KeepAlive at the end,
        /// because both must stay reachable through the native call.
        /// </summary>
        public static void EnergyGabor(HObject imageGabor, HObject imageHilbert, 
            out HObject energy)
        {
            IntPtr procHandle = HalconAPI.PreCall(1523);

            HalconAPI.Store(procHandle, 1, imageGabor);
            HalconAPI.Store(procHandle, 2, imageHilbert);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out energy);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageGabor);
            GC.KeepAlive(imageHilbert);
        }

        /// <summary>
        /// Two image inputs and two image outputs. Both output slots are prepared before the call,
        /// and the second LoadNew receives the err returned by the first, so the final status
        /// reflects both loads.
        /// </summary>
        public static void ConvolGabor(HObject imageFFT, HObject gaborFilter, 
            out HObject imageResultGabor, out HObject imageResultHilbert)
        {
            IntPtr procHandle = HalconAPI.PreCall(1524);

            HalconAPI.Store(procHandle, 1, imageFFT);
            HalconAPI.Store(procHandle, 2, gaborFilter);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            // Output 1 becomes imageResultGabor and output 2 becomes imageResultHilbert; swapping
            // the indices would swap the out parameters.
            err = HObject.LoadNew(procHandle, 1, err, out imageResultGabor);
            err = HObject.LoadNew(procHandle, 2, err, out imageResultHilbert);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageFFT);
            GC.KeepAlive(gaborFilter);
        }

        /// <summary>
        /// Has the most tuple inputs in this file: eight controls in slots 0 to 7, each unpinned
        /// after the call in the same order it was stored.
        /// </summary>
        public static void GenGabor(out HObject imageFilter,
            HTuple angle, HTuple frequency, HTuple bandwidth, HTuple orientation,
            HTuple norm, HTuple mode, HTuple width, HTuple height)
        {
            IntPtr procHandle = HalconAPI.PreCall(1525);

            HalconAPI.Store(procHandle, 0, angle);
            HalconAPI.Store(procHandle, 1, frequency);
            HalconAPI.Store(procHandle, 2, bandwidth);
            HalconAPI.Store(procHandle, 3, orientation);
            HalconAPI.Store(procHandle, 4, norm);
            HalconAPI.Store(procHandle, 5, mode);
            HalconAPI.Store(procHandle, 6, width);
            HalconAPI.Store(procHandle, 7, height);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(angle);
            HalconAPI.UnpinTuple(frequency);
            HalconAPI.UnpinTuple(bandwidth);
            HalconAPI.UnpinTuple(orientation);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            err = HObject.LoadNew(procHandle, 1, err, out imageFilter);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Two image inputs in slots 1 and 2 and one image output. CorrelationFft and ConvolFft use
        /// the same layout and differ only in the PreCall number.
        /// </summary>
        public static void PhaseCorrelationFft(HObject imageFFT1, HObject imageFFT2,
            out HObject imagePhaseCorrelation)
        {
            IntPtr procHandle = HalconAPI.PreCall(1526);

            HalconAPI.Store(procHandle, 1, imageFFT1);
            HalconAPI.Store(procHandle, 2, imageFFT2);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imagePhaseCorrelation);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageFFT1);
            GC.KeepAlive(imageFFT2);
        }

        /// <summary>
        /// Same two-in, one-out layout as PhaseCorrelationFft.
        /// </summary>
        public static void CorrelationFft(HObject imageFFT1, HObject imageFFT2,
            out HObject imageCorrelation)
        {
            IntPtr procHandle = HalconAPI.PreCall(1527);

            HalconAPI.Store(procHandle, 1, imageFFT1);
            HalconAPI.Store(procHandle, 2, imageFFT2);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageCorrelation);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageFFT1);
            GC.KeepAlive(imageFFT2);
        }

        /// <summary>
        /// Same two-in, one-out layout as PhaseCorrelationFft, with the second input named
        /// imageFilter.
        /// </summary>
        public static void ConvolFft(HObject imageFFT, HObject imageFilter,
            out HObject imageConvol)
        {
            IntPtr procHandle = HalconAPI.PreCall(1528);

            HalconAPI.Store(procHandle, 1, imageFFT);
            HalconAPI.Store(procHandle, 2, imageFilter);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageConvol);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(imageFFT);
            GC.KeepAlive(imageFilter);
        }

        /// <summary>
        /// Has no outputs, so there is no InitOCT or LoadNew. After the single tuple is unpinned,
        /// the status from CallProcedure goes straight to PostCall, and nothing is returned to the
        /// caller.
        /// </summary>
        public static void DeserializeFftOptimizationData(HTuple serializedItemHandle)
        {
            IntPtr procHandle = HalconAPI.PreCall(1529);

            HalconAPI.Store(procHandle, 0, serializedItemHandle);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(serializedItemHandle);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// The only output is a tuple read from slot 0. This HTuple.LoadNew overload takes no
        /// HTupleType, unlike the ones in InfoEdges. There are no inputs, so nothing is stored or
        /// unpinned.
        /// </summary>
        public static void SerializeFftOptimizationData(out HTuple serializedItemHandle)
        {
            IntPtr procHandle = HalconAPI.PreCall(1530);

            HalconAPI.InitOCT(procHandle, 0);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HTuple.LoadNew(procHandle, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Same no-output shape as DeserializeFftOptimizationData, taking a file-name tuple in slot
        /// 0.
        /// </summary>
        public static void ReadFftOptimizationData(HTuple fileName)
        {
            IntPtr procHandle = HalconAPI.PreCall(1531);

            HalconAPI.Store(procHandle, 0, fileName);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Same body as ReadFftOptimizationData apart from the PreCall number.
        /// </summary>
        public static void WriteFftOptimizationData(HTuple fileName)
        {
            IntPtr procHandle = HalconAPI.PreCall(1532);

            HalconAPI.Store(procHandle, 0, fileName);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Three tuples in slots 0 to 2 and no outputs. The status of the native call is reported
        /// only through PostCall.
        /// </summary>
        public static void OptimizeRftSpeed(HTuple width, HTuple height, HTuple mode)
        {
            IntPtr procHandle = HalconAPI.PreCall(1533);

            HalconAPI.Store(procHandle, 0, width);
            HalconAPI.Store(procHandle, 1, height);
            HalconAPI.Store(procHandle, 2, mode);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Same body as OptimizeRftSpeed except for the PreCall number.
        /// </summary>
        public static void OptimizeFftSpeed(HTuple width, HTuple height, HTuple mode)
        {
            IntPtr procHandle = HalconAPI.PreCall(1534);

            HalconAPI.Store(procHandle, 0, width);
            HalconAPI.Store(procHandle, 1, height);
            HalconAPI.Store(procHandle, 2, mode);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Combines one image input with four tuple inputs and returns one image from output slot
        /// 1.
        /// </summary>
        public static void RftGeneric(HObject image, out HObject imageFFT,
            HTuple direction, HTuple norm, HTuple resultType, HTuple width)
        {
            IntPtr procHandle = HalconAPI.PreCall(1535);

            // Index 1 is used twice here, once with the HObject and once with an HTuple. The two
            // calls bind to different Store overloads, so images and tuples are numbered
            // independently: images start at 1 and tuples at 0.
            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, direction);
            HalconAPI.Store(procHandle, 1, norm);
            HalconAPI.Store(procHandle, 2, resultType);
            HalconAPI.Store(procHandle, 3, width);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(direction);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(resultType);
            HalconAPI.UnpinTuple(width);
            err = HObject.LoadNew(procHandle, 1, err, out imageFFT);
            HalconAPI.PostCall(procHandle, err);
            // Only the image gets GC.KeepAlive; the tuples are handled by UnpinTuple instead.
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image in slot 1 and one image out from slot 1, with no tuple parameters.
        /// </summary>
        public static void FftImageInv(HObject image, out HObject imageFFTInv)
        {
            IntPtr procHandle = HalconAPI.PreCall(1536);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageFFTInv);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same body as FftImageInv except for the PreCall number.
        /// </summary>
        public static void FftImage(HObject image, out HObject imageFFT
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1537);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageFFT);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image plus five tuples in slots 0 to 4, following the mixed layout of RftGeneric.
        /// </summary>
        public static void FftGeneric(HObject image, out HObject imageFFT, 
            HTuple direction, HTuple exponent, HTuple norm, HTuple mode, HTuple resultType)
        {
            IntPtr procHandle = HalconAPI.PreCall(1538);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, direction);
            HalconAPI.Store(procHandle, 1, exponent);
            HalconAPI.Store(procHandle, 2, norm);
            HalconAPI.Store(procHandle, 3, mode);
            HalconAPI.Store(procHandle, 4, resultType);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(direction);
            HalconAPI.UnpinTuple(exponent);
            HalconAPI.UnpinTuple(norm);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(resultType);
            err = HObject.LoadNew(procHandle, 1, err, out imageFFT);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image in slot 1 and four tuples in slots 0 to 3. The signature lists the out image
        /// before the tuples, but only the slot numbers decide what the operator receives.
        /// </summary>
        public static void ShockFilter(HObject image, out HObject sharpenedImage,
            HTuple theta, HTuple iterations, HTuple mode, HTuple sigma)
        {
            IntPtr procHandle = HalconAPI.PreCall(1539);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, theta);
            HalconAPI.Store(procHandle, 1, iterations);
            HalconAPI.Store(procHandle, 2, mode);
            HalconAPI.Store(procHandle, 3, sigma);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(theta);
            HalconAPI.UnpinTuple(iterations);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(sigma);
            err = HObject.LoadNew(procHandle, 1, err, out sharpenedImage);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus three tuples stored in the order sigma, theta, iterations. Changing the Store
        /// indices would hand the values to the wrong operator parameters.
        /// </summary>
        public static void MeanCurvatureFlow(HObject image, out HObject imageMCF,
            HTuple sigma, HTuple theta, HTuple iterations)
        {
            IntPtr procHandle = HalconAPI.PreCall(1540);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, sigma);
            HalconAPI.Store(procHandle, 1, theta);
            HalconAPI.Store(procHandle, 2, iterations);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(theta);
            HalconAPI.UnpinTuple(iterations);
            err = HObject.LoadNew(procHandle, 1, err, out imageMCF);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus four tuples in slots 0 to 3. The result image is read from output slot 1.
        /// </summary>
        public static void CoherenceEnhancingDiff(HObject image, out HObject imageCED,
            HTuple sigma, HTuple rho, HTuple theta, HTuple iterations)
        {
            IntPtr procHandle = HalconAPI.PreCall(1541);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, sigma);
            HalconAPI.Store(procHandle, 1, rho);
            HalconAPI.Store(procHandle, 2, theta);
            HalconAPI.Store(procHandle, 3, iterations);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(rho);
            HalconAPI.UnpinTuple(theta);
            HalconAPI.UnpinTuple(iterations);
            err = HObject.LoadNew(procHandle, 1, err, out imageCED);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-image shape as PowerLn: no tuples and one output from slot 1.
        /// </summary>
        public static void EquHistoImage(HObject image, out HObject imageEquHisto
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1542);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEquHisto);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus three tuples in slots 0 to 2. Emphasize uses the same layout and differs only
        /// in its PreCall number.
        /// </summary>
        public static void Illuminate(HObject image, out HObject imageIlluminate,
            HTuple maskWidth, HTuple maskHeight, HTuple factor)
        {
            IntPtr procHandle = HalconAPI.PreCall(1543);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, maskWidth);
            HalconAPI.Store(procHandle, 1, maskHeight);
            HalconAPI.Store(procHandle, 2, factor);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(factor);
            err = HObject.LoadNew(procHandle, 1, err, out imageIlluminate);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same body as Illuminate apart from the PreCall number.
        /// </summary>
        public static void Emphasize(HObject image, out HObject imageEmphasize,
            HTuple maskWidth, HTuple maskHeight, HTuple factor)
        {
            IntPtr procHandle = HalconAPI.PreCall(1544);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, maskWidth);
            HalconAPI.Store(procHandle, 1, maskHeight);
            HalconAPI.Store(procHandle, 2, factor);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(factor);
            err = HObject.LoadNew(procHandle, 1, err, out imageEmphasize);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Single-image shape with no tuple parameters.
        /// </summary>
        public static void ScaleImageMax(HObject image, out HObject imageScaleMax
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1545);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageScaleMax);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image in and two images out: the amplitude comes from output slot 1 and the
        /// direction from slot 2, with err passed through both loads. KirschDir, FreiDir and
        /// PrewittDir follow the same layout.
        /// </summary>
        public static void RobinsonDir(HObject image, out HObject imageEdgeAmp,
            out HObject imageEdgeDir)
        {
            IntPtr procHandle = HalconAPI.PreCall(1546);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            err = HObject.LoadNew(procHandle, 2, err, out imageEdgeDir);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Single-output form of the RobinsonDir layout: only output slot 1 is prepared and loaded.
        /// </summary>
        public static void RobinsonAmp(HObject image, out HObject imageEdgeAmp)
        {
            IntPtr procHandle = HalconAPI.PreCall(1547);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same two-output layout as RobinsonDir, with a different PreCall number.
        /// </summary>
        public static void KirschDir(HObject image, out HObject imageEdgeAmp,
            out HObject imageEdgeDir)
        {
            IntPtr procHandle = HalconAPI.PreCall(1548);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            err = HObject.LoadNew(procHandle, 2, err, out imageEdgeDir);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-output layout as RobinsonAmp.
        /// </summary>
        public static void KirschAmp(HObject image, out HObject imageEdgeAmp
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1549);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same two-output layout as RobinsonDir.
        /// </summary>
        public static void FreiDir(HObject image, out HObject imageEdgeAmp,
            out HObject imageEdgeDir)
        {
            IntPtr procHandle = HalconAPI.PreCall(1550);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            err = HObject.LoadNew(procHandle, 2, err, out imageEdgeDir);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-output layout as RobinsonAmp.
        /// </summary>
        public static void FreiAmp(HObject image, out HObject imageEdgeAmp)
        {
            IntPtr procHandle = HalconAPI.PreCall(1551);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same two-output layout as RobinsonDir.
        /// </summary>
        public static void PrewittDir(HObject image, out HObject imageEdgeAmp,
            out HObject imageEdgeDir)
        {
            IntPtr procHandle = HalconAPI.PreCall(1552);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            err = HObject.LoadNew(procHandle, 2, err, out imageEdgeDir);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same single-output layout as RobinsonAmp.
        /// </summary>
        public static void PrewittAmp(HObject image, out HObject imageEdgeAmp
            )
        {
            IntPtr procHandle = HalconAPI.PreCall(1553);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            err = HObject.LoadNew(procHandle, 1, err, out imageEdgeAmp);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus two tuples in slots 0 and 1, with one image output.
        /// </summary>
        public static void SobelAmp(HObject image, out HObject edgeAmplitude,
            HTuple filterType, HTuple size)
        {
            IntPtr procHandle = HalconAPI.PreCall(1554);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, filterType);
            HalconAPI.Store(procHandle, 1, size);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filterType);
            HalconAPI.UnpinTuple(size);
            err = HObject.LoadNew(procHandle, 1, err, out edgeAmplitude);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Works like SobelAmp but adds a second output: edgeAmplitude comes from slot 1 and
        /// edgeDirection from slot 2, and both are prepared before the call.
        /// </summary>
        public static void SobelDir(HObject image, out HObject edgeAmplitude,
            out HObject edgeDirection, HTuple filterType, HTuple size)
        {
            IntPtr procHandle = HalconAPI.PreCall(1555);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, filterType);
            HalconAPI.Store(procHandle, 1, size);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filterType);
            HalconAPI.UnpinTuple(size);
            err = HObject.LoadNew(procHandle, 1, err, out edgeAmplitude);
            err = HObject.LoadNew(procHandle, 2, err, out edgeDirection);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus one tuple in slot 0, with one image output.
        /// </summary>
        public static void Roberts(HObject image, out HObject imageRoberts,
            HTuple filterType)
        {
            IntPtr procHandle = HalconAPI.PreCall(1556);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, filterType);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filterType);
            err = HObject.LoadNew(procHandle, 1, err, out imageRoberts);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus three tuples in slots 0 to 2, in the order resultType, maskSize, filterMask.
        /// </summary>
        public static void Laplace(HObject image, out HObject imageLaplace,
            HTuple resultType, HTuple maskSize, HTuple filterMask)
        {
            IntPtr procHandle = HalconAPI.PreCall(1557);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, resultType);
            HalconAPI.Store(procHandle, 1, maskSize);
            HalconAPI.Store(procHandle, 2, filterMask);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(resultType);
            HalconAPI.UnpinTuple(maskSize);
            HalconAPI.UnpinTuple(filterMask);
            err = HObject.LoadNew(procHandle, 1, err, out imageLaplace);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus two tuples, with width in slot 0 and height in slot 1.
        /// </summary>
        public static void HighpassImage(HObject image, out HObject highpass,
            HTuple width, HTuple height)
        {
            IntPtr procHandle = HalconAPI.PreCall(1558);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, width);
            HalconAPI.Store(procHandle, 1, height);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            err = HObject.LoadNew(procHandle, 1, err, out highpass);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Takes only tuples and returns only tuples: three inputs in slots 0 to 2, and two
        /// outputs, size and coeffs, prepared at slots 0 and 1 before the call.
        /// </summary>
        public static void InfoEdges(HTuple filter, HTuple mode, HTuple alpha,
            out HTuple size, out HTuple coeffs)
        {
            IntPtr procHandle = HalconAPI.PreCall(1559);

            HalconAPI.Store(procHandle, 0, filter);
            HalconAPI.Store(procHandle, 1, mode);
            HalconAPI.Store(procHandle, 2, alpha);
            HalconAPI.InitOCT(procHandle, 0);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(alpha);
            // Both outputs are loaded with HTupleType.INTEGER, unlike
            // SerializeFftOptimizationData, which passes no type. err flows through both loads to
            // PostCall.
            err = HTuple.LoadNew(procHandle, 0, HTupleType.INTEGER, err, out size);
            err = HTuple.LoadNew(procHandle, 1, HTupleType.INTEGER, err, out coeffs);
            HalconAPI.PostCall(procHandle, err);
        }

        /// <summary>
        /// Image plus four tuples in slots 0 to 3. The single output is read from slot 1 and loaded
        /// as an HObject, like every image output here.
        /// </summary>
        public static void EdgesColorSubPix(HObject image, out HObject edges,
            HTuple filter, HTuple alpha, HTuple low, HTuple high)
        {
            IntPtr procHandle = HalconAPI.PreCall(1560);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, filter);
            HalconAPI.Store(procHandle, 1, alpha);
            HalconAPI.Store(procHandle, 2, low);
            HalconAPI.Store(procHandle, 3, high);
            HalconAPI.InitOCT(procHandle, 1);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(low);
            HalconAPI.UnpinTuple(high);
            err = HObject.LoadNew(procHandle, 1, err, out edges);
            HalconAPI.PostCall(procHandle, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Image plus five tuples in slots 0 to 4, with NMS in slot 2, and two outputs: imaAmp from
        /// slot 1 and imaDir from slot 2.
        /// </summary>
        public static void EdgesColor(HObject image, out HObject imaAmp,
            out HObject imaDir, HTuple filter, HTuple alpha, HTuple NMS, HTuple low,
            HTuple high)
        {
            IntPtr procHandle = HalconAPI.PreCall(1561);

            HalconAPI.Store(procHandle, 1, image);
            HalconAPI.Store(procHandle, 0, filter);
            HalconAPI.Store(procHandle, 1, alpha);
            HalconAPI.Store(procHandle, 2, NMS);
            HalconAPI.Store(procHandle, 3, low);
            HalconAPI.Store(procHandle, 4, high);
            HalconAPI.InitOCT(procHandle, 1);
            HalconAPI.InitOCT(procHandle, 2);
            int err = HalconAPI.CallProcedure(procHandle);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(NMS);
            HalconAPI.UnpinTuple(low);
            HalconAPI.UnpinTuple(high);
            err = HObject.LoadNew(procHandle, 1, err, out imaAmp);
            err = HObject.LoadNew(procHandle, 2, err, out imaDir);
            HalconAPI.PostCall(procHandle, err);
            // As in the other methods, the image is kept alive until after PostCall, while the
            // five tuples were already unpinned right after CallProcedure.
            GC.KeepAlive(image);
        }
    }
}
