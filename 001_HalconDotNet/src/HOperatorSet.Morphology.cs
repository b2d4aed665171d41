using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {

    /// <summary>
    /// Thicken regions sequentially with a Golay element.
    /// </summary>
    /// <param name="region">Input regions to be thickened.</param>
    /// <param name="regionThick">Thickened output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="iterations">How often the thickening shall be applied.</param>
    public static void ThickeningSeq(HObject region, out HObject regionThick,
      HTuple golayElement, HTuple iterations)
    {
      // The operator number selects the native routine, so every wrapper uses a distinct value and
      // copying a wrapper means changing it.
      IntPtr proc = HalconAPI.PreCall(743);
      // Iconic inputs are counted from 1 and control inputs from 0, as two separate index ranges.
      // That is why the region goes in slot 1 and the golayElement tuple goes in slot 0.
      HalconAPI.Store(proc, 1, region);
      // Control tuples are numbered by their position in the operator's parameter list. Swapping
      // the slot numbers of golayElement and iterations would silently exchange their meanings.
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      // The output object slot must be prepared before the call so the engine has a place to write
      // regionThick into.
      HalconAPI.InitOCT(proc, 1);
      // The result code is not checked here. It is carried through LoadNew and PostCall, so that
      // the failure is reported only after cleanup has run.
      int procResult = HalconAPI.CallProcedure(proc);
      // Tuples stay pinned while the native call may read their memory. They are unpinned only
      // after CallProcedure returns and before the result is loaded.
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      // LoadNew takes the current result code and returns it, possibly replaced. Assigning it back
      // keeps a failure from either the call or the load visible to PostCall.
      procResult = HObject.LoadNew(proc, 1, procResult, out regionThick);
      // PostCall receives the final code and runs for both success and failure, so the proc handle
      // is always released.
      HalconAPI.PostCall(proc, procResult);
      // The input wrapper is kept reachable until after PostCall. Without this, the collector
      // could finalize region while the engine still uses its native object.
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Thicken regions with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionThick">Thickened output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void ThickeningGolay(HObject region, out HObject regionThick,
      HTuple golayElement, HTuple rotation)
    {
      // This matches ThickeningSeq, except that the second control tuple is a rotation rather than
      // an iteration count.
      IntPtr proc = HalconAPI.PreCall(744);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionThick);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Thicken regions with a pair of structuring elements.
    /// </summary>
    /// <param name="region">Input regions to be thickened.</param>
    /// <param name="structElement1">Structuring element one.</param>
    /// <param name="structElement2">Structuring element two.</param>
    /// <param name="regionThick">Thickened output regions.</param>
    /// <param name="row">Row coordinate of the origin of the structuring elements.</param>
    /// <param name="column">Column coordinate of the origin of the structuring elements.</param>
    /// <param name="iterations">How often the thickening has to be applied.</param>
    public static void Thickening(HObject region, HObject structElement1,
      HObject structElement2, out HObject regionThick, HTuple row, HTuple column, 
      HTuple iterations)
    {
      // There are three iconic inputs in slots 1, 2 and 3, followed by three control tuples in
      // slots 0, 1 and 2.
      IntPtr proc = HalconAPI.PreCall(745);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement1);
      HalconAPI.Store(proc, 3, structElement2);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      // Only one output object exists here, even though two structuring elements are passed in.
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      // All three control tuples are unpinned after the call, in any order, before the output is
      // read.
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionThick);
      HalconAPI.PostCall(proc, procResult);
      // Each iconic input needs its own KeepAlive. Dropping the ones for the structuring elements
      // would let them be collected mid-call.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement1);
      GC.KeepAlive(structElement2);
    }

    /// <summary>
    /// Hit-or-miss operation for regions using a Golay element in all rotations.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionHitMiss">Output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    public static void HitOrMissSeq(HObject region, out HObject regionHitMiss, 
      HTuple golayElement)
    {
      // Only one control tuple is passed, because this form uses every rotation of the Golay
      // element and takes no rotation argument.
      IntPtr proc = HalconAPI.PreCall(746);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionHitMiss);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Hit-or-miss operation for regions using a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionHitMiss">Output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void HitOrMissGolay(HObject region, out HObject regionHitMiss, 
      HTuple golayElement, HTuple rotation)
    {
      IntPtr proc = HalconAPI.PreCall(747);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionHitMiss);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Hit-or-miss operation for regions using a pair of structuring elements.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement1">Structuring element one.</param>
    /// <param name="structElement2">Structuring element two.</param>
    /// <param name="regionHitMiss">Output regions.</param>
    /// <param name="row">Row coordinate of the origin of the structuring elements.</param>
    /// <param name="column">Column coordinate of the origin of the structuring elements.</param>
    public static void HitOrMiss(HObject region, HObject structElement1, HObject structElement2,
      out HObject regionHitMiss, HTuple row, HTuple column)
    {
      // The row and column tuples give the shared origin of both structuring elements. Unlike
      // Thickening, no iteration count is passed.
      IntPtr proc = HalconAPI.PreCall(748);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement1);
      HalconAPI.Store(proc, 3, structElement2);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionHitMiss);
      HalconAPI.PostCall(proc, procResult);
      // All three iconic inputs are held alive until after PostCall.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement1);
      GC.KeepAlive(structElement2);
    }

    /// <summary>
    /// Generate the structuring elements of a Golay element in a given rotation.
    /// </summary>
    /// <param name="structElement1">Structuring element one.</param>
    /// <param name="structElement2">Structuring element two.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    /// <param name="row">Row coordinate of the origin of the structuring elements.</param>
    /// <param name="column">Column coordinate of the origin of the structuring elements.</param>
    public static void GolayElements(out HObject structElement1, out HObject structElement2, 
      HTuple golayElement, HTuple rotation, HTuple row, HTuple column)
    {
      // This is a pure generator with no iconic inputs, so all four arguments are control tuples
      // in slots 0 to 3.
      IntPtr proc = HalconAPI.PreCall(749);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.Store(proc, 2, row);
      HalconAPI.Store(proc, 3, column);
      // Two output slots are prepared because the operator produces a pair of structuring
      // elements.
      HalconAPI.InitOCT(proc, 1);
      // The second output slot must also be initialized, or the load into structElement2 has
      // nowhere to read from.
      HalconAPI.InitOCT(proc, 2);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      // The result code is chained through both loads. If the first load fails, that code reaches
      // the second load and PostCall instead of being lost.
      procResult = HObject.LoadNew(proc, 1, procResult, out structElement1);
      procResult = HObject.LoadNew(proc, 2, procResult, out structElement2);
      // No KeepAlive is needed here, because no managed object was passed in as input.
      HalconAPI.PostCall(proc, procResult);
    }

    /// <summary>
    /// Thinning of a region followed by pruning of the skeleton.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="regionSkiz">Output region.</param>
    /// <param name="iterations1">First iteration parameter.</param>
    /// <param name="iterations2">Second iteration parameter.</param>
    public static void MorphSkiz(HObject region, out HObject regionSkiz, 
      HTuple iterations1, HTuple iterations2)
    {
      // The two iteration tuples take control slots 0 and 1 in the order of the parameters.
      IntPtr proc = HalconAPI.PreCall(750);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, iterations1);
      HalconAPI.Store(proc, 1, iterations2);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations1);
      HalconAPI.UnpinTuple(iterations2);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionSkiz);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Compute the morphological skeleton of a region.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="regionSkeleton">Skeleton of the input region.</param>
    public static void MorphSkeleton(HObject region, out HObject regionSkeleton)
    {
      // This call takes one iconic input and no control tuples, so there is nothing to unpin.
      IntPtr proc = HalconAPI.PreCall(751);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      // The result code from CallProcedure goes straight into LoadNew, because there are no tuples
      // to release in between.
      procResult = HObject.LoadNew(proc, 1, procResult, out regionSkeleton);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Compute the union of the bottom hat and top hat of regions.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionMorphHat">Output region.</param>
    public static void MorphHat(HObject region, HObject structElement, 
      out HObject regionMorphHat)
    {
      // The region and structuring element use iconic slots 1 and 2. No control parameters are
      // passed.
      IntPtr proc = HalconAPI.PreCall(752);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionMorphHat);
      HalconAPI.PostCall(proc, procResult);
      // Both the region and the element are kept alive past PostCall.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Compute the bottom hat of regions.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionBottomHat">Output region.</param>
    public static void BottomHat(HObject region, HObject structElement, 
      out HObject regionBottomHat)
    {
      // This has the same layout as MorphHat and differs only in the operator number.
      IntPtr proc = HalconAPI.PreCall(753);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionBottomHat);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Compute the top hat of regions.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionTopHat">Output region.</param>
    public static void TopHat(HObject region, HObject structElement, 
      out HObject regionTopHat)
    {
      // This has the same layout as BottomHat and differs only in the operator number.
      IntPtr proc = HalconAPI.PreCall(754);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionTopHat);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Minkowski subtraction of regions with a reference point.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionMinkSub">Output region.</param>
    /// <param name="row">Row coordinate of the reference point.</param>
    /// <param name="column">Column coordinate of the reference point.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void MinkowskiSub2(HObject region, HObject structElement, 
      out HObject regionMinkSub, HTuple row, HTuple column, HTuple iterations)
    {
      // The reference point and the iteration count follow the structuring element as control
      // slots 0 to 2.
      IntPtr proc = HalconAPI.PreCall(755);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionMinkSub);
      HalconAPI.PostCall(proc, procResult);
      // The structuring element must survive the whole call, just like the region.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Minkowski subtraction of regions.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionMinkSub">Output region.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void MinkowskiSub1(HObject region, HObject structElement, 
      out HObject regionMinkSub, HTuple iterations)
    {
      // Without a reference point, iterations moves to control slot 0.
      IntPtr proc = HalconAPI.PreCall(756);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionMinkSub);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Minkowski addition of regions with a reference point.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionMinkAdd">Output region.</param>
    /// <param name="row">Row coordinate of the reference point.</param>
    /// <param name="column">Column coordinate of the reference point.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void MinkowskiAdd2(HObject region, HObject structElement, 
      out HObject regionMinkAdd, HTuple row, HTuple column, HTuple iterations)
    {
      // This mirrors MinkowskiSub2, including its slot order, and differs only in the operator
      // number.
      IntPtr proc = HalconAPI.PreCall(757);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionMinkAdd);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Minkowski addition of regions.
    /// </summary>
    /// <param name="region">Input region.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionMinkAdd">Output region.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void MinkowskiAdd1(HObject region, HObject structElement, 
      out HObject regionMinkAdd, HTuple iterations)
    {
      // This mirrors MinkowskiSub1, with iterations in control slot 0.
      IntPtr proc = HalconAPI.PreCall(758);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionMinkAdd);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Close regions with a rectangular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionClosing">Closed output regions.</param>
    /// <param name="width">Width of the rectangular structuring element.</param>
    /// <param name="height">Height of the rectangular structuring element.</param>
    public static void ClosingRectangle1(HObject region, out HObject regionClosing, 
      HTuple width, HTuple height)
    {
      // The width and height of the rectangle are passed as control slots 0 and 1. No structuring
      // element object is involved.
      IntPtr proc = HalconAPI.PreCall(759);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      // Both size tuples are unpinned once the native call has returned.
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionClosing);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Close regions with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionClosing">Closed output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void ClosingGolay(HObject region, out HObject regionClosing, 
      HTuple golayElement, HTuple rotation)
    {
      // The Golay element name and its rotation are passed as control tuples, not as a region.
      IntPtr proc = HalconAPI.PreCall(760);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionClosing);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Close regions with a circular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionClosing">Closed output regions.</param>
    /// <param name="radius">Radius of the circular structuring element.</param>
    public static void ClosingCircle(HObject region, out HObject regionClosing, 
      HTuple radius)
    {
      // The radius is the only control tuple, in slot 0.
      IntPtr proc = HalconAPI.PreCall(761);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, radius);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(radius);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionClosing);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Close regions with a structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionClosing">Closed output regions.</param>
    public static void Closing(HObject region, HObject structElement, 
      out HObject regionClosing)
    {
      // This takes an arbitrary structuring element region in iconic slot 2.
      IntPtr proc = HalconAPI.PreCall(762);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionClosing);
      HalconAPI.PostCall(proc, procResult);
      // Both the region and the structuring element are held alive until after PostCall.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Separate overlapping regions by an opening.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionOpening">Opened output regions.</param>
    public static void OpeningSeg(HObject region, HObject structElement, 
      out HObject regionOpening)
    {
      // This has the same argument layout as Opening and uses only a different operator number.
      IntPtr proc = HalconAPI.PreCall(763);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Open regions with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionOpening">Opened output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void OpeningGolay(HObject region, out HObject regionOpening, 
      HTuple golayElement, HTuple rotation)
    {
      // This matches ClosingGolay in layout, with a different operator.
      IntPtr proc = HalconAPI.PreCall(764);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Open regions with a rectangular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionOpening">Opened output regions.</param>
    /// <param name="width">Width of the rectangular structuring element.</param>
    /// <param name="height">Height of the rectangular structuring element.</param>
    public static void OpeningRectangle1(HObject region, out HObject regionOpening, 
      HTuple width, HTuple height)
    {
      // This matches ClosingRectangle1 in layout, with a different operator.
      IntPtr proc = HalconAPI.PreCall(765);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Open regions with a circular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionOpening">Opened output regions.</param>
    /// <param name="radius">Radius of the circular structuring element.</param>
    public static void OpeningCircle(HObject region, out HObject regionOpening, 
      HTuple radius)
    {
      // This matches ClosingCircle in layout, with a different operator.
      IntPtr proc = HalconAPI.PreCall(766);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, radius);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(radius);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Open regions with a structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionOpening">Opened output regions.</param>
    public static void Opening(HObject region, HObject structElement, 
      out HObject regionOpening)
    {
      // This matches Closing in layout, with a different operator.
      IntPtr proc = HalconAPI.PreCall(767);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Erode regions sequentially with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="iterations">How often the erosion shall be applied.</param>
    public static void ErosionSeq(HObject region, out HObject regionErosion, 
      HTuple golayElement, HTuple iterations)
    {
      // The Golay element comes before iterations, in control slots 0 and 1.
      IntPtr proc = HalconAPI.PreCall(768);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Erode regions with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="iterations">How often erosion of a Golay element shall be performed.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void ErosionGolay(HObject region, out HObject regionErosion, 
      HTuple golayElement, HTuple iterations, HTuple rotation)
    {
      // Unlike ErosionSeq, this takes iterations and then rotation, in slots 1 and 2. Their order
      // follows the parameter list and not the order used in the Golay thickening wrappers.
      IntPtr proc = HalconAPI.PreCall(769);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      HalconAPI.Store(proc, 2, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      // All three control tuples are released before the output is loaded.
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Erode regions with a rectangular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="width">Width of the rectangular structuring element.</param>
    /// <param name="height">Height of the rectangular structuring element.</param>
    public static void ErosionRectangle1(HObject region, out HObject regionErosion, 
      HTuple width, HTuple height)
    {
      // Width and height use control slots 0 and 1.
      IntPtr proc = HalconAPI.PreCall(770);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Erode regions with a circular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="radius">Radius of the circular structuring element.</param>
    public static void ErosionCircle(HObject region, out HObject regionErosion, 
      HTuple radius)
    {
      // The radius is the only control input.
      IntPtr proc = HalconAPI.PreCall(771);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, radius);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(radius);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Erode regions with a structuring element and a reference point.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="row">Row coordinate of the reference point.</param>
    /// <param name="column">Column coordinate of the reference point.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void Erosion2(HObject region, HObject structElement, 
      out HObject regionErosion, HTuple row, HTuple column, HTuple iterations)
    {
      // Row and column set the reference point, and iterations follows in slot 2.
      IntPtr proc = HalconAPI.PreCall(772);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      // Both iconic inputs must be held alive until after PostCall.
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Erode regions with a structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionErosion">Eroded output regions.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void Erosion1(HObject region, HObject structElement, 
      out HObject regionErosion, HTuple iterations)
    {
      // Iterations alone takes control slot 0.
      IntPtr proc = HalconAPI.PreCall(773);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Dilate regions sequentially with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="iterations">How often the dilation shall be applied.</param>
    public static void DilationSeq(HObject region, out HObject regionDilation, 
      HTuple golayElement, HTuple iterations)
    {
      // This mirrors ErosionSeq in layout, with its own operator number.
      IntPtr proc = HalconAPI.PreCall(774);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Dilate regions with a Golay element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="golayElement">Specifies the Golay element to be used.</param>
    /// <param name="iterations">How often dilation of a Golay element shall be performed.</param>
    /// <param name="rotation">Specifies the rotation of the structuring element.</param>
    public static void DilationGolay(HObject region, out HObject regionDilation, 
      HTuple golayElement, HTuple iterations, HTuple rotation)
    {
      // This mirrors ErosionGolay: iterations sits in slot 1 and rotation in slot 2.
      IntPtr proc = HalconAPI.PreCall(775);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      HalconAPI.Store(proc, 2, rotation);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      HalconAPI.UnpinTuple(rotation);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Dilate regions with a rectangular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="width">Width of the rectangular structuring element.</param>
    /// <param name="height">Height of the rectangular structuring element.</param>
    public static void DilationRectangle1(HObject region, out HObject regionDilation, 
      HTuple width, HTuple height)
    {
      // This mirrors ErosionRectangle1 in layout.
      IntPtr proc = HalconAPI.PreCall(776);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Dilate regions with a circular structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="radius">Radius of the circular structuring element.</param>
    public static void DilationCircle(HObject region, out HObject regionDilation, 
      HTuple radius)
    {
      // This mirrors ErosionCircle in layout.
      IntPtr proc = HalconAPI.PreCall(777);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, radius);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(radius);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Dilate regions with a structuring element and a reference point.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="row">Row coordinate of the reference point.</param>
    /// <param name="column">Column coordinate of the reference point.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void Dilation2(HObject region, HObject structElement, 
      out HObject regionDilation, HTuple row, HTuple column, HTuple iterations)
    {
      // This mirrors Erosion2 in layout.
      IntPtr proc = HalconAPI.PreCall(778);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Dilate regions with a structuring element.
    /// </summary>
    /// <param name="region">Input regions.</param>
    /// <param name="structElement">Structuring element.</param>
    /// <param name="regionDilation">Dilated output regions.</param>
    /// <param name="iterations">Number of iterations for which the operation is applied.</param>
    public static void Dilation1(HObject region, HObject structElement, 
      out HObject regionDilation, HTuple iterations)
    {
      // This mirrors Erosion1 in layout.
      IntPtr proc = HalconAPI.PreCall(779);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      procResult = HObject.LoadNew(proc, 1, procResult, out regionDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement);
    }

    /// <summary>
    /// Compute the gray value bottom hat of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageBotHat">Bottom hat image.</param>
    public static void GrayBothat(HObject image, HObject SE, out HObject imageBotHat)
    {
      // These are gray value operators, so the inputs are an image in iconic slot 1 and a gray
      // structuring element in slot 2.
      IntPtr proc = HalconAPI.PreCall(780);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageBotHat);
      HalconAPI.PostCall(proc, procResult);
      // The image and SE wrappers are kept reachable until the native engine has finished with
      // them.
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Compute the gray value top hat of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageTopHat">Top hat image.</param>
    public static void GrayTophat(HObject image, HObject SE, out HObject imageTopHat)
    {
      // This has the same layout as GrayBothat.
      IntPtr proc = HalconAPI.PreCall(781);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageTopHat);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Perform a gray value closing of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageClosing">Closed image.</param>
    public static void GrayClosing(HObject image, HObject SE, out HObject imageClosing)
    {
      // This has the same layout as GrayBothat.
      IntPtr proc = HalconAPI.PreCall(782);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageClosing);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Perform a gray value opening of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageOpening">Opened image.</param>
    public static void GrayOpening(HObject image, HObject SE, out HObject imageOpening)
    {
      // This has the same layout as GrayBothat.
      IntPtr proc = HalconAPI.PreCall(783);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageOpening);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Perform a gray value dilation of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageDilation">Dilated image.</param>
    public static void GrayDilation(HObject image, HObject SE, out HObject imageDilation)
    {
      // This has the same layout as GrayBothat.
      IntPtr proc = HalconAPI.PreCall(784);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageDilation);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Perform a gray value erosion of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="SE">Structure element.</param>
    /// <param name="imageErosion">Eroded image.</param>
    public static void GrayErosion(HObject image, HObject SE, out HObject imageErosion)
    {
      // This has the same layout as GrayBothat.
      IntPtr proc = HalconAPI.PreCall(785);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 2, SE);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      procResult = HObject.LoadNew(proc, 1, procResult, out imageErosion);
      HalconAPI.PostCall(proc, procResult);
      GC.KeepAlive(image);
      GC.KeepAlive(SE);
    }

    /// <summary>
    /// Load a gray value structuring element from a file.
    /// </summary>
    /// <param name="SE">Gray valued structure element.</param>
    /// <param name="fileName">Name of the file to be read.</param>
    public static void ReadGraySe(out HObject SE, HTuple fileName)
    {
      // The file name is the only input, so it is a control tuple in slot 0. No iconic object is
      // passed in.
      IntPtr proc = HalconAPI.PreCall(786);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      // The file name is unpinned after the native read has finished.
      HalconAPI.UnpinTuple(fileName);
      procResult = HObject.LoadNew(proc, 1, procResult, out SE);
      // Nothing needs a KeepAlive, because the only object involved is the output.
      HalconAPI.PostCall(proc, procResult);
    }

    /// <summary>
    /// Generate a disc-shaped gray value structuring element.
    /// </summary>
    /// <param name="SE">Gray valued structure element.</param>
    /// <param name="type">Type of the generated image.</param>
    /// <param name="width">Width of the structure element.</param>
    /// <param name="height">Height of the structure element.</param>
    /// <param name="smax">Maximum gray value of the structure element.</param>
    public static void GenDiscSe(out HObject SE, HTuple type, HTuple width, 
      HTuple height, HTuple smax)
    {
      // All four generator parameters are control tuples in slots 0 to 3, matching the order of
      // the signature.
      IntPtr proc = HalconAPI.PreCall(787);
      HalconAPI.Store(proc, 0, type);
      HalconAPI.Store(proc, 1, width);
      HalconAPI.Store(proc, 2, height);
      HalconAPI.Store(proc, 3, smax);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(smax);
      // The generated element is returned as a new object loaded from output slot 1.
      procResult = HObject.LoadNew(proc, 1, procResult, out SE);
      HalconAPI.PostCall(proc, procResult);
    }

    /// <summary>
    /// Query the model contour of a metrology object.
    /// </summary>
    /// <param name="contour">Model contour.</param>
    /// <param name="metrologyHandle">Handle of the metrology model.</param>
    /// <param name="index">Index of the metrology object.</param>
    /// <param name="resolution">Distance between neighboring contour points.</param>
    public static void GetMetrologyObjectModelContour(out HObject contour, 
      HTuple metrologyHandle, HTuple index, HTuple resolution)
    {
      // The metrology handle is passed as an ordinary control tuple, not as an object, so it only
      // needs to be unpinned and not kept alive.
      IntPtr proc = HalconAPI.PreCall(788);
      HalconAPI.Store(proc, 0, metrologyHandle);
      HalconAPI.Store(proc, 1, index);
      HalconAPI.Store(proc, 2, resolution);
      HalconAPI.InitOCT(proc, 1);
      int procResult = HalconAPI.CallProcedure(proc);
      // The handle tuple is unpinned like any other control input once the call has returned.
      HalconAPI.UnpinTuple(metrologyHandle);
      HalconAPI.UnpinTuple(index);
      HalconAPI.UnpinTuple(resolution);
      // The contour comes back in output slot 1, with the result code chained into PostCall as in
      // the other wrappers.
      procResult = HObject.LoadNew(proc, 1, procResult, out contour);
      HalconAPI.PostCall(proc, procResult);
    }
  }

}
