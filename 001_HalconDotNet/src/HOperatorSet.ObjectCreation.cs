/*
 * Each public static method here runs one native operator through HalconAPI, always in the same
 * order. PreCall takes a constant operator index and returns a procedure buffer. Store writes the
 * inputs into it, InitOCT prepares each output slot, and CallProcedure runs the operator and
 * returns a status code. UnpinTuple then releases every tuple input, LoadNew reads the outputs
 * back, and PostCall receives the final status. Object inputs and tuple inputs are numbered in
 * separate slot spaces, and the Store overload decides which space an argument goes to. No state
 * outlives a call, and methods with HObject inputs end with GC.KeepAlive on each of them.
 */
using System;

namespace HalconDotNet
{
    /// <summary>
    /// The class HOperatorSet offers all static methods
    /// to call HALCON operators.
    /// </summary>
    public partial class HOperatorSet
    {
        /// <summary>
        /// Passes two objects and two tuples and reads nothing back. With no InitOCT or LoadNew,
        /// the status from CallProcedure goes to PostCall unchanged.
        /// </summary>
        public static void OverpaintRegion(HObject image, HObject region, HTuple grayval, HTuple type)
        {
            // The constant selects the native operator. Each method in this file uses its own
            // index, running consecutively from 577 to 620, so that number is what tells methods
            // with identical bodies apart.
            IntPtr procedureBuffer = HalconAPI.PreCall(577);
            // Object input slots start at 1, so image fills object slot 1 and region fills object
            // slot 2.
            HalconAPI.Store(procedureBuffer, 1, image);
            HalconAPI.Store(procedureBuffer, 2, region);
            // Tuple input slots start at 0, so grayval takes tuple slot 0 and type takes tuple
            // slot 1. Image and type both use the number 1, but they are separate inputs because
            // different Store overloads take them.
            HalconAPI.Store(procedureBuffer, 0, grayval);
            HalconAPI.Store(procedureBuffer, 1, type);
            // Every Store must come before this call, since CallProcedure runs the operator on
            // whatever the buffer holds at that moment and returns its status code.
            int result = HalconAPI.CallProcedure(procedureBuffer);
            // Tuples are unpinned only after the call has returned, so their data stays fixed in
            // memory for as long as the native operator can read it.
            HalconAPI.UnpinTuple(grayval);
            HalconAPI.UnpinTuple(type);
            // PostCall is the last HalconAPI step and receives both the buffer and the status. It
            // is still required when the method has no outputs.
            HalconAPI.PostCall(procedureBuffer, result);
            // GC.KeepAlive keeps image and region reachable until this point, so the collector
            // cannot finalize either of them while the native call is still using their handles.
            GC.KeepAlive(image);
            GC.KeepAlive(region);
        }

        /// <summary>
        /// Takes one object and one tuple and returns a new object. InitOCT marks object slot 1
        /// before the call, and LoadNew reads the output from that same slot 1 afterwards.
        /// </summary>
        public static void GenImageProto(HObject image, out HObject imageCleared, HTuple grayval)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(578);
            HalconAPI.Store(procedureBuffer, 1, image);
            HalconAPI.Store(procedureBuffer, 0, grayval);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(grayval);
            // LoadNew is given the status from the call, and its return value replaces that
            // status. PostCall therefore sees the status after the output object has been read,
            // and the out parameter imageCleared is assigned here.
            result = HObject.LoadNew(procedureBuffer, 1, result, out imageCleared);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Two object inputs go to slots 1 and 2 and there are no tuple inputs, so there is nothing
        /// to unpin. Note the order: imageSource is stored first, then imageDestination.
        /// </summary>
        public static void PaintGray(HObject imageSource, HObject imageDestination, out HObject mixedImage)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(579);
            HalconAPI.Store(procedureBuffer, 1, imageSource);
            HalconAPI.Store(procedureBuffer, 2, imageDestination);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            // The single object output is read back from object slot 1, the slot InitOCT prepared
            // before the call.
            result = HObject.LoadNew(procedureBuffer, 1, result, out mixedImage);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(imageSource);
            GC.KeepAlive(imageDestination);
        }

