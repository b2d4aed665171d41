/*
 * Static wrappers that each forward one call to a native operator through HalconAPI and return its
 * results as out parameters. Every method follows the same steps. PreCall with a fixed operator
 * index opens a procedure handle. Store places iconic inputs and control tuples at numbered
 * positions, and InitOCT prepares each output slot. CallProcedure runs the operator and returns a
 * status code, after which the input tuples are unpinned. LoadNew then reads each output while
 * passing the status along, and PostCall closes the handle with the final status. HObject and
 * HTuple parameters are numbered in separate sequences, so index 0 and index 1 can each appear
 * twice in one method. The methods share no state, and the only required order is the order of
 * steps inside each method.
 */
namespace HalconDotNet {
  using System;
  using System.Security.Permissions;

  public partial class HOperatorSet {
    /// <summary>
    /// Takes one image at object position 1 and eight control tuples at positions 0 to 7. It
    /// returns two objects from object slots 1 and 2 and two tuples from control slots 0 and 1.
    /// Each InitOCT below has a matching LoadNew.
    /// </summary>
    public static void HoughLinesDir(HObject imageDir, out HObject houghImage, out HObject lines, HTuple directionUncertainty, HTuple angleResolution, HTuple smoothing, HTuple filterSize, HTuple threshold, HTuple angleGap, HTuple distGap, HTuple genLines, out HTuple angle, out HTuple dist) {
      // The handle returned here is passed to every later HalconAPI call in this method and ends
      // with PostCall.
      IntPtr proc = HalconAPI.PreCall(1151);
      // The cast to HObjectBase selects the iconic Store overload. Object position 1 here
      // therefore does not clash with angleResolution, which is stored at control position 1 two
      // lines below.
      HalconAPI.Store(proc, 1, (HObjectBase) imageDir);
      HalconAPI.Store(proc, 0, directionUncertainty);
      HalconAPI.Store(proc, 1, angleResolution);
      HalconAPI.Store(proc, 2, smoothing);
      HalconAPI.Store(proc, 3, filterSize);
      HalconAPI.Store(proc, 4, threshold);
      HalconAPI.Store(proc, 5, angleGap);
      HalconAPI.Store(proc, 6, distGap);
      HalconAPI.Store(proc, 7, genLines);
      // Output slots are prepared before CallProcedure so each one exists when the operator writes
      // its result. Object and control slots are numbered separately, hence the sequence 1, 2, 0,
      // 1.
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      // The status is not checked here. It passes through each LoadNew in turn, and PostCall
      // receives the last value.
      int num = HalconAPI.CallProcedure(proc);
      // Each of the eight tuples given to Store gets one UnpinTuple after the native call returns
      // and before any output is read.
      HalconAPI.UnpinTuple(directionUncertainty);
      HalconAPI.UnpinTuple(angleResolution);
      HalconAPI.UnpinTuple(smoothing);
      HalconAPI.UnpinTuple(filterSize);
      HalconAPI.UnpinTuple(threshold);
      HalconAPI.UnpinTuple(angleGap);
      HalconAPI.UnpinTuple(distGap);
      HalconAPI.UnpinTuple(genLines);
      // LoadNew takes the previous status and returns the next one, so the order of these four
      // calls decides which status reaches PostCall. Each call also assigns its out parameter.
      num = HObject.LoadNew(proc, 1, num, out houghImage);
      num = HObject.LoadNew(proc, 2, num, out lines);
      // DOUBLE is passed as the requested element type for both angle and dist.
      num = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, num, out angle);
      num = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, num, out dist);
      HalconAPI.PostCall(proc, num);
      // KeepAlive keeps imageDir reachable up to this point. The runtime therefore cannot collect
      // or finalize it while native code may still use the object stored from it on the first
      // Store.
      GC.KeepAlive((object) imageDir);
    }

    /// <summary>
    /// Uses the same sequence as HoughLinesDir, limited to its first two control inputs and the
    /// Hough image output. There are no control outputs, so only object slot 1 is prepared and
    /// loaded.
    /// </summary>
    public static void HoughLineTransDir(HObject imageDir, out HObject houghImage, HTuple directionUncertainty, HTuple angleResolution) {
      IntPtr proc = HalconAPI.PreCall(1152);
      HalconAPI.Store(proc, 1, (HObjectBase) imageDir);
      HalconAPI.Store(proc, 0, directionUncertainty);
      HalconAPI.Store(proc, 1, angleResolution);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(directionUncertainty);
      HalconAPI.UnpinTuple(angleResolution);
      num = HObject.LoadNew(proc, 1, num, out houghImage);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) imageDir);
    }

    /// <summary>
    /// The region goes in at object position 1. Only control outputs come back, so InitOCT uses
    /// slots 0 and 1 and both results are loaded as DOUBLE tuples.
    /// </summary>
    public static void HoughLines(HObject regionIn, HTuple angleResolution, HTuple threshold, HTuple angleGap, HTuple distGap, out HTuple angle, out HTuple dist) {
      IntPtr proc = HalconAPI.PreCall(1153);
      HalconAPI.Store(proc, 1, (HObjectBase) regionIn);
      HalconAPI.Store(proc, 0, angleResolution);
      HalconAPI.Store(proc, 1, threshold);
      HalconAPI.Store(proc, 2, angleGap);
      HalconAPI.Store(proc, 3, distGap);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(angleResolution);
      HalconAPI.UnpinTuple(threshold);
      HalconAPI.UnpinTuple(angleGap);
      HalconAPI.UnpinTuple(distGap);
      num = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, num, out angle);
      num = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, num, out dist);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) regionIn);
    }

    /// <summary>
    /// Uses the smallest form of the pattern: one object in, one control tuple in, one object out,
    /// and one KeepAlive at the end.
    /// </summary>
    public static void HoughLineTrans(HObject region, out HObject houghImage, HTuple angleResolution) {
      IntPtr proc = HalconAPI.PreCall(1154);
      HalconAPI.Store(proc, 1, (HObjectBase) region);
      HalconAPI.Store(proc, 0, angleResolution);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(angleResolution);
      num = HObject.LoadNew(proc, 1, num, out houghImage);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) region);
    }

    /// <summary>
    /// Mixes both output kinds: the region comes from object slot 1, and the two DOUBLE tuples come
    /// from control slots 0 and 1. The InitOCT order 1, 0, 1 follows that split.
    /// </summary>
    public static void SelectMatchingLines(HObject regionIn, out HObject regionLines, HTuple angleIn, HTuple distIn, HTuple lineWidth, HTuple thresh, out HTuple angleOut, out HTuple distOut) {
      IntPtr proc = HalconAPI.PreCall(1155);
      HalconAPI.Store(proc, 1, (HObjectBase) regionIn);
      HalconAPI.Store(proc, 0, angleIn);
      HalconAPI.Store(proc, 1, distIn);
      HalconAPI.Store(proc, 2, lineWidth);
      HalconAPI.Store(proc, 3, thresh);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(angleIn);
      HalconAPI.UnpinTuple(distIn);
      HalconAPI.UnpinTuple(lineWidth);
      HalconAPI.UnpinTuple(thresh);
      num = HObject.LoadNew(proc, 1, num, out regionLines);
      num = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, num, out angleOut);
      num = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, num, out distOut);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) regionIn);
    }

    /// <summary>
    /// Takes one image and two control tuples, and returns one region from object slot 1.
    /// </summary>
    public static void FindRectificationGrid(HObject image, out HObject gridRegion, HTuple minContrast, HTuple radius) {
      IntPtr proc = HalconAPI.PreCall(1156);
      HalconAPI.Store(proc, 1, (HObjectBase) image);
      HalconAPI.Store(proc, 0, minContrast);
      HalconAPI.Store(proc, 1, radius);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(minContrast);
      HalconAPI.UnpinTuple(radius);
      num = HObject.LoadNew(proc, 1, num, out gridRegion);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) image);
    }

    /// <summary>
    /// Has no outputs, so there is no InitOCT or LoadNew. The status from CallProcedure goes
    /// straight to PostCall as err once the three tuples are unpinned.
    /// </summary>
    public static void CreateRectificationGrid(HTuple width, HTuple numSquares, HTuple gridFile) {
      IntPtr proc = HalconAPI.PreCall(1157);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, numSquares);
      HalconAPI.Store(proc, 2, gridFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(numSquares);
      HalconAPI.UnpinTuple(gridFile);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// row and column are plain control tuples at positions 0 and 1, followed by sigma and maxDist.
    /// The single HObject output has the same type as the connectingLines input of
    /// GenGridRectificationMap.
    /// </summary>
    public static void ConnectGridPoints(HObject image, out HObject connectingLines, HTuple row, HTuple column, HTuple sigma, HTuple maxDist) {
      IntPtr proc = HalconAPI.PreCall(1158);
      HalconAPI.Store(proc, 1, (HObjectBase) image);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, sigma);
      HalconAPI.Store(proc, 3, maxDist);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(maxDist);
      num = HObject.LoadNew(proc, 1, num, out connectingLines);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) image);
    }

    /// <summary>
    /// Takes two iconic inputs at object positions 1 and 2 and five control tuples at 0 to 4. It
    /// returns two objects from object slots 1 and 2, loaded in that order.
    /// </summary>
    public static void GenGridRectificationMap(HObject image, HObject connectingLines, out HObject map, out HObject meshes, HTuple gridSpacing, HTuple rotation, HTuple row, HTuple column, HTuple mapType) {
      IntPtr proc = HalconAPI.PreCall(1159);
      HalconAPI.Store(proc, 1, (HObjectBase) image);
      HalconAPI.Store(proc, 2, (HObjectBase) connectingLines);
      HalconAPI.Store(proc, 0, gridSpacing);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.Store(proc, 2, row);
      HalconAPI.Store(proc, 3, column);
      HalconAPI.Store(proc, 4, mapType);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(gridSpacing);
      HalconAPI.UnpinTuple(rotation);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(mapType);
      num = HObject.LoadNew(proc, 1, num, out map);
      num = HObject.LoadNew(proc, 2, num, out meshes);
      HalconAPI.PostCall(proc, num);
      // Each iconic input needs its own KeepAlive. Without the second one, connectingLines could
      // become collectible while native code still used it.
      GC.KeepAlive((object) image);
      GC.KeepAlive((object) connectingLines);
    }

    /// <summary>
    /// Has no iconic input, so there is no KeepAlive. It stores seven control tuples at positions 0
    /// to 6 and returns one object from slot 1.
    /// </summary>
    public static void GenArbitraryDistortionMap(out HObject map, HTuple gridSpacing, HTuple row, HTuple column, HTuple gridWidth, HTuple imageWidth, HTuple imageHeight, HTuple mapType) {
      IntPtr proc = HalconAPI.PreCall(1160);
      HalconAPI.Store(proc, 0, gridSpacing);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, gridWidth);
      HalconAPI.Store(proc, 4, imageWidth);
      HalconAPI.Store(proc, 5, imageHeight);
      HalconAPI.Store(proc, 6, mapType);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(gridSpacing);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(gridWidth);
      HalconAPI.UnpinTuple(imageWidth);
      HalconAPI.UnpinTuple(imageHeight);
      HalconAPI.UnpinTuple(mapType);
      num = HObject.LoadNew(proc, 1, num, out map);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// The out parameter comes first in the signature, but the Store and InitOCT indices fix each
    /// position, not the order of the C# parameters.
    /// </summary>
    public static void GetWindowBackgroundImage(out HObject backgroundImage, HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1161);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HObject.LoadNew(proc, 1, num, out backgroundImage);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores three control tuples at positions 0 to 2 and loads nothing. callbackFunction is
    /// passed as an HTuple like the other arguments.
    /// </summary>
    public static void SetDrawingObjectCallback(HTuple drawHandle, HTuple drawObjectEvent, HTuple callbackFunction) {
      IntPtr proc = HalconAPI.PreCall(1162);
      HalconAPI.Store(proc, 0, drawHandle);
      HalconAPI.Store(proc, 1, drawObjectEvent);
      HalconAPI.Store(proc, 2, callbackFunction);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(drawHandle);
      HalconAPI.UnpinTuple(drawObjectEvent);
      HalconAPI.UnpinTuple(callbackFunction);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes only the window handle and returns only the status given to PostCall.
    /// </summary>
    public static void DetachBackgroundFromWindow(HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1163);
      HalconAPI.Store(proc, 0, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes an image as an input with no outputs. KeepAlive still follows PostCall, so the image
    /// stays reachable through the whole native call.
    /// </summary>
    public static void AttachBackgroundToWindow(HObject image, HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1164);
      HalconAPI.Store(proc, 1, (HObjectBase) image);
      HalconAPI.Store(proc, 0, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive((object) image);
    }

    /// <summary>
    /// Has the same layout as AttachDrawingObjectToWindow: window handle at control position 0 and
    /// draw handle at 1.
    /// </summary>
    public static void DetachDrawingObjectFromWindow(HTuple windowHandle, HTuple drawHandle) {
      IntPtr proc = HalconAPI.PreCall(1165);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, drawHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(drawHandle);
      HalconAPI.PostCall(proc, err);
    }

    public static void AttachDrawingObjectToWindow(HTuple windowHandle, HTuple drawHandle) {
      IntPtr proc = HalconAPI.PreCall(1166);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, drawHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(drawHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Stores six control tuples at positions 0 to 5 and returns no outputs.
    /// </summary>
    public static void UpdateWindowPose(HTuple windowHandle, HTuple lastRow, HTuple lastCol, HTuple currentRow, HTuple currentCol, HTuple mode) {
      IntPtr proc = HalconAPI.PreCall(1167);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, lastRow);
      HalconAPI.Store(proc, 2, lastCol);
      HalconAPI.Store(proc, 3, currentRow);
      HalconAPI.Store(proc, 4, currentCol);
      HalconAPI.Store(proc, 5, mode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(lastRow);
      HalconAPI.UnpinTuple(lastCol);
      HalconAPI.UnpinTuple(currentRow);
      HalconAPI.UnpinTuple(currentCol);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes an image at object position 1 and three control tuples. It returns three control
    /// outputs; the first two are requested as INTEGER.
    /// </summary>
    public static void UnprojectCoordinates(HObject image, HTuple windowHandle, HTuple row, HTuple column, out HTuple imageRow, out HTuple imageColumn, out HTuple height) {
      IntPtr proc = HalconAPI.PreCall(1168);
      HalconAPI.Store(proc, 1, (HObjectBase) image);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      num = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, num, out imageRow);
      num = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, num, out imageColumn);
      // This LoadNew overload takes no HTupleType, so height keeps whatever element type the
      // operator returns.
      num = HTuple.LoadNew(proc, 2, num, out height);
      HalconAPI.PostCall(proc, num);
      GC.KeepAlive((object) image);
    }

    /// <summary>
    /// Takes no iconic input, so there is no KeepAlive. Both outputs are requested as INTEGER from
    /// control slots 0 and 1.
    /// </summary>
    public static void GetOsWindowHandle(HTuple windowHandle, out HTuple OSWindowHandle, out HTuple OSDisplayHandle) {
      IntPtr proc = HalconAPI.PreCall(1169);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, num, out OSWindowHandle);
      num = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, num, out OSDisplayHandle);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores two control tuples and returns no outputs.
    /// </summary>
    public static void SetWindowDc(HTuple windowHandle, HTuple WINHDC) {
      IntPtr proc = HalconAPI.PreCall(1170);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, WINHDC);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(WINHDC);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The new handle is loaded from control slot 0 without a requested type, as in OpenWindow and
    /// OpenTextwindow.
    /// </summary>
    public static void NewExternWindow(HTuple WINHWnd, HTuple row, HTuple column, HTuple width, HTuple height, out HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1171);
      HalconAPI.Store(proc, 0, WINHWnd);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, width);
      HalconAPI.Store(proc, 4, height);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(WINHWnd);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      num = HTuple.LoadNew(proc, 0, num, out windowHandle);
      HalconAPI.PostCall(proc, num);
    }

    public static void SlideImage(HTuple windowHandleSource1, HTuple windowHandleSource2, HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1172);
      HalconAPI.Store(proc, 0, windowHandleSource1);
      HalconAPI.Store(proc, 1, windowHandleSource2);
      HalconAPI.Store(proc, 2, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandleSource1);
      HalconAPI.UnpinTuple(windowHandleSource2);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes only one control tuple, with no window handle.
    /// </summary>
    public static void SetWindowType(HTuple windowType) {
      IntPtr proc = HalconAPI.PreCall(1173);
      HalconAPI.Store(proc, 0, windowType);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowType);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Stores the window handle followed by four extents at positions 1 to 4, and returns nothing.
    /// </summary>
    public static void SetWindowExtents(HTuple windowHandle, HTuple row, HTuple column, HTuple width, HTuple height) {
      IntPtr proc = HalconAPI.PreCall(1174);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, width);
      HalconAPI.Store(proc, 4, height);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes no window handle. The attribute name goes in at position 0, and the value is read from
    /// control slot 0 with no requested type.
    /// </summary>
    public static void GetWindowAttr(HTuple attributeName, out HTuple attributeValue) {
      IntPtr proc = HalconAPI.PreCall(1175);
      HalconAPI.Store(proc, 0, attributeName);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(attributeName);
      num = HTuple.LoadNew(proc, 0, num, out attributeValue);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores name and value at positions 0 and 1 and returns only a status.
    /// </summary>
    public static void SetWindowAttr(HTuple attributeName, HTuple attributeValue) {
      IntPtr proc = HalconAPI.PreCall(1176);
      HalconAPI.Store(proc, 0, attributeName);
      HalconAPI.Store(proc, 1, attributeValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(attributeName);
      HalconAPI.UnpinTuple(attributeValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Has no inputs, so there is no Store and no UnpinTuple. It prepares one output slot, runs the
    /// operator and loads the result.
    /// </summary>
    public static void QueryWindowType(out HTuple windowTypes) {
      IntPtr proc = HalconAPI.PreCall(1177);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      num = HTuple.LoadNew(proc, 0, num, out windowTypes);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores seven control tuples at positions 0 to 6 and returns the window handle from control
    /// slot 0.
    /// </summary>
    public static void OpenWindow(HTuple row, HTuple column, HTuple width, HTuple height, HTuple fatherWindow, HTuple mode, HTuple machine, out HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1178);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.Store(proc, 4, fatherWindow);
      HalconAPI.Store(proc, 5, mode);
      HalconAPI.Store(proc, 6, machine);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(fatherWindow);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(machine);
      num = HTuple.LoadNew(proc, 0, num, out windowHandle);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Follows the OpenWindow layout but adds borderWidth, borderColor and backgroundColor at
    /// positions 4 to 6. This moves fatherWindow, mode and machine to positions 7 to 9.
    /// </summary>
    public static void OpenTextwindow(HTuple row, HTuple column, HTuple width, HTuple height, HTuple borderWidth, HTuple borderColor, HTuple backgroundColor, HTuple fatherWindow, HTuple mode, HTuple machine, out HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1179);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.Store(proc, 4, borderWidth);
      HalconAPI.Store(proc, 5, borderColor);
      HalconAPI.Store(proc, 6, backgroundColor);
      HalconAPI.Store(proc, 7, fatherWindow);
      HalconAPI.Store(proc, 8, mode);
      HalconAPI.Store(proc, 9, machine);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(borderWidth);
      HalconAPI.UnpinTuple(borderColor);
      HalconAPI.UnpinTuple(backgroundColor);
      HalconAPI.UnpinTuple(fatherWindow);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(machine);
      num = HTuple.LoadNew(proc, 0, num, out windowHandle);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores the window handle, two corner points and a target point at positions 0 to 6, and
    /// returns no outputs.
    /// </summary>
    public static void MoveRectangle(HTuple windowHandle, HTuple row1, HTuple column1, HTuple row2, HTuple column2, HTuple destRow, HTuple destColumn) {
      IntPtr proc = HalconAPI.PreCall(1180);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row1);
      HalconAPI.Store(proc, 2, column1);
      HalconAPI.Store(proc, 3, row2);
      HalconAPI.Store(proc, 4, column2);
      HalconAPI.Store(proc, 5, destRow);
      HalconAPI.Store(proc, 6, destColumn);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      HalconAPI.UnpinTuple(destRow);
      HalconAPI.UnpinTuple(destColumn);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes one tuple in and one tuple out. The type is loaded without a requested element type.
    /// </summary>
    public static void GetWindowType(HTuple windowHandle, out HTuple windowType) {
      IntPtr proc = HalconAPI.PreCall(1181);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HTuple.LoadNew(proc, 0, num, out windowType);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Returns five outputs, all requested as INTEGER. They are loaded in slot order 0 to 4, which
    /// also matches the order of the out parameters.
    /// </summary>
    public static void GetWindowPointer3(HTuple windowHandle, out HTuple imageRed, out HTuple imageGreen, out HTuple imageBlue, out HTuple width, out HTuple height) {
      IntPtr proc = HalconAPI.PreCall(1182);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, num, out imageRed);
      num = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, num, out imageGreen);
      num = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, num, out imageBlue);
      num = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, num, out width);
      num = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, num, out height);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Returns four INTEGER outputs from slots 0 to 3. These are the same four values that
    /// SetWindowExtents takes as inputs.
    /// </summary>
    public static void GetWindowExtents(HTuple windowHandle, out HTuple row, out HTuple column, out HTuple width, out HTuple height) {
      IntPtr proc = HalconAPI.PreCall(1183);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, num, out row);
      num = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, num, out column);
      num = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, num, out width);
      num = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, num, out height);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Takes no iconic input, so there is no KeepAlive. The image comes back from object slot 1.
    /// </summary>
    public static void DumpWindowImage(out HObject image, HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1184);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.InitOCT(proc, 1);
      int num = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      num = HObject.LoadNew(proc, 1, num, out image);
      HalconAPI.PostCall(proc, num);
    }

    /// <summary>
    /// Stores window handle, device and fileName at positions 0 to 2, and returns no outputs.
    /// </summary>
    public static void DumpWindow(HTuple windowHandle, HTuple device, HTuple fileName) {
      IntPtr proc = HalconAPI.PreCall(1185);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, device);
      HalconAPI.Store(proc, 2, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(device);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Uses the MoveRectangle layout with an extra destination handle at position 1. This moves the
    /// corners and target point to positions 2 to 7.
    /// </summary>
    public static void CopyRectangle(HTuple windowHandleSource, HTuple windowHandleDestination, HTuple row1, HTuple column1, HTuple row2, HTuple column2, HTuple destRow, HTuple destColumn) {
      IntPtr proc = HalconAPI.PreCall(1186);
      HalconAPI.Store(proc, 0, windowHandleSource);
      HalconAPI.Store(proc, 1, windowHandleDestination);
      HalconAPI.Store(proc, 2, row1);
      HalconAPI.Store(proc, 3, column1);
      HalconAPI.Store(proc, 4, row2);
      HalconAPI.Store(proc, 5, column2);
      HalconAPI.Store(proc, 6, destRow);
      HalconAPI.Store(proc, 7, destColumn);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandleSource);
      HalconAPI.UnpinTuple(windowHandleDestination);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      HalconAPI.UnpinTuple(destRow);
      HalconAPI.UnpinTuple(destColumn);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Has the same shape as ClearWindow and differs only in the operator index.
    /// </summary>
    public static void CloseWindow(HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1187);
      HalconAPI.Store(proc, 0, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
    }

    public static void ClearWindow(HTuple windowHandle) {
      IntPtr proc = HalconAPI.PreCall(1188);
      HalconAPI.Store(proc, 0, windowHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Uses the ClearWindow shape plus two corner points at positions 1 to 4.
    /// </summary>
    public static void ClearRectangle(HTuple windowHandle, HTuple row1, HTuple column1, HTuple row2, HTuple column2) {
      IntPtr proc = HalconAPI.PreCall(1189);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row1);
      HalconAPI.Store(proc, 2, column1);
      HalconAPI.Store(proc, 3, row2);
      HalconAPI.Store(proc, 4, column2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Stores the window handle and the text at positions 0 and 1, and returns only a status.
    /// </summary>
    public static void WriteString(HTuple windowHandle, HTuple stringVal) {
      IntPtr proc = HalconAPI.PreCall(1190);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, stringVal);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(stringVal);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes the window handle and the cursor tuple, and returns only a status.
    /// </summary>
    public static void SetTshape(HTuple windowHandle, HTuple textCursor) {
      IntPtr proc = HalconAPI.PreCall(1191);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, textCursor);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(textCursor);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Stores the window handle, row and column at positions 0 to 2. Like every method here without
    /// outputs, it passes CallProcedure's status directly to PostCall.
    /// </summary>
    public static void SetTposition(HTuple windowHandle, HTuple row, HTuple column) {
      IntPtr proc = HalconAPI.PreCall(1192);
      HalconAPI.Store(proc, 0, windowHandle);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(windowHandle);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.PostCall(proc, err);
    }
  }
}
