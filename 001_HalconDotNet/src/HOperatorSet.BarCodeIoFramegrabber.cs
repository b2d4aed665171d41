/*
 * Wraps native operators for barcode models, background estimation, I/O interfaces, devices and
 * channels, and image acquisition as static methods that each run one procedure call through
 * HalconAPI. Every method follows the same fixed sequence: PreCall with an integer yields the call
 * context, Store places inputs by position, InitOCT prepares each output position, CallProcedure
 * runs, tuple inputs are unpinned, LoadNew fills the out parameters while passing the status code
 * along, and PostCall ends the sequence with the final status. Handles returned as HTuple, such as
 * barcode models, background estimators, devices and channels, are what the other methods of the
 * same group take as input. Methods with HObject inputs end with GC.KeepAlive so those objects
 * stay reachable until the native call has finished.
 */
using System;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Stores the model handle at tuple position 0 and reads the serialized item handle back
        /// from output position 0; the result is a new tuple built by LoadNew, separate from the
        /// input handle.
        /// </summary>
        public static void SerializeBarCodeModel(HTuple barCodeHandle, out HTuple serializedItemHandle)
        {
            // PreCall returns the context that every later HalconAPI call in this method uses; the
            // integer selects the procedure, and each method in this file passes a different one.
            IntPtr proc_handle = HalconAPI.PreCall(1981);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            // InitOCT prepares an output position before CallProcedure runs; methods without
            // outputs, such as WriteBarCodeModel, make no InitOCT call at all.
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            // The tuple is unpinned only after CallProcedure has returned, so it stays pinned from
            // Store until the native call is done; every tuple given to Store in this file is
            // unpinned the same way.
            HalconAPI.UnpinTuple(barCodeHandle);
            // LoadNew takes the status returned by CallProcedure and its return value replaces
            // ret, so PostCall is always handed the status left after the last load.
            ret = HTuple.LoadNew(proc_handle, 0, ret, out serializedItemHandle);
            // PostCall closes the sequence opened by PreCall and must come after all loads, since
            // it receives their combined status.
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes a file name tuple and returns a fresh model handle at output position 0, which the
        /// other barcode methods here accept as barCodeHandle.
        /// </summary>
        public static void ReadBarCodeModel(HTuple fileName, out HTuple barCodeHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1982);
            HalconAPI.Store(proc_handle, 0, fileName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(fileName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out barCodeHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Has two inputs and no outputs, so there is no InitOCT and no LoadNew; the status from
        /// CallProcedure goes straight to PostCall after both tuples are unpinned.
        /// </summary>
        public static void WriteBarCodeModel(HTuple barCodeHandle, HTuple fileName)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1983);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, fileName);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Returns iconic data, so the output is prepared at object position 1 and read with
        /// HObject.LoadNew rather than HTuple.LoadNew; the model handle, candidate and object name
        /// fill tuple positions 0 to 2.
        /// </summary>
        public static void GetBarCodeObject(out HObject barCodeObjects, HTuple barCodeHandle,
                                     HTuple candidateHandle, HTuple objectName)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1984);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, candidateHandle);
            HalconAPI.Store(proc_handle, 2, objectName);
            // Object outputs are numbered from 1 here, matching the position that HObject.LoadNew
            // reads below.
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(candidateHandle);
            HalconAPI.UnpinTuple(objectName);
            ret = HObject.LoadNew(proc_handle, 1, ret, out barCodeObjects);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Same inputs as GetBarCodeObject, but the result is a tuple, so it is prepared at
        /// position 0 and read with HTuple.LoadNew.
        /// </summary>
        public static void GetBarCodeResult(HTuple barCodeHandle, HTuple candidateHandle,
                                     HTuple resultName, out HTuple barCodeResults)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1985);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, candidateHandle);
            HalconAPI.Store(proc_handle, 2, resultName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(candidateHandle);
            HalconAPI.UnpinTuple(resultName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out barCodeResults);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes an image plus a handle, a code type and five geometry values; the geometry values
        /// row, column, phi, length1 and length2 go to tuple positions 2 to 6 and the decoded
        /// strings return at tuple output 0.
        /// </summary>
        public static void DecodeBarCodeRectangle2(HObject image, HTuple barCodeHandle,
                                            HTuple codeType, HTuple row, HTuple column, HTuple phi,
                                            HTuple length1, HTuple length2, out HTuple decodedDataStrings)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1986);
            // The image is stored at object position 1 while codeType is stored at tuple position
            // 1 two lines below; the HObject and HTuple overloads of Store use separate position
            // counts, with object positions starting at 1 and tuple positions at 0 throughout this
            // file.
            HalconAPI.Store(proc_handle, 1, image);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, codeType);
            HalconAPI.Store(proc_handle, 2, row);
            HalconAPI.Store(proc_handle, 3, column);
            HalconAPI.Store(proc_handle, 4, phi);
            HalconAPI.Store(proc_handle, 5, length1);
            HalconAPI.Store(proc_handle, 6, length2);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            // Only the seven tuple inputs are unpinned; the image is an HObject and is protected
            // by GC.KeepAlive at the end instead.
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(codeType);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(length1);
            HalconAPI.UnpinTuple(length2);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out decodedDataStrings);
            HalconAPI.PostCall(proc_handle, ret);
            // GC.KeepAlive placed after PostCall keeps image reachable for the whole call, so the
            // garbage collector cannot treat it as dead while the native side may still use its
            // data.
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Produces two outputs of different kinds: symbol regions at object position 1 and decoded
        /// strings at tuple position 0, each prepared by its own InitOCT before the call.
        /// </summary>
        public static void FindBarCode(HObject image, out HObject symbolRegions, HTuple barCodeHandle,
                                HTuple codeType, out HTuple decodedDataStrings)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1987);
            HalconAPI.Store(proc_handle, 1, image);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, codeType);
            HalconAPI.InitOCT(proc_handle, 1);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(codeType);
            // The region is loaded first and its returned status is fed into the tuple load on the
            // next line, so PostCall sees the outcome of both loads.
            ret = HObject.LoadNew(proc_handle, 1, ret, out symbolRegions);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out decodedDataStrings);
            HalconAPI.PostCall(proc_handle, ret);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Stores the handle and a properties tuple at positions 0 and 1 and returns the matching
        /// parameter names at output position 0.
        /// </summary>
        public static void QueryBarCodeParams(HTuple barCodeHandle, HTuple properties, out HTuple genParamName)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1988);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, properties);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(properties);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out genParamName);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Works like GetBarCodeParam but adds a codeTypes tuple at position 1, which moves
        /// genParamName to position 2; the value comes back at output position 0.
        /// </summary>
        public static void GetBarCodeParamSpecific(HTuple barCodeHandle, HTuple codeTypes, HTuple genParamName,
                                            out HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1989);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, codeTypes);
            HalconAPI.Store(proc_handle, 2, genParamName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(codeTypes);
            HalconAPI.UnpinTuple(genParamName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Reads one or more parameter values of a model; names go in at position 1 and values
        /// return at output position 0.
        /// </summary>
        public static void GetBarCodeParam(HTuple barCodeHandle, HTuple genParamName,
                                    out HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1990);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(genParamName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Four tuple inputs at positions 0 to 3 and no outputs; all four are unpinned after the
        /// call before PostCall receives the status directly from CallProcedure.
        /// </summary>
        public static void SetBarCodeParamSpecific(HTuple barCodeHandle, HTuple codeTypes, HTuple genParamName,
                                            HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1991);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, codeTypes);
            HalconAPI.Store(proc_handle, 2, genParamName);
            HalconAPI.Store(proc_handle, 3, genParamValue);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(codeTypes);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Setter without the codeTypes argument, so name and value sit at positions 1 and 2
        /// instead of 2 and 3.
        /// </summary>
        public static void SetBarCodeParam(HTuple barCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1992);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.Store(proc_handle, 2, genParamValue);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes no arguments, so nothing is stored, prepared or unpinned; only PreCall,
        /// CallProcedure and PostCall remain.
        /// </summary>
        public static void ClearAllBarCodeModels()
        {
            IntPtr proc_handle = HalconAPI.PreCall(1993);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes just the handle at position 0 and has no outputs; the handle tuple is unpinned
        /// after the call.
        /// </summary>
        public static void ClearBarCodeModel(HTuple barCodeHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1994);
            HalconAPI.Store(proc_handle, 0, barCodeHandle);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(barCodeHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Builds the handle that the other barcode methods consume; genParamName and genParamValue
        /// go to positions 0 and 1 and the new handle is read from output position 0.
        /// </summary>
        public static void CreateBarCodeModel(HTuple genParamName, HTuple genParamValue, out HTuple barCodeHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1995);
            HalconAPI.Store(proc_handle, 0, genParamName);
            HalconAPI.Store(proc_handle, 1, genParamValue);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out barCodeHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Single-handle call with no outputs, mirroring ClearBarCodeModel for the background
        /// estimator handle.
        /// </summary>
        public static void CloseBgEsti(HTuple bgEstiHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1996);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Returns an image at object position 1 from the estimator handle stored at tuple position
        /// 0; no object input, so no GC.KeepAlive is needed.
        /// </summary>
        public static void GiveBgEsti(out HObject backgroundImage, HTuple bgEstiHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1997);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            ret = HObject.LoadNew(proc_handle, 1, ret, out backgroundImage);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes two object inputs at positions 1 and 2 and the handle at tuple position 0, with no
        /// outputs; only the handle is unpinned, while both objects are kept alive after PostCall.
        /// </summary>
        public static void UpdateBgEsti(HObject presentImage, HObject upDateRegion, HTuple bgEstiHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1998);
            HalconAPI.Store(proc_handle, 1, presentImage);
            HalconAPI.Store(proc_handle, 2, upDateRegion);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            HalconAPI.PostCall(proc_handle, ret);
            // Both HObject inputs need their own GC.KeepAlive; leaving one out would let that
            // object become unreachable before the call ends.
            GC.KeepAlive(presentImage);
            GC.KeepAlive(upDateRegion);
        }

        /// <summary>
        /// Passes an image at object position 1 and the handle at tuple position 0, and returns a
        /// region prepared and loaded at object position 1.
        /// </summary>
        public static void RunBgEsti(HObject presentImage, out HObject foregroundRegion, HTuple bgEstiHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(1999);
            HalconAPI.Store(proc_handle, 1, presentImage);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            ret = HObject.LoadNew(proc_handle, 1, ret, out foregroundRegion);
            HalconAPI.PostCall(proc_handle, ret);
            GC.KeepAlive(presentImage);
        }

        /// <summary>
        /// Takes the handle and returns ten settings at output positions 0 to 9, the same values
        /// that SetBgEstiParams and CreateBgEsti accept as inputs.
        /// </summary>
        public static void GetBgEstiParams(HTuple bgEstiHandle, out HTuple syspar1, out HTuple syspar2,
                                    out HTuple gainMode, out HTuple gain1, out HTuple gain2,
                                    out HTuple adaptMode, out HTuple minDiff, out HTuple statNum,
                                    out HTuple confidenceC, out HTuple timeC)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2000);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            // Each of the ten output positions must be prepared with InitOCT before the call, one
            // per out parameter loaded below.
            HalconAPI.InitOCT(proc_handle, 0);
            HalconAPI.InitOCT(proc_handle, 1);
            HalconAPI.InitOCT(proc_handle, 2);
            HalconAPI.InitOCT(proc_handle, 3);
            HalconAPI.InitOCT(proc_handle, 4);
            HalconAPI.InitOCT(proc_handle, 5);
            HalconAPI.InitOCT(proc_handle, 6);
            HalconAPI.InitOCT(proc_handle, 7);
            HalconAPI.InitOCT(proc_handle, 8);
            HalconAPI.InitOCT(proc_handle, 9);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            // Most outputs pass an explicit HTupleType to LoadNew, DOUBLE for the numeric settings
            // and INTEGER for statNum, while gainMode and adaptMode use the overload without a
            // type; each load passes the status on to the next.
            ret = HTuple.LoadNew(proc_handle, 0, HTupleType.DOUBLE, ret, out syspar1);
            ret = HTuple.LoadNew(proc_handle, 1, HTupleType.DOUBLE, ret, out syspar2);
            ret = HTuple.LoadNew(proc_handle, 2, ret, out gainMode);
            ret = HTuple.LoadNew(proc_handle, 3, HTupleType.DOUBLE, ret, out gain1);
            ret = HTuple.LoadNew(proc_handle, 4, HTupleType.DOUBLE, ret, out gain2);
            ret = HTuple.LoadNew(proc_handle, 5, ret, out adaptMode);
            ret = HTuple.LoadNew(proc_handle, 6, HTupleType.DOUBLE, ret, out minDiff);
            ret = HTuple.LoadNew(proc_handle, 7, HTupleType.INTEGER, ret, out statNum);
            ret = HTuple.LoadNew(proc_handle, 8, HTupleType.DOUBLE, ret, out confidenceC);
            ret = HTuple.LoadNew(proc_handle, 9, HTupleType.DOUBLE, ret, out timeC);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Eleven tuple inputs: the handle at position 0 followed by the ten settings at positions
        /// 1 to 10, in the same order GetBgEstiParams returns them; no outputs.
        /// </summary>
        public static void SetBgEstiParams(HTuple bgEstiHandle, HTuple syspar1, HTuple syspar2,
                                    HTuple gainMode, HTuple gain1, HTuple gain2,
                                    HTuple adaptMode, HTuple minDiff, HTuple statNum,
                                    HTuple confidenceC, HTuple timeC)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2001);
            HalconAPI.Store(proc_handle, 0, bgEstiHandle);
            HalconAPI.Store(proc_handle, 1, syspar1);
            HalconAPI.Store(proc_handle, 2, syspar2);
            HalconAPI.Store(proc_handle, 3, gainMode);
            HalconAPI.Store(proc_handle, 4, gain1);
            HalconAPI.Store(proc_handle, 5, gain2);
            HalconAPI.Store(proc_handle, 6, adaptMode);
            HalconAPI.Store(proc_handle, 7, minDiff);
            HalconAPI.Store(proc_handle, 8, statNum);
            HalconAPI.Store(proc_handle, 9, confidenceC);
            HalconAPI.Store(proc_handle, 10, timeC);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(bgEstiHandle);
            HalconAPI.UnpinTuple(syspar1);
            HalconAPI.UnpinTuple(syspar2);
            HalconAPI.UnpinTuple(gainMode);
            HalconAPI.UnpinTuple(gain1);
            HalconAPI.UnpinTuple(gain2);
            HalconAPI.UnpinTuple(adaptMode);
            HalconAPI.UnpinTuple(minDiff);
            HalconAPI.UnpinTuple(statNum);
            HalconAPI.UnpinTuple(confidenceC);
            HalconAPI.UnpinTuple(timeC);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes the same ten settings as SetBgEstiParams but without a handle, so they start at
        /// tuple position 0, with initializeImage at object position 1; the new handle returns at
        /// output position 0.
        /// </summary>
        public static void CreateBgEsti(HObject initializeImage, HTuple syspar1, HTuple syspar2,
                                 HTuple gainMode, HTuple gain1, HTuple gain2,
                                 HTuple adaptMode, HTuple minDiff, HTuple statNum,
                                 HTuple confidenceC, HTuple timeC, out HTuple bgEstiHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2002);
            HalconAPI.Store(proc_handle, 1, initializeImage);
            HalconAPI.Store(proc_handle, 0, syspar1);
            HalconAPI.Store(proc_handle, 1, syspar2);
            HalconAPI.Store(proc_handle, 2, gainMode);
            HalconAPI.Store(proc_handle, 3, gain1);
            HalconAPI.Store(proc_handle, 4, gain2);
            HalconAPI.Store(proc_handle, 5, adaptMode);
            HalconAPI.Store(proc_handle, 6, minDiff);
            HalconAPI.Store(proc_handle, 7, statNum);
            HalconAPI.Store(proc_handle, 8, confidenceC);
            HalconAPI.Store(proc_handle, 9, timeC);
            // The output is prepared at position 0 even though syspar1 was stored at input
            // position 0; input and output positions are addressed by different calls and do not
            // collide, as in the other methods here.
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            // Only the ten tuples are unpinned; initializeImage is kept alive after PostCall
            // instead.
            HalconAPI.UnpinTuple(syspar1);
            HalconAPI.UnpinTuple(syspar2);
            HalconAPI.UnpinTuple(gainMode);
            HalconAPI.UnpinTuple(gain1);
            HalconAPI.UnpinTuple(gain2);
            HalconAPI.UnpinTuple(adaptMode);
            HalconAPI.UnpinTuple(minDiff);
            HalconAPI.UnpinTuple(statNum);
            HalconAPI.UnpinTuple(confidenceC);
            HalconAPI.UnpinTuple(timeC);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out bgEstiHandle);
            HalconAPI.PostCall(proc_handle, ret);
            GC.KeepAlive(initializeImage);
        }

        /// <summary>
        /// No arguments at all, like ClearAllBarCodeModels, so the call consists only of PreCall,
        /// CallProcedure and PostCall.
        /// </summary>
        public static void CloseAllBgEsti()
        {
            IntPtr proc_handle = HalconAPI.PreCall(2003);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes a channel handle, an action and an argument at positions 0 to 2 and returns one
        /// result tuple at output position 0.
        /// </summary>
        public static void ControlIoChannel(HTuple IOChannelHandle, HTuple action,
                                     HTuple argument, out HTuple result)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2004);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            HalconAPI.Store(proc_handle, 1, action);
            HalconAPI.Store(proc_handle, 2, argument);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            HalconAPI.UnpinTuple(action);
            HalconAPI.UnpinTuple(argument);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out result);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Writes value through the channel handle and reads status back with the INTEGER type
        /// requested from LoadNew.
        /// </summary>
        public static void WriteIoChannel(HTuple IOChannelHandle, HTuple value, out HTuple status)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2005);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            HalconAPI.Store(proc_handle, 1, value);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            HalconAPI.UnpinTuple(value);
            ret = HTuple.LoadNew(proc_handle, 0, HTupleType.INTEGER, ret, out status);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Two outputs from one input: value is loaded without a type at position 0 and status with
        /// INTEGER at position 1, the second load taking the status from the first.
        /// </summary>
        public static void ReadIoChannel(HTuple IOChannelHandle, out HTuple value, out HTuple status)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2006);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            HalconAPI.InitOCT(proc_handle, 0);
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out value);
            ret = HTuple.LoadNew(proc_handle, 1, HTupleType.INTEGER, ret, out status);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Setter on a channel handle with name and value at positions 1 and 2 and no outputs.
        /// </summary>
        public static void SetIoChannelParam(HTuple IOChannelHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2007);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.Store(proc_handle, 2, genParamValue);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Reads parameter values from a channel handle; names at position 1, values at output
        /// position 0.
        /// </summary>
        public static void GetIoChannelParam(HTuple IOChannelHandle, HTuple genParamName,
                                      out HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2008);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            HalconAPI.UnpinTuple(genParamName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes only the channel handle and returns nothing; the handle tuple is unpinned after
        /// the call.
        /// </summary>
        public static void CloseIoChannel(HTuple IOChannelHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2009);
            HalconAPI.Store(proc_handle, 0, IOChannelHandle);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOChannelHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes a device handle, as returned by OpenIoDevice, plus a channel name and generic
        /// parameters, and returns the channel handle that the channel methods above consume.
        /// </summary>
        public static void OpenIoChannel(HTuple IODeviceHandle, HTuple IOChannelName, HTuple genParamName,
                                  HTuple genParamValue, out HTuple IOChannelHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2010);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            HalconAPI.Store(proc_handle, 1, IOChannelName);
            HalconAPI.Store(proc_handle, 2, genParamName);
            HalconAPI.Store(proc_handle, 3, genParamValue);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.UnpinTuple(IOChannelName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out IOChannelHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes a device handle, a channel name and a query at positions 0 to 2, and returns the
        /// answer at output position 0.
        /// </summary>
        public static void QueryIoDevice(HTuple IODeviceHandle, HTuple IOChannelName, HTuple query,
                                  out HTuple result)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2011);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            HalconAPI.Store(proc_handle, 1, IOChannelName);
            HalconAPI.Store(proc_handle, 2, query);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.UnpinTuple(IOChannelName);
            HalconAPI.UnpinTuple(query);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out result);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Same argument layout as ControlIoChannel but applied to a device handle instead of a
        /// channel handle.
        /// </summary>
        public static void ControlIoDevice(HTuple IODeviceHandle, HTuple action,
                                    HTuple argument, out HTuple result)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2012);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            HalconAPI.Store(proc_handle, 1, action);
            HalconAPI.Store(proc_handle, 2, argument);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.UnpinTuple(action);
            HalconAPI.UnpinTuple(argument);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out result);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Setter on a device handle with name and value at positions 1 and 2 and no outputs.
        /// </summary>
        public static void SetIoDeviceParam(HTuple IODeviceHandle, HTuple genParamName, HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2013);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.Store(proc_handle, 2, genParamValue);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Reads parameter values from a device handle; names at position 1, values at output
        /// position 0.
        /// </summary>
        public static void GetIoDeviceParam(HTuple IODeviceHandle, HTuple genParamName, out HTuple genParamValue)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2014);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            HalconAPI.Store(proc_handle, 1, genParamName);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.UnpinTuple(genParamName);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out genParamValue);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes only the device handle and returns nothing, matching CloseIoChannel for devices.
        /// </summary>
        public static void CloseIoDevice(HTuple IODeviceHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2015);
            HalconAPI.Store(proc_handle, 0, IODeviceHandle);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IODeviceHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes an interface name, a device name and generic parameters at positions 0 to 3, and
        /// returns the device handle used by OpenIoChannel and the other device methods.
        /// </summary>
        public static void OpenIoDevice(HTuple IOInterfaceName, HTuple IODeviceName,
                                 HTuple genParamName, HTuple genParamValue,
                                 out HTuple IODeviceHandle)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2016);
            HalconAPI.Store(proc_handle, 0, IOInterfaceName);
            HalconAPI.Store(proc_handle, 1, IODeviceName);
            HalconAPI.Store(proc_handle, 2, genParamName);
            HalconAPI.Store(proc_handle, 3, genParamValue);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOInterfaceName);
            HalconAPI.UnpinTuple(IODeviceName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out IODeviceHandle);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Works on an interface name directly rather than on a handle, so no open call is needed
        /// first; action and argument sit at positions 1 and 2.
        /// </summary>
        public static void ControlIoInterface(HTuple IOInterfaceName, HTuple action,
                                       HTuple argument, out HTuple result)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2017);
            HalconAPI.Store(proc_handle, 0, IOInterfaceName);
            HalconAPI.Store(proc_handle, 1, action);
            HalconAPI.Store(proc_handle, 2, argument);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOInterfaceName);
            HalconAPI.UnpinTuple(action);
            HalconAPI.UnpinTuple(argument);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out result);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes an interface name and a query and returns the answer at output position 0; like
        /// ControlIoInterface it needs no handle.
        /// </summary>
        public static void QueryIoInterface(HTuple IOInterfaceName, HTuple query, out HTuple result)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2018);
            HalconAPI.Store(proc_handle, 0, IOInterfaceName);
            HalconAPI.Store(proc_handle, 1, query);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(IOInterfaceName);
            HalconAPI.UnpinTuple(query);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out result);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Reads values for the given parameter names from an acquisition handle; the result is
        /// loaded without a requested type.
        /// </summary>
        public static void GetFramegrabberParam(HTuple acqHandle, HTuple param, out HTuple value)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2019);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, param);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(param);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out value);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Writes parameter values to an acquisition handle at positions 1 and 2; no outputs, so
        /// the status goes straight from CallProcedure to PostCall.
        /// </summary>
        public static void SetFramegrabberParam(HTuple acqHandle, HTuple param, HTuple value)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2020);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, param);
            HalconAPI.Store(proc_handle, 2, value);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(param);
            HalconAPI.UnpinTuple(value);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Returns two outputs at positions 0 and 1, callbackFunction and userContext, both loaded
        /// with the INTEGER type requested from LoadNew.
        /// </summary>
        public static void GetFramegrabberCallback(HTuple acqHandle, HTuple callbackType, out HTuple callbackFunction,
                                            out HTuple userContext)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2021);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, callbackType);
            HalconAPI.InitOCT(proc_handle, 0);
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(callbackType);
            ret = HTuple.LoadNew(proc_handle, 0, HTupleType.INTEGER, ret, out callbackFunction);
            ret = HTuple.LoadNew(proc_handle, 1, HTupleType.INTEGER, ret, out userContext);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Passes callbackFunction and userContext as ordinary tuples at positions 2 and 3, the
        /// same kind of values that GetFramegrabberCallback returns.
        /// </summary>
        public static void SetFramegrabberCallback(HTuple acqHandle, HTuple callbackType, HTuple callbackFunction,
                                            HTuple userContext)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2022);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, callbackType);
            HalconAPI.Store(proc_handle, 2, callbackFunction);
            HalconAPI.Store(proc_handle, 3, userContext);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(callbackType);
            HalconAPI.UnpinTuple(callbackFunction);
            HalconAPI.UnpinTuple(userContext);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Returns three object outputs at positions 1 to 3 plus one tuple output at position 0,
        /// and takes maxDelay at tuple position 1 after the handle; there are no object inputs, so
        /// no GC.KeepAlive follows.
        /// </summary>
        public static void GrabDataAsync(out HObject image, out HObject region, out HObject contours,
                                  HTuple acqHandle, HTuple maxDelay, out HTuple data)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2023);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, maxDelay);
            HalconAPI.InitOCT(proc_handle, 1);
            HalconAPI.InitOCT(proc_handle, 2);
            HalconAPI.InitOCT(proc_handle, 3);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(maxDelay);
            // The four loads run one after another, each taking the status returned by the
            // previous one, so PostCall receives the result of the whole chain.
            ret = HObject.LoadNew(proc_handle, 1, ret, out image);
            ret = HObject.LoadNew(proc_handle, 2, ret, out region);
            ret = HObject.LoadNew(proc_handle, 3, ret, out contours);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out data);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Same outputs as GrabDataAsync with only the acquisition handle as input, so it has no
        /// maxDelay at position 1.
        /// </summary>
        public static void GrabData(out HObject image, out HObject region, out HObject contours, HTuple acqHandle,
                             out HTuple data)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2024);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.InitOCT(proc_handle, 1);
            HalconAPI.InitOCT(proc_handle, 2);
            HalconAPI.InitOCT(proc_handle, 3);
            HalconAPI.InitOCT(proc_handle, 0);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            // Object outputs are read from positions 1 to 3 in the same order they were prepared,
            // before the tuple output at position 0.
            ret = HObject.LoadNew(proc_handle, 1, ret, out image);
            ret = HObject.LoadNew(proc_handle, 2, ret, out region);
            ret = HObject.LoadNew(proc_handle, 3, ret, out contours);
            ret = HTuple.LoadNew(proc_handle, 0, ret, out data);
            HalconAPI.PostCall(proc_handle, ret);
        }

        /// <summary>
        /// Takes the acquisition handle and maxDelay at tuple positions 0 and 1 and returns a
        /// single image prepared and loaded at object position 1.
        /// </summary>
        public static void GrabImageAsync(out HObject image, HTuple acqHandle, HTuple maxDelay)
        {
            IntPtr proc_handle = HalconAPI.PreCall(2025);
            HalconAPI.Store(proc_handle, 0, acqHandle);
            HalconAPI.Store(proc_handle, 1, maxDelay);
            HalconAPI.InitOCT(proc_handle, 1);
            int ret = HalconAPI.CallProcedure(proc_handle);
            HalconAPI.UnpinTuple(acqHandle);
            HalconAPI.UnpinTuple(maxDelay);
            ret = HObject.LoadNew(proc_handle, 1, ret, out image);
            HalconAPI.PostCall(proc_handle, ret);
        }
    }
}
