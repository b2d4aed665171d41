using System;

#if STD_FRAMEWORK
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
#else
#if NO_EXPORT_APP_DOMAIN
#endif
using System.Drawing;
#if HALCONRT || HALCONUWP
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Data;
using HalconDotNet.WinRT;
#else
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
#endif
#endif

namespace HalconDotNet {
  public partial class HOperatorSet {
    /// <summary>
    /// Calculates the local standard deviation of pixels in a specified area.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageDeviation">Image containing the local standard deviation</param>
    public static void DeviationN(HObject image, out HObject imageDeviation) {
      IntPtr proc = HalconAPI.PreCall(1439);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageDeviation);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Fill up missing image parts by using a texture synthesis algorithm.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="maskSize">Diameter of the texture patch. </param>
    /// <param name="searchSize">Size of the search window.</param>
    /// <param name="anisotropy">Weight between directed (-&gt; 1.0) and non-directed (=0) texture propagation. </param>
    /// <param name="postIteration">Scalar value that determines the number of post smoothing iterations.</param>
    /// <param name="smoothness">Edge smoothness between the texture patch and the image information.</param>
    public static void InpaintingTexture(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple maskSize, HTuple searchSize, HTuple anisotropy, HTuple postIteration, HTuple smoothness) {
      IntPtr proc = HalconAPI.PreCall(1440);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, maskSize);
      HalconAPI.Store(proc, 1, searchSize);
      HalconAPI.Store(proc, 2, anisotropy);
      HalconAPI.Store(proc, 3, postIteration);
      HalconAPI.Store(proc, 4, smoothness);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskSize);
      HalconAPI.UnpinTuple(searchSize);
      HalconAPI.UnpinTuple(anisotropy);
      HalconAPI.UnpinTuple(postIteration);
      HalconAPI.UnpinTuple(smoothness);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Fill up missing image parts by using curvature based process.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="epsilon">Time step for the evolution equation.</param>
    /// <param name="kappa">Contrast parameter.</param>
    /// <param name="sigma">Smoothing parameter.</param>
    /// <param name="rho">Smoothing parameter.</param>
    /// <param name="channelCoefficients">Weighting of image channels.</param>
    public static void InpaintingCt(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple epsilon, HTuple kappa, HTuple sigma, HTuple rho, HTuple channelCoefficients) {
      IntPtr proc = HalconAPI.PreCall(1441);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, epsilon);
      HalconAPI.Store(proc, 1, kappa);
      HalconAPI.Store(proc, 2, sigma);
      HalconAPI.Store(proc, 3, rho);
      HalconAPI.Store(proc, 4, channelCoefficients);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(epsilon);
      HalconAPI.UnpinTuple(kappa);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(rho);
      HalconAPI.UnpinTuple(channelCoefficients);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Fill up missing image parts by using a building based on centered balanced forward differences copes.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="sigma">Smoothing parameter.</param>
    /// <param name="theta">Smoothing parameter.</param>
    /// <param name="iterations">Iteration count.</param>
    public static void InpaintingMcf(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple sigma, HTuple theta, HTuple iterations) {
      IntPtr proc = HalconAPI.PreCall(1442);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, sigma);
      HalconAPI.Store(proc, 1, theta);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(theta);
      HalconAPI.UnpinTuple(iterations);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Fill up missing image parts by using structure tensor based diffusion .
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="sigma">Smoothing parameter.</param>
    /// <param name="rho">Smoothing parameter.</param>
    /// <param name="theta">Smoothing parameter.</param>
    /// <param name="iterations">Iteration count.</param>
    public static void InpaintingCed(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple sigma, HTuple rho, HTuple theta, HTuple iterations) {
      IntPtr proc = HalconAPI.PreCall(1443);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, sigma);
      HalconAPI.Store(proc, 1, rho);
      HalconAPI.Store(proc, 2, theta);
      HalconAPI.Store(proc, 3, iterations);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sigma);
      HalconAPI.UnpinTuple(rho);
      HalconAPI.UnpinTuple(theta);
      HalconAPI.UnpinTuple(iterations);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Fill up missing image parts by using anisotropic diffusion.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="mode">Type of contrast evaluation.</param>
    /// <param name="contrast">Contrast parameter.</param>
    /// <param name="theta">Smoothing parameter.</param>
    /// <param name="iterations">Iteration count.</param>
    /// <param name="rho">Smoothing parameter.</param>
    public static void InpaintingAniso(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple mode, HTuple contrast, HTuple theta, HTuple iterations, HTuple rho) {
      IntPtr proc = HalconAPI.PreCall(1444);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, mode);
      HalconAPI.Store(proc, 1, contrast);
      HalconAPI.Store(proc, 2, theta);
      HalconAPI.Store(proc, 3, iterations);
      HalconAPI.Store(proc, 4, rho);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(contrast);
      HalconAPI.UnpinTuple(theta);
      HalconAPI.UnpinTuple(iterations);
      HalconAPI.UnpinTuple(rho);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Fill up missing image parts by using harmonic functions.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="region">Image part to be inpainted.</param>
    /// <param name="inpaintedImage">Inpainted image.</param>
    /// <param name="precision">Runtime/precision tradeoff.</param>
    public static void HarmonicInterpolation(HObject image, HObject region, out HObject inpaintedImage, 
      HTuple precision) {
      IntPtr proc = HalconAPI.PreCall(1445);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)region);
      HalconAPI.Store(proc, 0, precision);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(precision);
      err = HObject.LoadNew(proc, 1, err, out inpaintedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(region);
    }
    /// <summary>
    /// Extrapolate the gray values of an image beyond its border.
    /// </summary>
    /// <param name="inputImage">Image to expand.</param>
    /// <param name="expandedImage">Extrapolated image.</param>
    /// <param name="expansionRange">Size of the range to use for the extrapolation.</param>
    public static void ExpandDomainGray(HObject inputImage, out HObject expandedImage, HTuple expansionRange) {
      IntPtr proc = HalconAPI.PreCall(1446);
      HalconAPI.Store(proc, 1, (HObjectBase)inputImage);
      HalconAPI.Store(proc, 0, expansionRange);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(expansionRange);
      err = HObject.LoadNew(proc, 1, err, out expandedImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(inputImage);
    }
    /// <summary>
    /// Create a sketch drawing like image from a natural image.
    /// </summary>
    /// <param name="image">Natural input image.</param>
    /// <param name="sketch">Topographic sketch image.</param>
    public static void TopographicSketch(HObject image, out HObject sketch) {
      IntPtr proc = HalconAPI.PreCall(1447);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out sketch);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Apply a linear transformation to a ROI color image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageTrans">Output image.</param>
    /// <param name="transMat">Transformation matrix.</param>
    public static void LinearTransColor(HObject image, out HObject imageTrans, HTuple transMat) {
      IntPtr proc = HalconAPI.PreCall(1448);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, transMat);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(transMat);
      err = HObject.LoadNew(proc, 1, err, out imageTrans);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Calculates the principal components of a multichannel image.
    /// </summary>
    /// <param name="multichannelImage">Input image with more than 1 channel.</param>
    /// <param name="trans">Transformation matrix for PCA.</param>
    /// <param name="transInv">Back transformation matrix.</param>
    /// <param name="mean">Mean of PCA.</param>
    /// <param name="cov">Covariance matrix of PCA.</param>
    /// <param name="infoPerComp">PCA information matrix.</param>
    public static void GenPrincipalCompTrans(HObject multichannelImage, out HTuple trans, out HTuple transInv, out HTuple mean, out HTuple cov, out HTuple infoPerComp) {
      IntPtr proc = HalconAPI.PreCall(1449);
      HalconAPI.Store(proc, 1, (HObjectBase)multichannelImage);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out trans);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out transInv);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out mean);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out cov);
      err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out infoPerComp);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(multichannelImage);
    }
    /// <summary>
    /// Transforms a multichannel image into a one-channel image.
    /// </summary>
    /// <param name="multichannelImage">Input image with more than 1 channels.</param>
    /// <param name="PCAImage">Transformed single channel image.</param>
    /// <param name="infoPerComp">PCA information matrix.</param>
    public static void PrincipalComp(HObject multichannelImage, out HObject PCAImage, out HTuple infoPerComp) {
      IntPtr proc = HalconAPI.PreCall(1450);
      HalconAPI.Store(proc, 1, (HObjectBase)multichannelImage);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out PCAImage);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out infoPerComp);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(multichannelImage);
    }
    /// <summary>
    /// Calculates the fuzzy entropy for a gray value image within a regions.
    /// </summary>
    /// <param name="regions">Regions to examine.</param>
    /// <param name="image">Input image.</param>
    /// <param name="apar">Amplifier value &gt; 0.</param>
    /// <param name="cpar">Offset value &gt;= 0.</param>
    /// <param name="entropy">Entropy of the input image.</param>
    public static void FuzzyEntropy(HObject regions, HObject image, HTuple apar, HTuple cpar, out HTuple entropy) {
      IntPtr proc = HalconAPI.PreCall(1451);
      HalconAPI.Store(proc, 1, (HObjectBase)regions);
      HalconAPI.Store(proc, 2, (HObjectBase)image);
      HalconAPI.Store(proc, 0, apar);
      HalconAPI.Store(proc, 1, cpar);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(apar);
      HalconAPI.UnpinTuple(cpar);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out entropy);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Calculates the fuzzy perimeter length for a gray value image within a regions.
    /// </summary>
    /// <param name="regions">Regions to examine.</param>
    /// <param name="image">Input image.</param>
    /// <param name="apar">Amplifier value &gt; 0.</param>
    /// <param name="cpar">Offset value &gt;= 0.</param>
    /// <param name="perimeter">Perimeter length.</param>
    public static void FuzzyPerimeter(HObject regions, HObject image, HTuple apar, HTuple cpar, out HTuple perimeter) {
      IntPtr proc = HalconAPI.PreCall(1452);
      HalconAPI.Store(proc, 1, (HObjectBase)regions);
      HalconAPI.Store(proc, 2, (HObjectBase)image);
      HalconAPI.Store(proc, 0, apar);
      HalconAPI.Store(proc, 1, cpar);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(apar);
      HalconAPI.UnpinTuple(cpar);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out perimeter);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value closing of an image.
    /// </summary>
    /// <param name="image">Image to be processed.</param>
    /// <param name="imageClosing">Result of gray closing.</param>
    /// <param name="maskHeight">Height of the dilation structuring element (odd).</param>
    /// <param name="maskWidth">Width of the dilation structuring element (odd).</param>
    /// <param name="maskShape">Shape of dilation structuring element.</param>
    public static void GrayClosingShape(HObject image, out HObject imageClosing, HTuple maskHeight, 
      HTuple maskWidth, HTuple maskShape) {
      IntPtr proc = HalconAPI.PreCall(1453);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.Store(proc, 2, maskShape);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HalconAPI.UnpinTuple(maskShape);
      err = HObject.LoadNew(proc, 1, err, out imageClosing);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value opening of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageOpening">Result of gray opening.</param>
    /// <param name="maskHeight">Height of the erosion structuring element (odd).</param>
    /// <param name="maskWidth">Width of the erosion structuring element (odd).</param>
    /// <param name="maskShape">Shape of erosion structuring element.</param>
    public static void GrayOpeningShape(HObject image, out HObject imageOpening, HTuple maskHeight, 
      HTuple maskWidth, HTuple maskShape) {
      IntPtr proc = HalconAPI.PreCall(1454);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.Store(proc, 2, maskShape);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HalconAPI.UnpinTuple(maskShape);
      err = HObject.LoadNew(proc, 1, err, out imageOpening);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Minimum filter for gray valued images.
    /// </summary>
    /// <param name="image">Image to be eroded.</param>
    /// <param name="imageMin">Result of the erosion.</param>
    /// <param name="maskHeight">Height of the structuring element (odd).</param>
    /// <param name="maskWidth">Width of the structuring element (odd).</param>
    /// <param name="maskShape">Shape of the structuring element (rectangle or ellipse).</param>
    public static void GrayErosionShape(HObject image, out HObject imageMin, HTuple maskHeight, 
      HTuple maskWidth, HTuple maskShape) {
      IntPtr proc = HalconAPI.PreCall(1455);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.Store(proc, 2, maskShape);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HalconAPI.UnpinTuple(maskShape);
      err = HObject.LoadNew(proc, 1, err, out imageMin);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Maximum filter.
    /// </summary>
    /// <param name="image">Image to be dilated.</param>
    /// <param name="imageMax">Result of dilation.</param>
    /// <param name="maskHeight">Height of structuring element (odd).</param>
    /// <param name="maskWidth">Width of the structuring element (odd).</param>
    /// <param name="maskShape">Shape of the structuring element (rectangle or ellipse).</param>
    public static void GrayDilationShape(HObject image, out HObject imageMax, HTuple maskHeight, 
      HTuple maskWidth, HTuple maskShape) {
      IntPtr proc = HalconAPI.PreCall(1456);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.Store(proc, 2, maskShape);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      HalconAPI.UnpinTuple(maskShape);
      err = HObject.LoadNew(proc, 1, err, out imageMax);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value range of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageResult">Image containing result of range calculation.</param>
    /// <param name="maskHeight">Height of check mask (odd).</param>
    /// <param name="maskWidth">Width of check mask (odd).</param>
    public static void GrayRangeRect(HObject image, out HObject imageResult, HTuple maskHeight, 
      HTuple maskWidth) {
      IntPtr proc = HalconAPI.PreCall(1457);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      err = HObject.LoadNew(proc, 1, err, out imageResult);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value closing of an image.
    /// </summary>
    /// <param name="image">Image to be processed.</param>
    /// <param name="imageClosing">Result of gray closing.</param>
    /// <param name="maskHeight">Height of dilation structuring element (odd).</param>
    /// <param name="maskWidth">Width of dilation structuring element (odd).</param>
    public static void GrayClosingRect(HObject image, out HObject imageClosing, HTuple maskHeight, 
      HTuple maskWidth) {
      IntPtr proc = HalconAPI.PreCall(1458);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      err = HObject.LoadNew(proc, 1, err, out imageClosing);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value opening of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageOpening">Result of gray opening.</param>
    /// <param name="maskHeight">Height of erosion structuring element (odd).</param>
    /// <param name="maskWidth">Width of erosion structuring element (odd).</param>
    public static void GrayOpeningRect(HObject image, out HObject imageOpening, HTuple maskHeight, 
      HTuple maskWidth) {
      IntPtr proc = HalconAPI.PreCall(1459);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      err = HObject.LoadNew(proc, 1, err, out imageOpening);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value erosion of an image (rectangle shape).
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageMin">Result of erosion.</param>
    /// <param name="maskHeight">Height of the mask (odd).</param>
    /// <param name="maskWidth">Width of the mask (odd).</param>
    public static void GrayErosionRect(HObject image, out HObject imageMin, HTuple maskHeight, 
      HTuple maskWidth) {
      IntPtr proc = HalconAPI.PreCall(1460);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      err = HObject.LoadNew(proc, 1, err, out imageMin);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value dilation of an image (rectangle shape).
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageMax">Result image of maximum filter.</param>
    /// <param name="maskHeight">Height of filter mask (odd).</param>
    /// <param name="maskWidth">Width of filter mask (odd).</param>
    public static void GrayDilationRect(HObject image, out HObject imageMax, HTuple maskHeight, 
      HTuple maskWidth) {
      IntPtr proc = HalconAPI.PreCall(1461);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskHeight);
      HalconAPI.Store(proc, 1, maskWidth);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskHeight);
      HalconAPI.UnpinTuple(maskWidth);
      err = HObject.LoadNew(proc, 1, err, out imageMax);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Calculate the gray value skeleton of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="graySkeleton">Gray value skeleton.</param>
    public static void GraySkeleton(HObject image, out HObject graySkeleton) {
      IntPtr proc = HalconAPI.PreCall(1462);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out graySkeleton);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Gray value transformation using an arbitrary LUT.
    /// </summary>
    /// <param name="image">Image to be transformed.</param>
    /// <param name="imageResult">Result image .</param>
    /// <param name="lut">Lut for transformation.</param>
    public static void LutTrans(HObject image, out HObject imageResult, HTuple lut) {
      IntPtr proc = HalconAPI.PreCall(1463);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, lut);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(lut);
      err = HObject.LoadNew(proc, 1, err, out imageResult);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Two-dimensional convolution with arbitrary filter mask.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageResult">Images that contain the results of convolution.</param>
    /// <param name="filterMask">Filter mask.</param>
    /// <param name="margin">type of margin handling.</param>
    public static void ConvolImage(HObject image, out HObject imageResult, HTuple filterMask, 
      HTuple margin) {
      IntPtr proc = HalconAPI.PreCall(1464);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, filterMask);
      HalconAPI.Store(proc, 1, margin);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(filterMask);
      HalconAPI.UnpinTuple(margin);
      err = HObject.LoadNew(proc, 1, err, out imageResult);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Convert the pixel type of an image.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageConverted">Output image (converted image).</param>
    /// <param name="newType">Type of the output image.</param>
    public static void ConvertImageType(HObject image, out HObject imageConverted, HTuple newType) {
      IntPtr proc = HalconAPI.PreCall(1465);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, newType);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(newType);
      err = HObject.LoadNew(proc, 1, err, out imageConverted);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Convert a measurement grid in image coordinates to a grid of displacement vectors.
    /// </summary>
    /// <param name="row">Row coordinates of grid points (in pixels).</param>
    /// <param name="col">Column coordinates of grid points (in pixels).</param>
    /// <param name="vectorField">Resulting vector field.</param>
    /// <param name="type">Type of vectors in the result: 'absolute' or relative with subpixel, integer-pixel or integer-grid accuracy.</param>
    public static void RealToVectorField(HObject row, HObject col, out HObject vectorField, 
      HTuple type) {
      IntPtr proc = HalconAPI.PreCall(1466);
      HalconAPI.Store(proc, 1, (HObjectBase)row);
      HalconAPI.Store(proc, 2, (HObjectBase)col);
      HalconAPI.Store(proc, 0, type);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      err = HObject.LoadNew(proc, 1, err, out vectorField);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(row);
      GC.KeepAlive(col);
    }
    /// <summary>
    /// Convert a vector field to a measurement grid in image coordinates.
    /// </summary>
    /// <param name="vectorField">Input vector field.</param>
    /// <param name="row">Row coordinates of grid points in pixels.</param>
    /// <param name="col">Column coordinates of grid points in pixels.</param>
    public static void VectorFieldToReal(HObject vectorField, out HObject row, out HObject col) {
      IntPtr proc = HalconAPI.PreCall(1467);
      HalconAPI.Store(proc, 1, (HObjectBase)vectorField);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out row);
      err = HObject.LoadNew(proc, 2, err, out col);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(vectorField);
    }
    /// <summary>
    /// Construct a complex image from a real and an imaginary image.
    /// </summary>
    /// <param name="imageReal">Real image.</param>
    /// <param name="imageImaginary">Imaginary image.</param>
    /// <param name="imageComplex">Complex image.</param>
    public static void RealToComplex(HObject imageReal, HObject imageImaginary, out HObject imageComplex) {
      IntPtr proc = HalconAPI.PreCall(1468);
      HalconAPI.Store(proc, 1, (HObjectBase)imageReal);
      HalconAPI.Store(proc, 2, (HObjectBase)imageImaginary);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageComplex);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageReal);
      GC.KeepAlive(imageImaginary);
    }
    /// <summary>
    /// Return the real and imaginary part of a complex image.
    /// </summary>
    /// <param name="imageComplex">Complex image.</param>
    /// <param name="imageReal">Real image.</param>
    /// <param name="imageImaginary">Imaginary image.</param>
    public static void ComplexToReal(HObject imageComplex, out HObject imageReal, out HObject imageImaginary) {
      IntPtr proc = HalconAPI.PreCall(1469);
      HalconAPI.Store(proc, 1, (HObjectBase)imageComplex);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageReal);
      err = HObject.LoadNew(proc, 2, err, out imageImaginary);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageComplex);
    }
    /// <summary>
    /// Fills each region separately with its mean gray value.
    /// </summary>
    /// <param name="regions">Region containing the segmentation.</param>
    /// <param name="image">Input image for mean calculation.</param>
    /// <param name="imageMean">Output image.</param>
    public static void RegionToMean(HObject regions, HObject image, out HObject imageMean) {
      IntPtr proc = HalconAPI.PreCall(1470);
      HalconAPI.Store(proc, 1, (HObjectBase)regions);
      HalconAPI.Store(proc, 2, (HObjectBase)image);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageMean);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Calculate the shortest distance of points within an image to the image border.
    /// </summary>
    /// <param name="image">Input image.</param>
    /// <param name="imageDist">Output image.</param>
    public static void GrayInside(HObject image, out HObject imageDist) {
      IntPtr proc = HalconAPI.PreCall(1471);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageDist);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Calculate a symmetry image.
    /// </summary>
    /// <param name="image">Image in which reflectance symmetries are to be determined.</param>
    /// <param name="imageSymmetry">Symmetry image showing the measure of reflectance symmetry of pixels with the structural elements of the image.</param>
    /// <param name="maskSize">Size of the symmetry masks.</param>
    /// <param name="direction">Direction of the symmetry analysis.</param>
    /// <param name="exponent">Weighting exponent for intensity differences.</param>
    public static void Symmetry(HObject image, out HObject imageSymmetry, HTuple maskSize, 
      HTuple direction, HTuple exponent) {
      IntPtr proc = HalconAPI.PreCall(1472);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 0, maskSize);
      HalconAPI.Store(proc, 1, direction);
      HalconAPI.Store(proc, 2, exponent);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(maskSize);
      HalconAPI.UnpinTuple(direction);
      HalconAPI.UnpinTuple(exponent);
      err = HObject.LoadNew(proc, 1, err, out imageSymmetry);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }
    /// <summary>
    /// Select gray values of an image with more than $1$ channel based on an index image.
    /// </summary>
    /// <param name="multichannelImage">Input image (multichannel image).</param>
    /// <param name="indexImage">Index image.</param>
    /// <param name="selected">Selected gray values (selected image).</param>
    public static void SelectGrayvaluesFromChannels(HObject multichannelImage, HObject indexImage, 
      out HObject selected) {
      IntPtr proc = HalconAPI.PreCall(1473);
      HalconAPI.Store(proc, 1, (HObjectBase)multichannelImage);
      HalconAPI.Store(proc, 2, (HObjectBase)indexImage);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out selected);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(multichannelImage);
      GC.KeepAlive(indexImage);
    }
    /// <summary>
    /// Derives a depth map and a corresponding confidence map from a set of images.
    /// </summary>
    /// <param name="multiFocusImage">Tuple of all images</param>
    /// <param name="depth">resulting depth map</param>
    /// <param name="confidence">resulting confidence map for all focus benchmarks</param>
    /// <param name="filter">tupel with filter names</param>
    /// <param name="selection">selection method for best benchmarks</param>
    public static void DepthFromFocus(HObject multiFocusImage, out HObject depth, out HObject confidence, 
      HTuple filter, HTuple selection) {
      IntPtr proc = HalconAPI.PreCall(1474);
      HalconAPI.Store(proc, 1, (HObjectBase)multiFocusImage);
      HalconAPI.Store(proc, 0, filter);
      HalconAPI.Store(proc, 1, selection);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(filter);
      HalconAPI.UnpinTuple(selection);
      err = HObject.LoadNew(proc, 1, err, out depth);
      err = HObject.LoadNew(proc, 2, err, out confidence);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(multiFocusImage);
    }
    /// <summary>
    /// Estimates the 2D motion (optical flow) and the change in disparity between two stereo image pairs with known camera parameters.
    /// </summary>
    /// <param name="imageRect1T1">First rectified image of the first stereo image pair (at time $T$).</param>
    /// <param name="imageRect2T1">Second rectified image of the first stereo image pair (at time $T$).</param>
    /// <param name="imageRect1T2">First rectified image of the second stereo image pair (at time $T+1$).</param>
    /// <param name="imageRect2T2">Second rectified image of the second stereo image pair (at time $T+1$).</param>
    /// <param name="disparity">Disparity image between the first pair of rectified stereo images.</param>
    /// <param name="smoothingFlow">Strength of flow corrections (1=no effect, >1=more smoothing).</param>
    /// <param name="smoothingDisparity">Strength of disparity corrections (1=no effect, >1=more smoothing).</param>
    /// <param name="genParamName">Generic parameter names.</param>
    /// <param name="genParamValue">Generic parameter values.</param>
    /// <param name="camParamRect1">Camera parameters of the first rectified camera ('area_scan_pinhole'), 'area_scan_division' or 'area_scan_telecentric_division').</param>
    /// <param name="camParamRect2">Camera parameters of the second rectified camera ('area_scan_pinhole'), 'area_scan_division' or 'area_scan_telecentric_division').</param>
    /// <param name="relPoseRect">Relative orientation of the rectified cameras.</param>
    /// <param name="objectModel3D">3D scene flow motion field.</param>
    public static void SceneFlowCalib(HObject imageRect1T1, HObject imageRect2T1, HObject imageRect1T2, 
      HObject imageRect2T2, HObject disparity, HTuple smoothingFlow, HTuple smoothingDisparity, 
      HTuple genParamName, HTuple genParamValue, HTuple camParamRect1, HTuple camParamRect2, 
      HTuple relPoseRect, out HTuple objectModel3D) {
      IntPtr proc = HalconAPI.PreCall(1475);
      HalconAPI.Store(proc, 1, (HObjectBase)imageRect1T1);
      HalconAPI.Store(proc, 2, (HObjectBase)imageRect2T1);
      HalconAPI.Store(proc, 3, (HObjectBase)imageRect1T2);
      HalconAPI.Store(proc, 4, (HObjectBase)imageRect2T2);
      HalconAPI.Store(proc, 5, (HObjectBase)disparity);
      HalconAPI.Store(proc, 0, smoothingFlow);
      HalconAPI.Store(proc, 1, smoothingDisparity);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.Store(proc, 4, camParamRect1);
      HalconAPI.Store(proc, 5, camParamRect2);
      HalconAPI.Store(proc, 6, relPoseRect);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(smoothingFlow);
      HalconAPI.UnpinTuple(smoothingDisparity);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.UnpinTuple(camParamRect1);
      HalconAPI.UnpinTuple(camParamRect2);
      HalconAPI.UnpinTuple(relPoseRect);
      err = HTuple.LoadNew(proc, 0, err, out objectModel3D);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageRect1T1);
      GC.KeepAlive(imageRect2T1);
      GC.KeepAlive(imageRect1T2);
      GC.KeepAlive(imageRect2T2);
      GC.KeepAlive(disparity);
    }
    /// <summary>
    /// Estimates the 2D motion (optical flow) and the change in disparity between two stereo image pairs.
    /// </summary>
    /// <param name="imageRect1T1">First rectified image of the first stereo image pair (at time $T$).</param>
    /// <param name="imageRect2T1">Second rectified image of the first stereo image pair (at time $T$).</param>
    /// <param name="imageRect1T2">First rectified image of the second stereo image pair (at time $T+1$).</param>
    /// <param name="imageRect2T2">Second rectified image of the second stereo image pair (at time $T+1$).</param>
    /// <param name="disparity">Disparity image between the two rectified images of the first stereo image pair (at time $T$).</param>
    /// <param name="opticalFlow">2D motion field between the first image (at time $T$) and the third image (at time $T+1$).</param>
    /// <param name="disparityChange">Change of the disparity between time $T$ and $T+1$.</param>
    /// <param name="smoothingFlow">Strength of flow corrections (1=no effect, >1=more smoothing).</param>
    /// <param name="smoothingDisparity">Strength of disparity corrections (1=no effect, >1=more smoothing).</param>
    /// <param name="genParamName">Generic parameter names.</param>
    /// <param name="genParamValue">Generic parameter values.</param>
    public static void SceneFlowUncalib(HObject imageRect1T1, HObject imageRect2T1, HObject imageRect1T2, 
      HObject imageRect2T2, HObject disparity, out HObject opticalFlow, out HObject disparityChange, 
      HTuple smoothingFlow, HTuple smoothingDisparity, HTuple genParamName, HTuple genParamValue) {
      IntPtr proc = HalconAPI.PreCall(1476);
      HalconAPI.Store(proc, 1, (HObjectBase)imageRect1T1);
      HalconAPI.Store(proc, 2, (HObjectBase)imageRect2T1);
      HalconAPI.Store(proc, 3, (HObjectBase)imageRect1T2);
      HalconAPI.Store(proc, 4, (HObjectBase)imageRect2T2);
      HalconAPI.Store(proc, 5, (HObjectBase)disparity);
      HalconAPI.Store(proc, 0, smoothingFlow);
      HalconAPI.Store(proc, 1, smoothingDisparity);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(smoothingFlow);
      HalconAPI.UnpinTuple(smoothingDisparity);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HObject.LoadNew(proc, 1, err, out opticalFlow);
      err = HObject.LoadNew(proc, 2, err, out disparityChange);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageRect1T1);
      GC.KeepAlive(imageRect2T1);
      GC.KeepAlive(imageRect1T2);
      GC.KeepAlive(imageRect2T2);
      GC.KeepAlive(disparity);
    }
    /// <summary>
    /// Unwarp an image given a vector field.
    /// </summary>
    /// <param name="image">Image to be unwarped.</param>
    /// <param name="vectorField">Mapping for the image to be unwarped.</param>
    /// <param name="imageUnwarped">Unwarped image.</param>
    public static void UnwarpImageVectorField(HObject image, HObject vectorField, out HObject imageUnwarped) {
      IntPtr proc = HalconAPI.PreCall(1477);
      HalconAPI.Store(proc, 1, (HObjectBase)image);
      HalconAPI.Store(proc, 2, (HObjectBase)vectorField);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out imageUnwarped);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
      GC.KeepAlive(vectorField);
    }
  }
}