        /// <summary>
        /// Follows OverpaintRegion but with no tuples and no output slot. The argument order is the
        /// reverse of PaintGray: imageDestination takes object slot 1 and imageSource takes slot 2.
        /// </summary>
        public static void OverpaintGray(HObject imageDestination, HObject imageSource)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(580);
            HalconAPI.Store(procedureBuffer, 1, imageDestination);
            HalconAPI.Store(procedureBuffer, 2, imageSource);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(imageDestination);
            GC.KeepAlive(imageSource);
        }

        /// <summary>
        /// Takes only a tuple and returns an object. surrogateTuple goes to tuple slot 0, and
        /// objects is loaded from object slot 1. With no object input, the method does not end with
        /// GC.KeepAlive.
        /// </summary>
        public static void IntegerToObj(out HObject objects, HTuple surrogateTuple)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(581);
            HalconAPI.Store(procedureBuffer, 0, surrogateTuple);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(surrogateTuple);
            result = HObject.LoadNew(procedureBuffer, 1, result, out objects);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// The reverse of IntegerToObj's signature. objects goes to object slot 1, and index and
        /// number go to tuple slots 0 and 1. The result comes back as a tuple from output slot 0.
        /// </summary>
        public static void ObjToInteger(HObject objects, HTuple index, HTuple number, out HTuple surrogateTuple)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(582);
            HalconAPI.Store(procedureBuffer, 1, objects);
            HalconAPI.Store(procedureBuffer, 0, index);
            HalconAPI.Store(procedureBuffer, 1, number);
            // InitOCT is given 0 here because the single output is a tuple, and tuple output slots
            // start at 0, just as tuple inputs do.
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(number);
            // HTupleType.INTEGER is passed so the output tuple is read as integers. GetChannelInfo
            // and GetObjClass instead use the overload that takes no type.
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out surrogateTuple);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects);
        }

        /// <summary>
        /// Uses the same input layout as ObjToInteger: objects in object slot 1, and index and
        /// numObj in tuple slots 0 and 1. It returns an object from object slot 1 rather than a
        /// tuple.
        /// </summary>
        public static void CopyObj(HObject objects, out HObject objectsSelected, HTuple index, HTuple numObj)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(583);
            HalconAPI.Store(procedureBuffer, 1, objects);
            HalconAPI.Store(procedureBuffer, 0, index);
            HalconAPI.Store(procedureBuffer, 1, numObj);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(index);
            HalconAPI.UnpinTuple(numObj);
            result = HObject.LoadNew(procedureBuffer, 1, result, out objectsSelected);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects);
        }

        /// <summary>
        /// objects1 and objects2 fill object slots 1 and 2 in that order, so swapping the arguments
        /// swaps what the operator sees first. The combined result is read from object output slot
        /// 1.
        /// </summary>
        public static void ConcatObj(HObject objects1, HObject objects2, out HObject objectsConcat)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(584);
            HalconAPI.Store(procedureBuffer, 1, objects1);
            HalconAPI.Store(procedureBuffer, 2, objects2);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HObject.LoadNew(procedureBuffer, 1, result, out objectsConcat);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects1);
            GC.KeepAlive(objects2);
        }

        /// <summary>
        /// One object in slot 1 and nothing else. With no tuples and no outputs, the sequence
        /// shrinks to PreCall, Store, CallProcedure, PostCall and KeepAlive.
        /// </summary>
        public static void ClearObj(HObject objects)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(585);
            HalconAPI.Store(procedureBuffer, 1, objects);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.PostCall(procedureBuffer, result);
            // objects is kept reachable until after PostCall, even though the method makes no
            // further use of it.
            GC.KeepAlive(objects);
        }

        /// <summary>
        /// One object in and one object out: image goes to object slot 1, and dupImage is loaded
        /// from object output slot 1.
        /// </summary>
        public static void CopyImage(HObject image, out HObject dupImage)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(586);
            HalconAPI.Store(procedureBuffer, 1, image);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HObject.LoadNew(procedureBuffer, 1, result, out dupImage);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Like CopyObj but with a single tuple. index takes tuple slot 0, and the chosen object is
        /// read from object slot 1.
        /// </summary>
        public static void SelectObj(HObject objects, out HObject objectSelected, HTuple index)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(587);
            HalconAPI.Store(procedureBuffer, 1, objects);
            HalconAPI.Store(procedureBuffer, 0, index);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(index);
            result = HObject.LoadNew(procedureBuffer, 1, result, out objectSelected);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects);
        }

        /// <summary>
        /// Two objects and one tuple in, one integer tuple out. epsilon sits in tuple slot 0, and
        /// isEqual is read as integers from tuple output slot 0.
        /// </summary>
        public static void CompareObj(HObject objects1, HObject objects2, HTuple epsilon, out HTuple isEqual)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(588);
            HalconAPI.Store(procedureBuffer, 1, objects1);
            HalconAPI.Store(procedureBuffer, 2, objects2);
            HalconAPI.Store(procedureBuffer, 0, epsilon);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(epsilon);
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out isEqual);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects1);
            GC.KeepAlive(objects2);
        }

        /// <summary>
        /// Has no tuple inputs, so nothing is unpinned. region1 and region2 go to object slots 1
        /// and 2, and isSubset is read as an integer tuple from slot 0.
        /// </summary>
        public static void TestSubsetRegion(HObject region1, HObject region2, out HTuple isSubset)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(589);
            HalconAPI.Store(procedureBuffer, 1, region1);
            HalconAPI.Store(procedureBuffer, 2, region2);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out isSubset);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(region1);
            GC.KeepAlive(region2);
        }

        /// <summary>
        /// Matches TestSubsetRegion and TestEqualObj step for step. Only the operator index differs
        /// (590 here, 589 and 591 there), so editing one of them means checking that constant.
        /// </summary>
        public static void TestEqualRegion(HObject regions1, HObject regions2, out HTuple isEqual)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(590);
            HalconAPI.Store(procedureBuffer, 1, regions1);
            HalconAPI.Store(procedureBuffer, 2, regions2);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out isEqual);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(regions1);
            GC.KeepAlive(regions2);
        }

        /// <summary>
        /// Same layout as TestEqualRegion under index 591: two objects in object slots 1 and 2, and
        /// the integer result comes from tuple slot 0.
        /// </summary>
        public static void TestEqualObj(HObject objects1, HObject objects2, out HTuple isEqual)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(591);
            HalconAPI.Store(procedureBuffer, 1, objects1);
            HalconAPI.Store(procedureBuffer, 2, objects2);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out isEqual);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects1);
            GC.KeepAlive(objects2);
        }

        /// <summary>
        /// One object in, one integer tuple out from slot 0. As in every method with an output,
        /// InitOCT comes before CallProcedure and LoadNew comes after it.
        /// </summary>
        public static void CountObj(HObject objects, out HTuple number)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(592);
            HalconAPI.Store(procedureBuffer, 1, objects);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HTuple.LoadNew(procedureBuffer, 0, HTupleType.INTEGER, result, out number);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objects);
        }

        /// <summary>
        /// objectVal goes to object slot 1, and request and channel go to tuple slots 0 and 1. The
        /// result is loaded through the HTuple.LoadNew overload without an HTupleType.
        /// </summary>
        public static void GetChannelInfo(HObject objectVal, HTuple request, HTuple channel, out HTuple information)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(593);
            HalconAPI.Store(procedureBuffer, 1, objectVal);
            HalconAPI.Store(procedureBuffer, 0, request);
            HalconAPI.Store(procedureBuffer, 1, channel);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(request);
            HalconAPI.UnpinTuple(channel);
            result = HTuple.LoadNew(procedureBuffer, 0, result, out information);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objectVal);
        }

        /// <summary>
        /// One object in, one tuple out from slot 0. As in GetChannelInfo, the output is loaded
        /// without forcing an integer type, unlike CountObj and the test methods.
        /// </summary>
        public static void GetObjClass(HObject objectVal, out HTuple classVal)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(594);
            HalconAPI.Store(procedureBuffer, 1, objectVal);
            HalconAPI.InitOCT(procedureBuffer, 0);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HTuple.LoadNew(procedureBuffer, 0, result, out classVal);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(objectVal);
        }

        /// <summary>
        /// Has the largest input list in the file: twelve tuples stored in slots 0 to 11 in
        /// parameter order, and no object input, so no KeepAlive follows. Because parameter order
        /// is slot order, reordering parameters changes which value the operator reads in each
        /// slot.
        /// </summary>
        public static void GenImageInterleaved(out HObject imageRGB, HTuple pixelPointer, HTuple colorFormat, HTuple originalWidth, HTuple originalHeight, HTuple alignment, HTuple type, HTuple imageWidth, HTuple imageHeight, HTuple startRow, HTuple startColumn, HTuple bitsPerChannel, HTuple bitShift)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(595);
            // pixelPointer is passed as an ordinary tuple value. Nothing in this method keeps
            // alive any memory it may refer to, so the caller must keep that memory valid for the
            // whole call.
            HalconAPI.Store(procedureBuffer, 0, pixelPointer);
            HalconAPI.Store(procedureBuffer, 1, colorFormat);
            HalconAPI.Store(procedureBuffer, 2, originalWidth);
            HalconAPI.Store(procedureBuffer, 3, originalHeight);
            HalconAPI.Store(procedureBuffer, 4, alignment);
            HalconAPI.Store(procedureBuffer, 5, type);
            HalconAPI.Store(procedureBuffer, 6, imageWidth);
            HalconAPI.Store(procedureBuffer, 7, imageHeight);
            HalconAPI.Store(procedureBuffer, 8, startRow);
            HalconAPI.Store(procedureBuffer, 9, startColumn);
            HalconAPI.Store(procedureBuffer, 10, bitsPerChannel);
            HalconAPI.Store(procedureBuffer, 11, bitShift);
            // The only output is prepared in object slot 1 and read back as imageRGB after the
            // call.
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            // Each of the twelve stored tuples is unpinned exactly once, matching the Store calls
            // one to one.
            HalconAPI.UnpinTuple(pixelPointer);
            HalconAPI.UnpinTuple(colorFormat);
            HalconAPI.UnpinTuple(originalWidth);
            HalconAPI.UnpinTuple(originalHeight);
            HalconAPI.UnpinTuple(alignment);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(imageWidth);
            HalconAPI.UnpinTuple(imageHeight);
            HalconAPI.UnpinTuple(startRow);
            HalconAPI.UnpinTuple(startColumn);
            HalconAPI.UnpinTuple(bitsPerChannel);
            HalconAPI.UnpinTuple(bitShift);
            result = HObject.LoadNew(procedureBuffer, 1, result, out imageRGB);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// polygon goes to object slot 1 and mode to tuple slot 0, and region is loaded from object
        /// slot 1. polygon is kept alive until after PostCall.
        /// </summary>
        public static void GenRegionPolygonXld(HObject polygon, out HObject region, HTuple mode)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(596);
            HalconAPI.Store(procedureBuffer, 1, polygon);
            HalconAPI.Store(procedureBuffer, 0, mode);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(mode);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(polygon);
        }

        /// <summary>
        /// Same layout as GenRegionPolygonXld, with contour in object slot 1 and mode in tuple slot
        /// 0. Only the operator index, 597, differs.
        /// </summary>
        public static void GenRegionContourXld(HObject contour, out HObject region, HTuple mode)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(597);
            HalconAPI.Store(procedureBuffer, 1, contour);
            HalconAPI.Store(procedureBuffer, 0, mode);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(mode);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
            GC.KeepAlive(contour);
        }

        /// <summary>
        /// Takes no object input: rows and columns go to tuple slots 0 and 1, the region is read
        /// from object slot 1, and there is no GC.KeepAlive at the end.
        /// </summary>
        public static void GenRegionPolygonFilled(out HObject region, HTuple rows, HTuple columns)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(598);
            HalconAPI.Store(procedureBuffer, 0, rows);
            HalconAPI.Store(procedureBuffer, 1, columns);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(rows);
            HalconAPI.UnpinTuple(columns);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Same body as GenRegionPolygonFilled apart from operator index 599. rows takes tuple slot
        /// 0 and columns tuple slot 1.
        /// </summary>
        public static void GenRegionPolygon(out HObject region, HTuple rows, HTuple columns)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(599);
            HalconAPI.Store(procedureBuffer, 0, rows);
            HalconAPI.Store(procedureBuffer, 1, columns);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(rows);
            HalconAPI.UnpinTuple(columns);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Same body as GenRegionPolygon apart from operator index 600. rows and columns again fill
        /// tuple slots 0 and 1.
        /// </summary>
        public static void GenRegionPoints(out HObject region, HTuple rows, HTuple columns)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(600);
            HalconAPI.Store(procedureBuffer, 0, rows);
            HalconAPI.Store(procedureBuffer, 1, columns);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(rows);
            HalconAPI.UnpinTuple(columns);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// row, columnBegin and columnEnd fill tuple slots 0, 1 and 2 in that order. All three are
        /// unpinned before the region is loaded from object slot 1.
        /// </summary>
        public static void GenRegionRuns(out HObject region, HTuple row, HTuple columnBegin, HTuple columnEnd)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(601);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, columnBegin);
            HalconAPI.Store(procedureBuffer, 2, columnEnd);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(columnBegin);
            HalconAPI.UnpinTuple(columnEnd);
            result = HObject.LoadNew(procedureBuffer, 1, result, out region);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Five tuples go to slots 0 to 4: row, column, phi, length1 and length2. The rectangle is
        /// read from object slot 1.
        /// </summary>
        public static void GenRectangle2(out HObject rectangle, HTuple row, HTuple column, HTuple phi, HTuple length1, HTuple length2)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(602);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, column);
            HalconAPI.Store(procedureBuffer, 2, phi);
            HalconAPI.Store(procedureBuffer, 3, length1);
            HalconAPI.Store(procedureBuffer, 4, length2);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(length1);
            HalconAPI.UnpinTuple(length2);
            result = HObject.LoadNew(procedureBuffer, 1, result, out rectangle);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// The corners are stored as row1, column1, row2, column2 in tuple slots 0 to 3, row before
        /// column for each corner. The rectangle is read from object slot 1.
        /// </summary>
        public static void GenRectangle1(out HObject rectangle, HTuple row1, HTuple column1, HTuple row2, HTuple column2)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(603);
            HalconAPI.Store(procedureBuffer, 0, row1);
            HalconAPI.Store(procedureBuffer, 1, column1);
            HalconAPI.Store(procedureBuffer, 2, row2);
            HalconAPI.Store(procedureBuffer, 3, column2);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row1);
            HalconAPI.UnpinTuple(column1);
            HalconAPI.UnpinTuple(row2);
            HalconAPI.UnpinTuple(column2);
            result = HObject.LoadNew(procedureBuffer, 1, result, out rectangle);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// width takes tuple slot 0 and height tuple slot 1. There is no object input, so no
        /// KeepAlive follows PostCall.
        /// </summary>
        public static void GenRandomRegion(out HObject regionRandom, HTuple width, HTuple height)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(604);
            HalconAPI.Store(procedureBuffer, 0, width);
            HalconAPI.Store(procedureBuffer, 1, height);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regionRandom);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// type, width and height take tuple slots 0 to 2, and the three pixel pointer tuples
        /// follow in slots 3, 4 and 5 in red, green, blue order. As with GenImageInterleaved, any
        /// memory those values refer to must stay valid during the call.
        /// </summary>
        public static void GenImage3(out HObject imageRGB, HTuple type, HTuple width, HTuple height, HTuple pixelPointerRed, HTuple pixelPointerGreen, HTuple pixelPointerBlue)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(605);
            HalconAPI.Store(procedureBuffer, 0, type);
            HalconAPI.Store(procedureBuffer, 1, width);
            HalconAPI.Store(procedureBuffer, 2, height);
            HalconAPI.Store(procedureBuffer, 3, pixelPointerRed);
            HalconAPI.Store(procedureBuffer, 4, pixelPointerGreen);
            HalconAPI.Store(procedureBuffer, 5, pixelPointerBlue);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(pixelPointerRed);
            HalconAPI.UnpinTuple(pixelPointerGreen);
            HalconAPI.UnpinTuple(pixelPointerBlue);
            result = HObject.LoadNew(procedureBuffer, 1, result, out imageRGB);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// type, width, height and pixelPointer fill tuple slots 0 to 3. The single image is read
        /// from object slot 1.
        /// </summary>
        public static void GenImage1(out HObject image, HTuple type, HTuple width, HTuple height, HTuple pixelPointer)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(606);
            HalconAPI.Store(procedureBuffer, 0, type);
            HalconAPI.Store(procedureBuffer, 1, width);
            HalconAPI.Store(procedureBuffer, 2, height);
            HalconAPI.Store(procedureBuffer, 3, pixelPointer);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(pixelPointer);
            result = HObject.LoadNew(procedureBuffer, 1, result, out image);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Takes the same first three tuples as GenImage1 (type, width, height in slots 0 to 2) but
        /// no pointer tuple.
        /// </summary>
        public static void GenImageConst(out HObject image, HTuple type, HTuple width, HTuple height)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(607);
            HalconAPI.Store(procedureBuffer, 0, type);
            HalconAPI.Store(procedureBuffer, 1, width);
            HalconAPI.Store(procedureBuffer, 2, height);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            result = HObject.LoadNew(procedureBuffer, 1, result, out image);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Seven tuples go to slots 0 to 6. The first five match GenEllipse's layout, and
        /// startAngle and endAngle take slots 5 and 6.
        /// </summary>
        public static void GenEllipseSector(out HObject ellipseSector, HTuple row, HTuple column, HTuple phi, HTuple radius1, HTuple radius2, HTuple startAngle, HTuple endAngle)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(608);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, column);
            HalconAPI.Store(procedureBuffer, 2, phi);
            HalconAPI.Store(procedureBuffer, 3, radius1);
            HalconAPI.Store(procedureBuffer, 4, radius2);
            HalconAPI.Store(procedureBuffer, 5, startAngle);
            HalconAPI.Store(procedureBuffer, 6, endAngle);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(radius1);
            HalconAPI.UnpinTuple(radius2);
            HalconAPI.UnpinTuple(startAngle);
            HalconAPI.UnpinTuple(endAngle);
            result = HObject.LoadNew(procedureBuffer, 1, result, out ellipseSector);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// row, column, phi, radius1 and radius2 go to tuple slots 0 to 4, and the ellipse is read
        /// from object slot 1.
        /// </summary>
        public static void GenEllipse(out HObject ellipse, HTuple row, HTuple column, HTuple phi, HTuple radius1, HTuple radius2)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(609);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, column);
            HalconAPI.Store(procedureBuffer, 2, phi);
            HalconAPI.Store(procedureBuffer, 3, radius1);
            HalconAPI.Store(procedureBuffer, 4, radius2);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(phi);
            HalconAPI.UnpinTuple(radius1);
            HalconAPI.UnpinTuple(radius2);
            result = HObject.LoadNew(procedureBuffer, 1, result, out ellipse);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// row, column and radius take tuple slots 0 to 2, with startAngle and endAngle in slots 3
        /// and 4.
        /// </summary>
        public static void GenCircleSector(out HObject circleSector, HTuple row, HTuple column, HTuple radius, HTuple startAngle, HTuple endAngle)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(610);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, column);
            HalconAPI.Store(procedureBuffer, 2, radius);
            HalconAPI.Store(procedureBuffer, 3, startAngle);
            HalconAPI.Store(procedureBuffer, 4, endAngle);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(startAngle);
            HalconAPI.UnpinTuple(endAngle);
            result = HObject.LoadNew(procedureBuffer, 1, result, out circleSector);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// row, column and radius go to tuple slots 0, 1 and 2. This is GenCircleSector's layout
        /// without the two angles.
        /// </summary>
        public static void GenCircle(out HObject circle, HTuple row, HTuple column, HTuple radius)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(611);
            HalconAPI.Store(procedureBuffer, 0, row);
            HalconAPI.Store(procedureBuffer, 1, column);
            HalconAPI.Store(procedureBuffer, 2, radius);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(radius);
            result = HObject.LoadNew(procedureBuffer, 1, result, out circle);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// widthRegion and heightRegion take tuple slots 0 and 1, and widthPattern and
        /// heightPattern take slots 2 and 3.
        /// </summary>
        public static void GenCheckerRegion(out HObject regionChecker, HTuple widthRegion, HTuple heightRegion, HTuple widthPattern, HTuple heightPattern)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(612);
            HalconAPI.Store(procedureBuffer, 0, widthRegion);
            HalconAPI.Store(procedureBuffer, 1, heightRegion);
            HalconAPI.Store(procedureBuffer, 2, widthPattern);
            HalconAPI.Store(procedureBuffer, 3, heightPattern);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(widthRegion);
            HalconAPI.UnpinTuple(heightRegion);
            HalconAPI.UnpinTuple(widthPattern);
            HalconAPI.UnpinTuple(heightPattern);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regionChecker);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// rowSteps, columnSteps, type, width and height fill tuple slots 0 to 4 in that order. The
        /// grid is read from object slot 1.
        /// </summary>
        public static void GenGridRegion(out HObject regionGrid, HTuple rowSteps, HTuple columnSteps, HTuple type, HTuple width, HTuple height)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(613);
            HalconAPI.Store(procedureBuffer, 0, rowSteps);
            HalconAPI.Store(procedureBuffer, 1, columnSteps);
            HalconAPI.Store(procedureBuffer, 2, type);
            HalconAPI.Store(procedureBuffer, 3, width);
            HalconAPI.Store(procedureBuffer, 4, height);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(rowSteps);
            HalconAPI.UnpinTuple(columnSteps);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regionGrid);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Ten tuples go to slots 0 to 9: type, then the width, height and phi min/max pairs in
        /// adjacent slots, then numRegions, width and height. Each one is unpinned after the call.
        /// </summary>
        public static void GenRandomRegions(out HObject regions, HTuple type, HTuple widthMin, HTuple widthMax, HTuple heightMin, HTuple heightMax, HTuple phiMin, HTuple phiMax, HTuple numRegions, HTuple width, HTuple height)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(614);
            HalconAPI.Store(procedureBuffer, 0, type);
            HalconAPI.Store(procedureBuffer, 1, widthMin);
            HalconAPI.Store(procedureBuffer, 2, widthMax);
            HalconAPI.Store(procedureBuffer, 3, heightMin);
            HalconAPI.Store(procedureBuffer, 4, heightMax);
            HalconAPI.Store(procedureBuffer, 5, phiMin);
            HalconAPI.Store(procedureBuffer, 6, phiMax);
            HalconAPI.Store(procedureBuffer, 7, numRegions);
            HalconAPI.Store(procedureBuffer, 8, width);
            HalconAPI.Store(procedureBuffer, 9, height);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(widthMin);
            HalconAPI.UnpinTuple(widthMax);
            HalconAPI.UnpinTuple(heightMin);
            HalconAPI.UnpinTuple(heightMax);
            HalconAPI.UnpinTuple(phiMin);
            HalconAPI.UnpinTuple(phiMax);
            HalconAPI.UnpinTuple(numRegions);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regions);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// orientation takes tuple slot 0 and distance takes slot 1, and the result is read from
        /// object slot 1.
        /// </summary>
        public static void GenRegionHline(out HObject regions, HTuple orientation, HTuple distance)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(615);
            HalconAPI.Store(procedureBuffer, 0, orientation);
            HalconAPI.Store(procedureBuffer, 1, distance);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(orientation);
            HalconAPI.UnpinTuple(distance);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regions);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// beginRow, beginCol, endRow and endCol fill tuple slots 0 to 3 in that order. The line
        /// region is read from object slot 1.
        /// </summary>
        public static void GenRegionLine(out HObject regionLines, HTuple beginRow, HTuple beginCol, HTuple endRow, HTuple endCol)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(616);
            HalconAPI.Store(procedureBuffer, 0, beginRow);
            HalconAPI.Store(procedureBuffer, 1, beginCol);
            HalconAPI.Store(procedureBuffer, 2, endRow);
            HalconAPI.Store(procedureBuffer, 3, endCol);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(beginRow);
            HalconAPI.UnpinTuple(beginCol);
            HalconAPI.UnpinTuple(endRow);
            HalconAPI.UnpinTuple(endCol);
            result = HObject.LoadNew(procedureBuffer, 1, result, out regionLines);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Takes no inputs at all. Even so, InitOCT, CallProcedure, LoadNew and PostCall still run
        /// in that order, with the output read from object slot 1.
        /// </summary>
        public static void GenEmptyObj(out HObject emptyObject)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(617);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HObject.LoadNew(procedureBuffer, 1, result, out emptyObject);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// Same body as GenEmptyObj, differing only in operator index 618.
        /// </summary>
        public static void GenEmptyRegion(out HObject emptyRegion)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(618);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            result = HObject.LoadNew(procedureBuffer, 1, result, out emptyRegion);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// alpha, beta, mean, row, column, width and height fill tuple slots 0 to 6, and the image
        /// is read from object slot 1.
        /// </summary>
        public static void GenImageGrayRamp(out HObject imageGrayRamp, HTuple alpha, HTuple beta, HTuple mean, HTuple row, HTuple column, HTuple width, HTuple height)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(619);
            HalconAPI.Store(procedureBuffer, 0, alpha);
            HalconAPI.Store(procedureBuffer, 1, beta);
            HalconAPI.Store(procedureBuffer, 2, mean);
            HalconAPI.Store(procedureBuffer, 3, row);
            HalconAPI.Store(procedureBuffer, 4, column);
            HalconAPI.Store(procedureBuffer, 5, width);
            HalconAPI.Store(procedureBuffer, 6, height);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(beta);
            HalconAPI.UnpinTuple(mean);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            result = HObject.LoadNew(procedureBuffer, 1, result, out imageGrayRamp);
            HalconAPI.PostCall(procedureBuffer, result);
        }

        /// <summary>
        /// type, width and height take slots 0 to 2, the three pointers take slots 3 to 5, and
        /// clearProc takes slot 6. All seven are unpinned before the image is loaded.
        /// </summary>
        public static void GenImage3Extern(out HObject image, HTuple type, HTuple width, HTuple height, HTuple pointerRed, HTuple pointerGreen, HTuple pointerBlue, HTuple clearProc)
        {
            IntPtr procedureBuffer = HalconAPI.PreCall(620);
            HalconAPI.Store(procedureBuffer, 0, type);
            HalconAPI.Store(procedureBuffer, 1, width);
            HalconAPI.Store(procedureBuffer, 2, height);
            HalconAPI.Store(procedureBuffer, 3, pointerRed);
            HalconAPI.Store(procedureBuffer, 4, pointerGreen);
            HalconAPI.Store(procedureBuffer, 5, pointerBlue);
            HalconAPI.Store(procedureBuffer, 6, clearProc);
            HalconAPI.InitOCT(procedureBuffer, 1);
            int result = HalconAPI.CallProcedure(procedureBuffer);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(width);
            HalconAPI.UnpinTuple(height);
            HalconAPI.UnpinTuple(pointerRed);
            HalconAPI.UnpinTuple(pointerGreen);
            HalconAPI.UnpinTuple(pointerBlue);
            HalconAPI.UnpinTuple(clearProc);
            result = HObject.LoadNew(procedureBuffer, 1, result, out image);
            HalconAPI.PostCall(procedureBuffer, result);
        }
    }
}
