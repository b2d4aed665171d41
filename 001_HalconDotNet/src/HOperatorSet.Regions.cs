using System;
#if !HIDE_OBSOLETE
#endif
using System.Runtime.InteropServices;
using System.Runtime;
#if !WINDOWS_PHONE
using System.Security.Permissions;
#endif
#if !REMOVE_WPF
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
#endif


namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// Merge two sets of regions from two successive images in a line scan application.
    /// </summary>
    /// <param name="currRegions">
    /// Regions in current image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: regions
    /// </param>
    /// <param name="prevRegions">
    /// Regions in previous image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: regions
    /// </param>
    /// <param name="currMergedRegions">
    /// Regions in current image after merging adjacent regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: regions
    /// </param>
    /// <param name="prevMergedRegions">
    /// Regions in previous image after merging adjacent regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: regions
    /// </param>
    /// <param name="imageHeight">
    /// Number of lines in each individual image.<br />
    /// Default value: 1024 <br />
    /// Suggested values: imageHeight ∈ {64, 128, 256, 512, 1024, 2048, 4096, 8192} <br />
    /// Typical range of values: imageHeight ∈ [1 (lin)  128000 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 16 <br />
    /// Restriction: imageHeight >= 1
    /// </param>
    /// <param name="mergeBorder">
    /// Number of lines around the image border in which to look for adjacent regions for merging.<br />
    /// Default value: 50 <br />
    /// Suggested values: mergeBorder ∈ {10, 30, 50, 100, 200, 500} <br />
    /// Typical range of values: mergeBorder ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 10 <br />
    /// Restriction: mergeBorder >= 0
    /// </param>
    /// <param name="maxImagesRegion">
    /// Maximum number of images an individual region may span.<br />
    /// Default value: 5 <br />
    /// Suggested values: maxImagesRegion ∈ {2, 3, 5, 8, 10, 15, 20} <br />
    /// Typical range of values: maxImagesRegion ∈ [1 (lin)  50 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: maxImagesRegion >= 1
    /// </param>
    public static void MergeRegionsLineScan(HObject currRegions, HObject prevRegions, 
        out HObject currMergedRegions, out HObject prevMergedRegions, HTuple imageHeight, 
        HTuple mergeBorder, HTuple maxImagesRegion)
    {



      IntPtr proc = HalconAPI.PreCall(477);
      HalconAPI.Store(proc, 1, currRegions);
      HalconAPI.Store(proc, 2, prevRegions);
      HalconAPI.Store(proc, 0, imageHeight);
      HalconAPI.Store(proc, 1, mergeBorder);
      HalconAPI.Store(proc, 2, maxImagesRegion);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(imageHeight);
      HalconAPI.UnpinTuple(mergeBorder);
      HalconAPI.UnpinTuple(maxImagesRegion);
      err = HObject.LoadNew(proc, 1, err, out currMergedRegions);
      err = HObject.LoadNew(proc, 2, err, out prevMergedRegions);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(currRegions);
      GC.KeepAlive(prevRegions);
    }

    /// <summary>
    /// Partition a region into congruent rectangles.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="partitioned">
    /// Partitioned region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="width">
    /// Width of partitioning.<br />
    /// Restriction: <c>width.TupleGreaterElem(0)</c>
    /// </param>
    /// <param name="height">
    /// Height of partitioning.<br />
    /// Restriction: <c>height.TupleGreaterElem(0)</c>
    /// </param>
    public static void PartitionRectangle(HObject region, out HObject partitioned, 
        HTuple width, HTuple height)
    {



      IntPtr proc = HalconAPI.PreCall(478);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out partitioned);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Partition a region into dynamically computed regions.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="partitioned">
    /// Partitioned region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="distance">
    /// Distance of partitioned regions.<br />
    /// Restriction: <c>distance.TupleGreaterEqualElem(0)</c>
    /// </param>
    /// <param name="percent">
    /// Allowed portion of overlapping between regions.<br />
    /// Default value: 50 <br />
    /// Suggested values: percent ∈ {0, 25, 50, 75, 90} <br />
    /// Typical range of values: percent ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1
    /// </param>
    public static void PartitionDynamic(HObject region, out HObject partitioned, 
        HTuple distance, HTuple percent)
    {



      IntPtr proc = HalconAPI.PreCall(479);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, distance);
      HalconAPI.Store(proc, 1, percent);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(distance);
      HalconAPI.UnpinTuple(percent);
      err = HObject.LoadNew(proc, 1, err, out partitioned);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Convert a region to an image by assigning to each region its index.
    /// </summary>
    /// <param name="region">
    /// Region to convert.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="imageLabel">
    /// Label image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: singleImage
    /// </param>
    /// <param name="type">
    /// Image pixel type.<br />
    /// Default value: "uint2" <br />
    /// List of values: type ∈ {"int1", "int2", "int4", "byte", "uint2"}
    /// </param>
    /// <param name="width">
    /// Image width.<br />
    /// Default value: 512 <br />
    /// Suggested values: width ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: width ∈ [1 (lin)  4096 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: <c>width.TupleGreaterEqualElem(1)</c>
    /// </param>
    /// <param name="height">
    /// Image height.<br />
    /// Default value: 512 <br />
    /// Suggested values: height ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: height ∈ [1 (lin)  4096 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: <c>height.TupleGreaterEqualElem(1)</c>
    /// </param>
    public static void RegionToLabel(HObject region, out HObject imageLabel, 
        HTuple type, HTuple width, HTuple height)
    {



      IntPtr proc = HalconAPI.PreCall(480);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, type);
      HalconAPI.Store(proc, 1, width);
      HalconAPI.Store(proc, 2, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out imageLabel);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Convert a Region to an Image (binary).
    /// </summary>
    /// <param name="region">
    /// Region to convert.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="binImage">
    /// Binary image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: singleImage
    /// </param>
    /// <param name="foregroundGray">
    /// Gray value of the region in <c>BinImage</c>.<br />
    /// Default value: 255 <br />
    /// Suggested values: foregroundGray ∈ {255, 128} <br />
    /// Typical range of values: foregroundGray ∈ [0 (lin)  255 (lin)] <br />
    /// Minimum Increment: 1
    /// </param>
    /// <param name="backgroundGray">
    /// Gray value of the background in <c>BinImage</c>.<br />
    /// Default value: 0 <br />
    /// Suggested values: backgroundGray ∈ {255, 0, 128} <br />
    /// Typical range of values: backgroundGray ∈ [0 (lin)  255 (lin)] <br />
    /// Minimum Increment: 1
    /// </param>
    /// <param name="width">
    /// Image width.<br />
    /// Default value: 512 <br />
    /// Suggested values: width ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: width ∈ [1 (lin)  4096 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// <br />
    /// Restriction: <c>width.TupleGreaterEqualElem(1)</c>
    /// </param>
    /// <param name="height">
    /// Image height.<br />
    /// Default value: 512 <br />
    /// Suggested values: height ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: height ∈ [1 (lin)  4096 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// <br />
    /// Restriction: <c>height.TupleGreaterEqualElem(1)</c>
    /// </param>
    public static void RegionToBin(HObject region, out HObject binImage, HTuple foregroundGray, 
        HTuple backgroundGray, HTuple width, HTuple height)
    {



      IntPtr proc = HalconAPI.PreCall(481);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, foregroundGray);
      HalconAPI.Store(proc, 1, backgroundGray);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(foregroundGray);
      HalconAPI.UnpinTuple(backgroundGray);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out binImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Calculate the union of two regions.
    /// </summary>
    /// <param name="region1">
    /// First input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="region2">
    /// Second input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionUnion">
    /// Union of the two regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Union2(HObject region1, HObject region2, out HObject regionUnion)
    {



      IntPtr proc = HalconAPI.PreCall(482);
      HalconAPI.Store(proc, 1, region1);
      HalconAPI.Store(proc, 2, region2);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionUnion);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region1);
      GC.KeepAlive(region2);
    }

    /// <summary>
    /// Union all regions in a region tuple.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionUnion">
    /// Union of input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Union1(HObject region, out HObject regionUnion)
    {



      IntPtr proc = HalconAPI.PreCall(483);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionUnion);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Determine the closest points of regions.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="distances">
    /// Distances of the closest points.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: singleImage
    /// </param>
    /// <param name="closestPoints">
    /// Coordinates of the closest points.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: multichannelImage
    /// </param>
    /// <param name="metric">
    /// Metric used for distance calculation.<br />
    /// Default value: "chamfer_5_7_11" <br />
    /// List of values: metric ∈ {"cityblock", "city-block", "chamfer_3_4", "chamfer_3_5", "chamfer_5_7_11", "chamfer_19_26_34", "euclidean"}
    /// </param>
    /// <param name="foreground">
    /// label value of the foreground (label according to Mode).<br />
    /// Default value: 255 <br />
    /// Suggested values: foreground ∈ {255, 128, 1, 2} <br />
    /// Typical range of values: foreground ∈ [0 (lin)  255 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1
    /// </param>
    /// <param name="closestPointMode">
    /// scope for which set of points the distance is calculated.<br />
    /// Default value: "bilinear" <br />
    /// List of values: closestPointMode ∈ {"sym_all_maxima", "anchor_maxima", "bilinear"}
    /// </param>
    /// <param name="width">
    /// Image width.<br />
    /// Default value: 512 <br />
    /// Suggested values: width ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: width ∈ [1 (lin)  4096 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// <br />
    /// Restriction: <c>width ≥ 1</c>
    /// </param>
    /// <param name="height">
    /// Image height.<br />
    /// Default value: 512 <br />
    /// Suggested values: height ∈ {32, 64, 128, 256, 300, 512} <br />
    /// Typical range of values: height ∈ [1 (lin)  4096 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// <br />
    /// Restriction: <c>height ≥ 1</c>
    /// </param>
    public static void ClosestPointTransform(HObject region, out HObject distances, 
        out HObject closestPoints, HTuple metric, HTuple foreground, HTuple closestPointMode, 
        HTuple width, HTuple height)
    {



      IntPtr proc = HalconAPI.PreCall(484);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, metric);
      HalconAPI.Store(proc, 1, foreground);
      HalconAPI.Store(proc, 2, closestPointMode);
      HalconAPI.Store(proc, 3, width);
      HalconAPI.Store(proc, 4, height);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(metric);
      HalconAPI.UnpinTuple(foreground);
      HalconAPI.UnpinTuple(closestPointMode);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out distances);
      err = HObject.LoadNew(proc, 2, err, out closestPoints);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    public static void DistanceTransform(HObject region, out HObject distanceImage, HTuple metric, HTuple foreground, HTuple width, HTuple height)
    {



      IntPtr proc = HalconAPI.PreCall(485);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, metric);
      HalconAPI.Store(proc, 1, foreground);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(metric);
      HalconAPI.UnpinTuple(foreground);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out distanceImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Calculate the skeleton of a region.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="skeleton">
    /// Skeleton of the region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Skeleton(HObject region, out HObject skeleton)
    {



      IntPtr proc = HalconAPI.PreCall(486);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out skeleton);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Transform the given regions using a projective (3x3) matrix.
    /// </summary>
    /// <param name="regions">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="transRegions">
    /// Out transformed polygon region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="homMat2D">
    /// Projective transformation matrix.<br />
    /// Number: Number / 9 (default)
    /// </param>
    /// <param name="interpolation">
    /// Type of interpolation<br />
    /// Default value: "bilinear" <br />
    /// Suggested values: interpolation ∈ {"bilinear", "nearest_neighbor"}
    /// </param>
    public static void ProjectiveTransRegion(HObject regions, out HObject transRegions, 
        HTuple homMat2D, HTuple interpolation)
    {



      IntPtr proc = HalconAPI.PreCall(487);
      HalconAPI.Store(proc, 1, regions);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out transRegions);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
    }

    /// <summary>
    /// Transform the given region using an affine transformation matrix.
    /// </summary>
    /// <param name="region">
    /// Region to be transformed.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionAffineTrans">
    /// Transformed region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="homMat2D">
    /// Transformation matrix.
    /// </param>
    /// <param name="interpolate">
    /// Flag for interpolation.<br />
    /// Default value: "bilinear" <br />
    /// Suggested values: interpolate ∈ {"bilinear", "nearest_neighbor"}
    /// </param>
    public static void AffineTransRegion(HObject region, out HObject regionAffineTrans, 
        HTuple homMat2D, HTuple interpolate)
    {



      IntPtr proc = HalconAPI.PreCall(488);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolate);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolate);
      err = HObject.LoadNew(proc, 1, err, out regionAffineTrans);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Mirroring of regions.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionMirror">
    /// Output regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="mode">
    /// Mode of mirroring.<br />
    /// Default value: "row" <br />
    /// List of values: mode ∈ {"row", "column"}
    /// </param>
    /// <param name="widthHeight">
    /// Width or height of the domain of the regions.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>widthHeight > 0</c>
    /// </param>
    public static void MirrorRegion(HObject region, out HObject regionMirror, HTuple mode, 
        HTuple widthHeight)
    {



      IntPtr proc = HalconAPI.PreCall(489);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, mode);
      HalconAPI.Store(proc, 1, widthHeight);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(widthHeight);
      err = HObject.LoadNew(proc, 1, err, out regionMirror);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Zooming of regions.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionZoom">
    /// Output regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="scaleWidth">
    /// Scale for width.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>scaleWidth > 0</c>
    /// </param>
    /// <param name="scaleHeight">
    /// Scale for height.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>scaleHeight > 0</c>
    /// </param>
    public static void ZoomRegion(HObject region, out HObject regionZoom, HTuple scaleWidth, 
        HTuple scaleHeight)
    {



      IntPtr proc = HalconAPI.PreCall(490);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, scaleWidth);
      HalconAPI.Store(proc, 1, scaleHeight);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scaleWidth);
      HalconAPI.UnpinTuple(scaleHeight);
      err = HObject.LoadNew(proc, 1, err, out regionZoom);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Moving of regions.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionMoved">
    /// Output regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="row">
    /// Vectors of row shifts.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="column">
    /// Vectors of column shifts.<br />
    /// Number: Number / 1 (default)
    /// </param>
    public static void MoveRegion(HObject region, out HObject regionMoved, HTuple row, 
        HTuple column)
    {



      IntPtr proc = HalconAPI.PreCall(491);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      err = HObject.LoadNew(proc, 1, err, out regionMoved);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    public static void JunctionsSkeleton(HObject region, out HObject endPoints, out HObject juncPoints)
    {



      IntPtr proc = HalconAPI.PreCall(492);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out endPoints);
      err = HObject.LoadNew(proc, 2, err, out juncPoints);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Calculate the intersection of two regions.
    /// </summary>
    /// <param name="region1">
    /// First input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="region2">
    /// Second input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionIntersection">
    /// Intersection of the two regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Intersection(HObject region1, HObject region2, out HObject regionIntersection)
    {



      IntPtr proc = HalconAPI.PreCall(493);
      HalconAPI.Store(proc, 1, region1);
      HalconAPI.Store(proc, 2, region2);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionIntersection);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region1);
      GC.KeepAlive(region2);
    }

    /// <summary>
    /// Compute the regions between regions.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionInterjacent">
    /// Regions in the respective interjacent spaces between the input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="mode">
    /// Mode of interjacent region calculation.<br />
    /// Default value: "all" <br />
    /// List of values: mode ∈ {"all", "between"}
    /// </param>
    public static void Interjacent(HObject region, out HObject regionInterjacent, HTuple mode)
    {



      IntPtr proc = HalconAPI.PreCall(494);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, mode);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      err = HObject.LoadNew(proc, 1, err, out regionInterjacent);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Fill up holes in regions.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionFillUp">
    /// Regions without holes.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void FillUp(HObject region, out HObject regionFillUp)
    {



      IntPtr proc = HalconAPI.PreCall(495);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionFillUp);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Fill up holes in regions depending on their shape.
    /// </summary>
    /// <param name="region">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionFillUp">
    /// Regions with filled holes.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="feature">
    /// Feature to select regions.<br />
    /// Default value: "area" <br />
    /// List of values: feature ∈ {"width", "height", "area"}
    /// </param>
    /// <param name="min">
    /// Minimal value of feature.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="max">
    /// Maximal value of feature.<br />
    /// Number: Number / 1 (default)
    /// </param>
    public static void FillUpShape(HObject region, out HObject regionFillUp, HTuple feature, 
        HTuple min, HTuple max)
    {



      IntPtr proc = HalconAPI.PreCall(496);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, feature);
      HalconAPI.Store(proc, 1, min);
      HalconAPI.Store(proc, 2, max);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(feature);
      HalconAPI.UnpinTuple(min);
      HalconAPI.UnpinTuple(max);
      err = HObject.LoadNew(proc, 1, err, out regionFillUp);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Expand regions forbidden area and relative to gray values.
    /// </summary>
    /// <param name="regions">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="forbiddenArea">
    /// Forbidden area.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionExpanded">
    /// Expanded regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="iterations">
    /// Maximum number of iterations (cycles).<br />
    /// Default value: 3 <br />
    /// Suggested values: iterations ∈ {1, 3, 5, 10} <br />
    /// Typical range of values: iterations ∈ [1 (lin)  30 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// Restriction: iterations >= 1
    /// </param>
    /// <param name="mode">
    /// Expansion method.<br />
    /// Default value: "maximal" <br />
    /// List of values: mode ∈ {"maximal", "surface"}
    /// </param>
    public static void ExpandRegion(HObject regions, HObject forbiddenArea, out HObject regionExpanded, 
        HTuple iterations, HTuple mode)
    {



      IntPtr proc = HalconAPI.PreCall(497);
      HalconAPI.Store(proc, 1, regions);
      HalconAPI.Store(proc, 2, forbiddenArea);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.Store(proc, 1, mode);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      HalconAPI.UnpinTuple(mode);
      err = HObject.LoadNew(proc, 1, err, out regionExpanded);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(forbiddenArea);
    }

    /// <summary>
    /// Clip the (enclosing rectangle) of a region relatively to the domain of the region.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionClipped">
    /// Clipped region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="top">
    /// Row coordinate of the upper side of the clipping rectangle rel. to the domain.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="bottom">
    /// Row coordinate of the lower side of the clipping rectangle rel. to the domain.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="left">
    /// Column coordinate of left side of clipping rectangle rel. to the domain.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="right">
    /// Column coordinate of the right side of the clipping rectangle rel. to the domain.<br />
    /// Number: Number / 1 (default)
    /// </param>
    public static void ClipRegionRel(HObject region, out HObject regionClipped, HTuple top, 
        HTuple bottom, HTuple left, HTuple right)
    {



      IntPtr proc = HalconAPI.PreCall(498);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, top);
      HalconAPI.Store(proc, 1, bottom);
      HalconAPI.Store(proc, 2, left);
      HalconAPI.Store(proc, 3, right);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(top);
      HalconAPI.UnpinTuple(bottom);
      HalconAPI.UnpinTuple(left);
      HalconAPI.UnpinTuple(right);
      err = HObject.LoadNew(proc, 1, err, out regionClipped);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Clip the (enclosing rectangle) of a region on absolute coordinates.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionClipped">
    /// Clipped region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="row1">
    /// Row coordinate of the upper left corner of the clipping rectangle.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="column1">
    /// Column coordinate of the upper left corner of the clipping rectangle.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="row2">
    /// Row coordinate of the lower right corner of the clipping rectangle.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="column2">
    /// Column coordinate of the lower right corner of the clipping rectangle.<br />
    /// Number: Number / 1 (default)
    /// </param>
    public static void ClipRegion(HObject region, out HObject regionClipped, HTuple row1, 
        HTuple column1, HTuple row2, HTuple column2)
    {



      IntPtr proc = HalconAPI.PreCall(499);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, row1);
      HalconAPI.Store(proc, 1, column1);
      HalconAPI.Store(proc, 2, row2);
      HalconAPI.Store(proc, 3, column2);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row1);
      HalconAPI.UnpinTuple(column1);
      HalconAPI.UnpinTuple(row2);
      HalconAPI.UnpinTuple(column2);
      err = HObject.LoadNew(proc, 1, err, out regionClipped);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Select regions having a given number of points per window (rank).
    /// </summary>
    /// <param name="region">
    /// Regions to select.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionCount">
    /// Selected regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="width">
    /// Width of the mask.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>width > 0</c>
    /// </param>
    /// <param name="height">
    /// Height of the mask.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>height > 0</c>
    /// </param>
    /// <param name="number">
    /// Minimum number of points per <c>Width</c> x <c>Height</c> mask.<br />
    /// Default value: 1 <br />
    /// Suggested values: number ∈ {1, 2, 3, 4, 5, 7, 9, 15, 20, 25} <br />
    /// Typical range of values: number ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1
    /// </param>
    public static void RankRegion(HObject region, out HObject regionCount, HTuple width, 
        HTuple height, HTuple number)
    {



      IntPtr proc = HalconAPI.PreCall(500);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.Store(proc, 2, number);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(number);
      err = HObject.LoadNew(proc, 1, err, out regionCount);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Determine the connected components of a region.
    /// </summary>
    /// <param name="region">
    /// Region to be divided into its connected components.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="connectedRegions">
    /// Connected regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Connection(HObject region, out HObject connectedRegions)
    {



      IntPtr proc = HalconAPI.PreCall(501);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out connectedRegions);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Calculate the symmetric difference of two regions.
    /// </summary>
    /// <param name="region1">
    /// First input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="region2">
    /// Second input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionDifference">
    /// Symmetric difference of the two regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void SymmDifference(HObject region1, HObject region2, out HObject regionDifference)
    {



      IntPtr proc = HalconAPI.PreCall(502);
      HalconAPI.Store(proc, 1, region1);
      HalconAPI.Store(proc, 2, region2);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionDifference);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region1);
      GC.KeepAlive(region2);
    }

    /// <summary>
    /// Calculate the difference set of two regions.
    /// </summary>
    /// <param name="region">
    /// Input Region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="sub">
    /// Region that is subtracted.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionDifference">
    /// Difference of the two regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Difference(HObject region, HObject sub, out HObject regionDifference)
    {



      IntPtr proc = HalconAPI.PreCall(503);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, sub);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionDifference);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
      GC.KeepAlive(sub);
    }

    /// <summary>
    /// Calculate the complement of a region.
    /// </summary>
    /// <param name="region">
    /// Input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionComplement">
    /// Complement of input region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void Complement(HObject region, out HObject regionComplement)
    {



      IntPtr proc = HalconAPI.PreCall(504);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionComplement);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Determine the regions corresponding to the complement of a foreground region.
    /// </summary>
    /// <param name="foreground">
    /// Foreground region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="backgroundRegions">
    /// Background regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    public static void BackgroundSeg(HObject foreground, out HObject backgroundRegions)
    {



      IntPtr proc = HalconAPI.PreCall(505);
      HalconAPI.Store(proc, 1, foreground);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out backgroundRegions);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(foreground);
    }

    /// <summary>
    /// Reduce the number of regions in a region tuple.
    /// </summary>
    /// <param name="inputRegion">
    /// Regions to be gathered.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="outputRegion">
    /// Resulting regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="width">
    /// Width of used mask.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>width > 0</c>
    /// </param>
    /// <param name="height">
    /// Height of used mask.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>height > 0</c>
    /// </param>
    /// <param name="distance">
    /// Maximum distance between individual regions.<br />
    /// Default value: 0.0 <br />
    /// Suggested values: distance ∈ {0.0, 0.5, 1.0, 1.5, 2.0, 3.0, 5.0, 10.0, 20.0, 100.0} <br />
    /// Typical range of values: distance ∈ [0 (lin)  1000 (lin)] (lin) <br />
    /// Minimum Increment: 0.1 <br />
    /// Recommended Increment: 0.1 <br />
    /// Restriction: distance >= 0.0
    /// </param>
    public static void HammingChangeRegion(HObject inputRegion, out HObject outputRegion, 
        HTuple width, HTuple height, HTuple distance)
    {



      IntPtr proc = HalconAPI.PreCall(506);
      HalconAPI.Store(proc, 1, inputRegion);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.Store(proc, 2, distance);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(distance);
      err = HObject.LoadNew(proc, 1, err, out outputRegion);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(inputRegion);
    }

    /// <summary>
    /// Smooth the Outline of a Region.
    /// </summary>
    /// <param name="inputRegion">
    /// Regions to be smoothened.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="outputRegion">
    /// Resulting Regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="type">
    /// Type of transformation.<br />
    /// Default value: "convex" <br />
    /// List of values: type ∈ {"convex", "ellipse", "rectangle1", "rectangle2"}
    /// </param>
    public static void RemoveNoiseRegion(HObject inputRegion, out HObject outputRegion, 
        HTuple type)
    {



      IntPtr proc = HalconAPI.PreCall(507);
      HalconAPI.Store(proc, 1, inputRegion);
      HalconAPI.Store(proc, 0, type);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      err = HObject.LoadNew(proc, 1, err, out outputRegion);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(inputRegion);
    }

    /// <summary>
    /// Generate a transformed shape of a region.
    /// </summary>
    /// <param name="region">
    /// Regions to be transformed.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionTrans">
    /// Transformed regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="type">
    /// Type of transformation.<br />
    /// Default value: "convex" <br />
    /// List of values: type ∈ {"convex", "ellipse", "outer_ellipse", "inner_ellipse", "inner_rectangle1"}
    /// </param>
    public static void ShapeTrans(HObject region, out HObject regionTrans, HTuple type)
    {



      IntPtr proc = HalconAPI.PreCall(508);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, type);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      err = HObject.LoadNew(proc, 1, err, out regionTrans);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Expand regions relative to gray values.
    /// </summary>
    /// <param name="regions">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="image">
    /// Reference gray image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: singleImage
    /// </param>
    /// <param name="forbiddenArea">
    /// Forbidden growing area.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionExpand">
    /// Expanded regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="iterations">
    /// Maximum number of iterations (cycles).<br />
    /// Default value: 3 <br />
    /// Suggested values: iterations ∈ {1, 3, 5, 10} <br />
    /// Typical range of values: iterations ∈ [1 (lin)  30 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// Restriction: iterations >= 1
    /// </param>
    /// <param name="mode">
    /// Expansion method.<br />
    /// Default value: "maximal" <br />
    /// List of values: mode ∈ {"maximal", "no_expand_ref", "surface"}
    /// </param>
    /// <param name="threshold">
    /// Minimum difference between adjacent pixels.<br />
    /// Default value: 30 <br />
    /// Suggested values: threshold ∈ {10, 30, 50, 70, 90} <br />
    /// Typical range of values: threshold ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: threshold >= 0
    /// </param>
    public static void ExpandGray(HObject regions, HObject image, HObject forbiddenArea, 
        out HObject regionExpand, HTuple iterations, HTuple mode, HTuple threshold)
    {



      IntPtr proc = HalconAPI.PreCall(509);
      HalconAPI.Store(proc, 1, regions);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 3, forbiddenArea);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.Store(proc, 1, mode);
      HalconAPI.Store(proc, 2, threshold);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(threshold);
      err = HObject.LoadNew(proc, 1, err, out regionExpand);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(image);
      GC.KeepAlive(forbiddenArea);
    }

    /// <summary>
    /// Expand regions relative to a reference gray value.
    /// </summary>
    /// <param name="regions">
    /// Input regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="image">
    /// Reference gray image.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: singleImage
    /// </param>
    /// <param name="forbiddenArea">
    /// Forbidden growing area.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionExpand">
    /// Expanded regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="iterations">
    /// Maximum number of iterations.<br />
    /// Default value: 3 <br />
    /// Suggested values: iterations ∈ {1, 3, 5, 10} <br />
    /// Typical range of values: iterations ∈ [1 (lin)  30 (lin)] (lin) <br />
    /// Minimum Increment: 1 <br />
    /// Recommended Increment: 1 <br />
    /// Restriction: iterations >= 1
    /// </param>
    /// <param name="mode">
    /// Expansion method.<br />
    /// Default value: "maximal" <br />
    /// List of values: mode ∈ {"maximal", "inner_stop", "outer_stop"}
    /// </param>
    /// <param name="refGray">
    /// Reference gray value.<br />
    /// Default value: 128 <br />
    /// Suggested values: refGray ∈ {0, 16, 32, 64, 128, 192, 224, 240}
    /// </param>
    /// <param name="threshold">
    /// Maximum difference between pixel and reference gray value.<br />
    /// Default value: 30 <br />
    /// Suggested values: threshold ∈ {10, 30, 50, 70, 90} <br />
    /// Typical range of values: threshold ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: threshold >= 0
    /// </param>
    public static void ExpandGrayRef(HObject regions, HObject image, HObject forbiddenArea, 
        out HObject regionExpand, HTuple iterations, HTuple mode, HTuple refGray, HTuple threshold)
    {



      IntPtr proc = HalconAPI.PreCall(510);
      HalconAPI.Store(proc, 1, regions);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 3, forbiddenArea);
      HalconAPI.Store(proc, 0, iterations);
      HalconAPI.Store(proc, 1, mode);
      HalconAPI.Store(proc, 2, refGray);
      HalconAPI.Store(proc, 3, threshold);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(iterations);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(refGray);
      HalconAPI.UnpinTuple(threshold);
      err = HObject.LoadNew(proc, 1, err, out regionExpand);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(image);
      GC.KeepAlive(forbiddenArea);
    }

    /// <summary>
    /// Approximate skeleton branches by lines and arcs.
    /// </summary>
    /// <param name="skeletonRegion">
    /// Skeleton of the regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="maxDistance">
    /// Maximum approximation error.<br />
    /// Default value: 2.0 <br />
    /// Suggested values: maxDistance ∈ {0.5, 1.0, 2.0, 3.0, 4.0, 5.0, 7.0, 10.0} <br />
    /// Typical range of values: maxDistance ∈ [0.1 (lin)  50.0 (lin)] <br />
    /// Minimum Increment: 0.1 <br />
    /// Recommended Increment: 0.1
    /// </param>
    /// <param name="beginRow">
    /// Row of the line's start point, or the arc's start point.<br />
    /// Number: Automatic / -
    /// </param>
    /// <param name="beginCol">
    /// Column of the line's start point, or the arc's start point.<br />
    /// Number: Automatic / -
    /// </param>
    /// <param name="endRow">
    /// Row of the line's end point, or the arc's end point.<br />
    /// Number: Automatic / -
    /// </param>
    /// <param name="endCol">
    /// Column of the line's end point, or the arc's end point.<br />
    /// Number: Automatic / -
    /// </param>
    public static void SplitSkeletonLines(HObject skeletonRegion, HTuple maxDistance, 
        out HTuple beginRow, out HTuple beginCol, out HTuple endRow, out HTuple endCol)
    {



      IntPtr proc = HalconAPI.PreCall(511);
      HalconAPI.Store(proc, 1, skeletonRegion);
      HalconAPI.Store(proc, 0, maxDistance);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maxDistance);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out beginRow);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out beginCol);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out endRow);
      err = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, err, out endCol);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(skeletonRegion);
    }

    /// <summary>
    /// Approximate skeleton branches by lines and arcs.
    /// </summary>
    /// <param name="skeletonRegion">
    /// Skeleton of the regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionLines">
    /// Lines and arcs of the skeleton.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="maxDistance">
    /// Maximum approximation error.<br />
    /// Default value: 2.0 <br />
    /// Suggested values: maxDistance ∈ {0.5, 1.0, 2.0, 3.0, 4.0, 5.0, 7.0, 10.0} <br />
    /// Typical range of values: maxDistance ∈ [0.1 (lin)  50.0 (lin)] <br />
    /// Minimum Increment: 0.1 <br />
    /// Recommended Increment: 0.1
    /// </param>
    public static void SplitSkeletonRegion(HObject skeletonRegion, out HObject regionLines, 
        HTuple maxDistance)
    {



      IntPtr proc = HalconAPI.PreCall(512);
      HalconAPI.Store(proc, 1, skeletonRegion);
      HalconAPI.Store(proc, 0, maxDistance);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maxDistance);
      err = HObject.LoadNew(proc, 1, err, out regionLines);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(skeletonRegion);
    }

    /// <summary>
    /// Create a region containing a gray value histogram.
    /// </summary>
    /// <param name="region">
    /// Output region.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="histogram">
    /// Gray value histogram.<br />
    /// Number: Number / 256 (default)
    /// </param>
    /// <param name="row">
    /// Vertical position of the base point.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="column">
    /// Horizontal position of the base point.<br />
    /// Number: Number / 1 (default)
    /// </param>
    /// <param name="scale">
    /// Maximum number of pixels in an y-direction run.<br />
    /// Number: Number / 1 (default)<br />
    /// Restriction: <c>scale > 0</c>
    /// </param>
    public static void GenRegionHisto(out HObject region, HTuple histogram, HTuple row, 
        HTuple column, HTuple scale)
    {



      IntPtr proc = HalconAPI.PreCall(513);
      HalconAPI.Store(proc, 0, histogram);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, scale);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(histogram);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(scale);
      err = HObject.LoadNew(proc, 1, err, out region);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Eliminate all lines of a region within a specified length interval.
    /// </summary>
    /// <param name="region">
    /// Regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="regionClipped">
    /// Regions.<br />
    /// Number: Automatic / -<br />
    /// Automatic Parameter Type: region
    /// </param>
    /// <param name="elimShorter">
    /// Minimum length.<br />
    /// Default value: 1 <br />
    /// Suggested values: elimShorter ∈ {2, 3, 4, 5, 7, 10, 15, 20, 30, 50} <br />
    /// Typical range of values: elimShorter ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: elimShorter > 0
    /// </param>
    /// <param name="elimLonger">
    /// Maximum length.<br />
    /// Default value: 1 <br />
    /// Suggested values: elimLonger ∈ {1, 2, 3, 4, 5, 7, 10, 15, 20, 30, 50} <br />
    /// Typical range of values: elimLonger ∈ [0 (lin)  100 (lin)] <br />
    /// Minimum Increment: 1 <br />
    /// <br />
    /// Restriction: elimLonger > 0
    /// </param>
    public static void EliminateRuns(HObject region, out HObject regionClipped, HTuple elimShorter, 
        HTuple elimLonger)
    {



      IntPtr proc = HalconAPI.PreCall(514);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, elimShorter);
      HalconAPI.Store(proc, 1, elimLonger);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(elimShorter);
      HalconAPI.UnpinTuple(elimLonger);
      err = HObject.LoadNew(proc, 1, err, out regionClipped);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// Estimate the surface normals at the points of the object model using a local plane fitting algorithm.
    /// </summary>
    /// <param name="objectModel3D">Handle of the input 3D object model</param>
    /// <param name="method">Name of the method used for normal calculation</param>
    /// <param name="genParamName">Names of the generic parameters used for normal calculation</param>
    /// <param name="genParamValue">Values of the generic parameters used for normal calculation</param>
    /// <param name="objectModel3DNormals">Output 3D object model with normals</param>
    public static void SurfaceNormalsObjectModel3d(HTuple objectModel3D, HTuple method, 
        HTuple genParamName, HTuple genParamValue, out HTuple objectModel3DNormals)
    {



      IntPtr proc = HalconAPI.PreCall(515);
      HalconAPI.Store(proc, 0, objectModel3D);
      HalconAPI.Store(proc, 1, method);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out objectModel3DNormals);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Reduce noise in the point positions of the input 3D object model.
    /// </summary>
    /// <param name="objectModel3D">Handle of the input 3D object model</param>
    /// <param name="method">Name of smoothing method</param>
    /// <param name="genParamName">Names of the generic parameters used for smoothing</param>
    /// <param name="genParamValue">Values of the generic parameters used for smoothing</param>
    /// <param name="smoothObjectModel3D">Output smoothed 3D object model</param>
    public static void SmoothObjectModel3d(HTuple objectModel3D, HTuple method, HTuple genParamName, 
        HTuple genParamValue, out HTuple smoothObjectModel3D)
    {



      IntPtr proc = HalconAPI.PreCall(516);
      HalconAPI.Store(proc, 0, objectModel3D);
      HalconAPI.Store(proc, 1, method);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out smoothObjectModel3D);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Triangulate the topology of the input 3D object model.
    /// </summary>
    /// <param name="objectModel3D">Handle of the input 3D object model</param>
    /// <param name="method">Name of the method used for triangulation</param>
    /// <param name="genParamName">Names of the generic parameters used for triangulation</param>
    /// <param name="genParamValue">Values of the generic parameters used for triangulation</param>
    /// <param name="triangulatedObjectModel3D">Output triangulated 3D object model</param>
    /// <param name="information">Additional information about the triangulation</param>
    public static void TriangulateObjectModel3d(HTuple objectModel3D, HTuple method, HTuple genParamName, 
        HTuple genParamValue, out HTuple triangulatedObjectModel3D, out HTuple information)
    {



      IntPtr proc = HalconAPI.PreCall(517);
      HalconAPI.Store(proc, 0, objectModel3D);
      HalconAPI.Store(proc, 1, method);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(objectModel3D);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out triangulatedObjectModel3D);
      err = HTuple.LoadNew(proc, 1, err, out information);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Resets all stereo models.
    /// </summary>
    public static void ClearAllStereoModels()
    {


      IntPtr proc = HalconAPI.PreCall(518);

      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Resets a stereo model.
    /// </summary>
    /// <param name="stereoModelID">Array of handles for stereo models.</param>
    public static void ClearStereoModel(HTuple stereoModelID)
    {



      IntPtr proc = HalconAPI.PreCall(519);
      HalconAPI.Store(proc, 0, stereoModelID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(stereoModelID);
      HalconAPI.PostCall(proc, err);
    }
  }
}
