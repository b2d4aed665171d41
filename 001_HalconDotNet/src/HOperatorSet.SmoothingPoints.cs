/*
 * Wraps a set of operators as static methods that all follow the same HalconAPI call sequence.
 * PreCall opens a handle for a numbered procedure. Iconic inputs (HObject) are stored at slots
 * counted from 1 and control inputs (HTuple) at slots counted from 0, and output slots are
 * prepared with InitOCT before CallProcedure runs. Afterwards each HTuple input is unpinned and
 * outputs are created with LoadNew, with the status code passed through each load to PostCall.
 * GC.KeepAlive then holds each HObject input reachable to the end. The methods share no state;
 * steps are left out only where a method has no tuple inputs or no HObject inputs.
 */
using System;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Takes two iconic inputs and two control values, and returns one iconic result. image and
        /// mask go to iconic slots 1 and 2 in argument order, while number and margin take control
        /// slots 0 and 1. Iconic and control slot numbers are separate sequences, so the index 1
        /// appears twice without clashing.
        /// </summary>
        public static void TrimmedMean(HObject image, HObject mask, out HObject imageTMean,
            HTuple number, HTuple margin)
        {



            // Every later HalconAPI call in this method is addressed to the handle returned here.
            // The integer argument is different in each wrapper in this class and is the only
            // thing in the shown code that tells the wrappers' calls apart.
            IntPtr proc = HalconAPI.PreCall(1404);
            // Overload resolution picks the slot kind: the HObject overload fills iconic input
            // slots and the HTuple overload fills control input slots. An index only has meaning
            // together with the type of the value stored.
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 2, mask);
            HalconAPI.Store(proc, 0, number);
            HalconAPI.Store(proc, 1, margin);
            // Prepares output slot 1 before the call. LoadNew reads the same index afterwards, so
            // the two indices must stay equal.
            HalconAPI.InitOCT(proc, 1);
            // err is not checked here but handed on, so the UnpinTuple steps below run whether the
            // call succeeded or not.
            int err = HalconAPI.CallProcedure(proc);
            // Each HTuple given to Store gets exactly one UnpinTuple after the call. A new tuple
            // parameter needs both a Store and an UnpinTuple.
            HalconAPI.UnpinTuple(number);
            HalconAPI.UnpinTuple(margin);
            // Builds the out object from slot 1, taking the call status and returning a new one
            // that replaces err. Because imageTMean is an out parameter, this call is what assigns
            // it on every path that returns normally.
            err = HObject.LoadNew(proc, 1, err, out imageTMean);
            // This is the last use of proc; nothing in the method touches the handle after
            // PostCall.
            HalconAPI.PostCall(proc, err);
            // GC.KeepAlive keeps image and mask reachable until this point, after CallProcedure
            // and PostCall. This stops the garbage collector from finalizing them while the
            // procedure may still be using them. Moving these lines above the call would lose that
            // guarantee.
            GC.KeepAlive(image);
            GC.KeepAlive(mask);
        }

        /// <summary>
        /// One image in and one image out. maskWidth, maskHeight and margin go to control slots 0,
        /// 1 and 2 in parameter order and are unpinned in the same order after the call.
        /// </summary>
        public static void MedianSeparate(HObject image, out HObject imageSMedian,
            HTuple maskWidth, HTuple maskHeight, HTuple margin)
        {



            IntPtr proc = HalconAPI.PreCall(1405);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.Store(proc, 2, margin);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(margin);
            err = HObject.LoadNew(proc, 1, err, out imageSMedian);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same sequence as MedianSeparate with two control values instead of three: only maskWidth
        /// and maskHeight are stored and unpinned, at control slots 0 and 1.
        /// </summary>
        public static void MedianRect(HObject image, out HObject imageMedian,
            HTuple maskWidth, HTuple maskHeight)
        {



            IntPtr proc = HalconAPI.PreCall(1406);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            err = HObject.LoadNew(proc, 1, err, out imageMedian);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Control slots 0 to 2 carry maskType, radius and margin. Because the out image sits
        /// second in the C# signature, a parameter's position in the call does not equal its slot
        /// number.
        /// </summary>
        public static void MedianImage(HObject image, out HObject imageMedian,
            HTuple maskType, HTuple radius, HTuple margin)
        {



            IntPtr proc = HalconAPI.PreCall(1407);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskType);
            HalconAPI.Store(proc, 1, radius);
            HalconAPI.Store(proc, 2, margin);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskType);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(margin);
            err = HObject.LoadNew(proc, 1, err, out imageMedian);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Stores the image at iconic slot 1 and maskType and maskSize at control slots 0 and 1.
        /// The result is loaded from iconic slot 1 as well, since input slots are set through Store
        /// and output slots through InitOCT and LoadNew.
        /// </summary>
        public static void MedianWeighted(HObject image, out HObject imageWMedian,
            HTuple maskType, HTuple maskSize)
        {



            IntPtr proc = HalconAPI.PreCall(1408);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskType);
            HalconAPI.Store(proc, 1, maskSize);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskType);
            HalconAPI.UnpinTuple(maskSize);
            err = HObject.LoadNew(proc, 1, err, out imageWMedian);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// maskWidth, maskHeight and rank fill control slots 0, 1 and 2. The slots are positional
        /// and carry no names, so reordering these Store calls would silently swap the values the
        /// procedure receives.
        /// </summary>
        public static void RankRect(HObject image, out HObject imageRank,
            HTuple maskWidth, HTuple maskHeight, HTuple rank)
        {



            IntPtr proc = HalconAPI.PreCall(1409);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.Store(proc, 2, rank);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(rank);
            err = HObject.LoadNew(proc, 1, err, out imageRank);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Second wrapper with two iconic inputs: image at iconic slot 1 and mask at slot 2. Each
        /// HObject argument gets its own GC.KeepAlive at the end.
        /// </summary>
        public static void RankImage(HObject image, HObject mask, out HObject imageRank,
            HTuple rank, HTuple margin)
        {



            IntPtr proc = HalconAPI.PreCall(1410);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 2, mask);
            HalconAPI.Store(proc, 0, rank);
            HalconAPI.Store(proc, 1, margin);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(rank);
            HalconAPI.UnpinTuple(margin);
            err = HObject.LoadNew(proc, 1, err, out imageRank);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
            GC.KeepAlive(mask);
        }

        /// <summary>
        /// maskType, radius, modePercent and margin fill control slots 0 to 3. All four are
        /// unpinned, in storing order, before the single output image is loaded.
        /// </summary>
        public static void DualRank(HObject image, out HObject imageRank,
            HTuple maskType, HTuple radius, HTuple modePercent, HTuple margin)
        {



            IntPtr proc = HalconAPI.PreCall(1411);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskType);
            HalconAPI.Store(proc, 1, radius);
            HalconAPI.Store(proc, 2, modePercent);
            HalconAPI.Store(proc, 3, margin);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskType);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(modePercent);
            HalconAPI.UnpinTuple(margin);
            err = HObject.LoadNew(proc, 1, err, out imageRank);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Two control values at slots 0 and 1, with one image in and one out. The sequence matches
        /// MedianRect and BinomialFilter apart from the PreCall argument.
        /// </summary>
        public static void MeanImage(HObject image, out HObject imageMean,
            HTuple maskWidth, HTuple maskHeight)
        {



            IntPtr proc = HalconAPI.PreCall(1412);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            err = HObject.LoadNew(proc, 1, err, out imageMean);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Works only with control values, so there is no iconic Store, no HObject load and no
        /// GC.KeepAlive. Two output slots, 0 and 1, are prepared before the call and read
        /// afterwards into size and coeffs.
        /// </summary>
        public static void InfoSmooth(HTuple filter, HTuple alpha, out HTuple size,
            out HTuple coeffs)
        {



            IntPtr proc = HalconAPI.PreCall(1413);
            HalconAPI.Store(proc, 0, filter);
            HalconAPI.Store(proc, 1, alpha);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(alpha);
            // Both outputs are loaded as HTupleType.INTEGER, unlike the point wrappers below,
            // which ask for DOUBLE. The status from the size load is the input status of the
            // coeffs load.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out size);
            err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out coeffs);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>
        /// Image plus maskWidth and maskHeight at control slots 0 and 1; the result image comes
        /// back through iconic slot 1.
        /// </summary>
        public static void BinomialFilter(HObject image, out HObject imageBinomial,
            HTuple maskWidth, HTuple maskHeight)
        {



            IntPtr proc = HalconAPI.PreCall(1414);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            err = HObject.LoadNew(proc, 1, err, out imageBinomial);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// GaussImage and GaussFilter below have the same shape: one image, the single control
        /// value size at slot 0, and one output image. In the shown code they differ only in the
        /// PreCall argument, 1415 versus 1416.
        /// </summary>
        public static void GaussImage(HObject image, out HObject imageGauss,
            HTuple size)
        {



            IntPtr proc = HalconAPI.PreCall(1415);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, size);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(size);
            err = HObject.LoadNew(proc, 1, err, out imageGauss);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Identical to GaussImage except for the PreCall argument. Since that argument is the only
        /// difference, the two methods must keep different values there.
        /// </summary>
        public static void GaussFilter(HObject image, out HObject imageGauss,
            HTuple size)
        {



            IntPtr proc = HalconAPI.PreCall(1416);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, size);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(size);
            err = HObject.LoadNew(proc, 1, err, out imageGauss);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// maskWidth, maskHeight, gap and mode go to control slots 0 to 3. mode is stored through
        /// the same HTuple overload as the numeric values, so the wrapper applies no type check or
        /// conversion of its own.
        /// </summary>
        public static void EliminateMinMax(HObject image, out HObject filteredImage,
            HTuple maskWidth, HTuple maskHeight, HTuple gap, HTuple mode)
        {



            IntPtr proc = HalconAPI.PreCall(1417);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.Store(proc, 2, gap);
            HalconAPI.Store(proc, 3, mode);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(gap);
            HalconAPI.UnpinTuple(mode);
            err = HObject.LoadNew(proc, 1, err, out filteredImage);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// imageCamera is handled exactly like image elsewhere: stored at iconic slot 1 and kept
        /// alive at the end. mode is the single control value, at slot 0.
        /// </summary>
        public static void FillInterlace(HObject imageCamera, out HObject imageFilled,
            HTuple mode)
        {



            IntPtr proc = HalconAPI.PreCall(1418);
            HalconAPI.Store(proc, 1, imageCamera);
            HalconAPI.Store(proc, 0, mode);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(mode);
            err = HObject.LoadNew(proc, 1, err, out imageFilled);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(imageCamera);
        }

        /// <summary>
        /// One image and the single control value rankIndex at control slot 0; the result object is
        /// created from iconic slot 1.
        /// </summary>
        public static void RankN(HObject image, out HObject rankImage,
            HTuple rankIndex)
        {



            IntPtr proc = HalconAPI.PreCall(1419);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, rankIndex);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(rankIndex);
            err = HObject.LoadNew(proc, 1, err, out rankImage);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Has no control inputs, so there is no UnpinTuple step between CallProcedure and LoadNew.
        /// The image at iconic slot 1 is the only input.
        /// </summary>
        public static void MeanN(HObject image, out HObject imageMean)
        {



            IntPtr proc = HalconAPI.PreCall(1420);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            err = HObject.LoadNew(proc, 1, err, out imageMean);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// EliminateSp and MeanSp below pass the same four control values, maskWidth, maskHeight,
        /// minThresh and maxThresh, at control slots 0 to 3. They differ only in the PreCall
        /// argument and the name of the out image.
        /// </summary>
        public static void EliminateSp(HObject image, out HObject imageFillSP,
            HTuple maskWidth, HTuple maskHeight, HTuple minThresh, HTuple maxThresh)
        {



            IntPtr proc = HalconAPI.PreCall(1421);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.Store(proc, 2, minThresh);
            HalconAPI.Store(proc, 3, maxThresh);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(minThresh);
            HalconAPI.UnpinTuple(maxThresh);
            err = HObject.LoadNew(proc, 1, err, out imageFillSP);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Mirrors EliminateSp step for step. The four tuples are unpinned in the order they were
        /// stored, after the call and before the image load.
        /// </summary>
        public static void MeanSp(HObject image, out HObject imageSPMean,
            HTuple maskWidth, HTuple maskHeight, HTuple minThresh, HTuple maxThresh)
        {



            IntPtr proc = HalconAPI.PreCall(1422);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskWidth);
            HalconAPI.Store(proc, 1, maskHeight);
            HalconAPI.Store(proc, 2, minThresh);
            HalconAPI.Store(proc, 3, maxThresh);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskWidth);
            HalconAPI.UnpinTuple(maskHeight);
            HalconAPI.UnpinTuple(minThresh);
            HalconAPI.UnpinTuple(maxThresh);
            err = HObject.LoadNew(proc, 1, err, out imageSPMean);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Returns coordinates rather than an image. Seven control inputs fill slots 0 to 6, and
        /// output slots 0 and 1 are read as row and column. Input and output slots can both start
        /// at 0 because Store addresses inputs while InitOCT and LoadNew address outputs.
        /// </summary>
        public static void PointsSojka(HObject image, HTuple maskSize, HTuple sigmaW,
            HTuple sigmaD, HTuple minGrad, HTuple minApparentness, HTuple minAngle,
            HTuple subpix, out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1423);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskSize);
            HalconAPI.Store(proc, 1, sigmaW);
            HalconAPI.Store(proc, 2, sigmaD);
            HalconAPI.Store(proc, 3, minGrad);
            HalconAPI.Store(proc, 4, minApparentness);
            HalconAPI.Store(proc, 5, minAngle);
            HalconAPI.Store(proc, 6, subpix);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskSize);
            HalconAPI.UnpinTuple(sigmaW);
            HalconAPI.UnpinTuple(sigmaD);
            HalconAPI.UnpinTuple(minGrad);
            HalconAPI.UnpinTuple(minApparentness);
            HalconAPI.UnpinTuple(minAngle);
            HalconAPI.UnpinTuple(subpix);
            // Both coordinates are requested as DOUBLE. The row load's status becomes the column
            // load's input status, so the value handed to PostCall has passed through the call and
            // both loads.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image in and one out, with diameter, filterType and pixelShift at control slots 0, 1
        /// and 2. All three are unpinned before the output is loaded.
        /// </summary>
        public static void DotsImage(HObject image, out HObject dotImage,
            HTuple diameter, HTuple filterType, HTuple pixelShift)
        {



            IntPtr proc = HalconAPI.PreCall(1424);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, diameter);
            HalconAPI.Store(proc, 1, filterType);
            HalconAPI.Store(proc, 2, pixelShift);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(diameter);
            HalconAPI.UnpinTuple(filterType);
            HalconAPI.UnpinTuple(pixelShift);
            err = HObject.LoadNew(proc, 1, err, out dotImage);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// LocalMinSubPix, LocalMaxSubPix and SaddlePointsSubPix share one layout. The image goes
        /// to iconic slot 1, filter, sigma and threshold to control slots 0 to 2, and row and
        /// column are read as DOUBLE from output slots 0 and 1.
        /// </summary>
        public static void LocalMinSubPix(HObject image, HTuple filter, HTuple sigma,
            HTuple threshold, out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1425);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, filter);
            HalconAPI.Store(proc, 1, sigma);
            HalconAPI.Store(proc, 2, threshold);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(threshold);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same layout as LocalMinSubPix; only the PreCall argument differs.
        /// </summary>
        public static void LocalMaxSubPix(HObject image, HTuple filter, HTuple sigma,
            HTuple threshold, out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1426);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, filter);
            HalconAPI.Store(proc, 1, sigma);
            HalconAPI.Store(proc, 2, threshold);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(threshold);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same layout again: output slot 0 becomes row and output slot 1 becomes column.
        /// </summary>
        public static void SaddlePointsSubPix(HObject image, HTuple filter, HTuple sigma,
            HTuple threshold, out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1427);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, filter);
            HalconAPI.Store(proc, 1, sigma);
            HalconAPI.Store(proc, 2, threshold);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(threshold);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Takes the same inputs as the three wrappers above but prepares six control output slots,
        /// 0 to 5, and reads them in pairs. Slots 0 and 1 go to rowMin and columnMin, 2 and 3 to
        /// rowMax and columnMax, and 4 and 5 to rowSaddle and columnSaddle.
        /// </summary>
        public static void CriticalPointsSubPix(HObject image, HTuple filter, HTuple sigma,
            HTuple threshold, out HTuple rowMin, out HTuple columnMin, out HTuple rowMax,
            out HTuple columnMax, out HTuple rowSaddle, out HTuple columnSaddle)
        {



            IntPtr proc = HalconAPI.PreCall(1428);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, filter);
            HalconAPI.Store(proc, 1, sigma);
            HalconAPI.Store(proc, 2, threshold);
            // Each slot read below is prepared here first. The six InitOCT calls and the six
            // LoadNew calls use the same indices, 0 to 5.
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filter);
            HalconAPI.UnpinTuple(sigma);
            HalconAPI.UnpinTuple(threshold);
            // Loads run in slot order with err carried from each to the next. Every out parameter
            // is assigned by its own LoadNew, which C# requires before the method can return
            // normally.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out rowMin);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out columnMin);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out rowMax);
            err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out columnMax);
            err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out rowSaddle);
            err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out columnSaddle);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// sigmaGrad, sigmaSmooth, alpha and threshold take control slots 0 to 3. The result is two
        /// DOUBLE tuples from output slots 0 and 1.
        /// </summary>
        public static void PointsHarris(HObject image, HTuple sigmaGrad, HTuple sigmaSmooth,
            HTuple alpha, HTuple threshold, out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1429);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, sigmaGrad);
            HalconAPI.Store(proc, 1, sigmaSmooth);
            HalconAPI.Store(proc, 2, alpha);
            HalconAPI.Store(proc, 3, threshold);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(sigmaGrad);
            HalconAPI.UnpinTuple(sigmaSmooth);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(threshold);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Same outputs as PointsHarris, with five control inputs at slots 0 to 4. subpix is stored
        /// and unpinned exactly like the numeric values.
        /// </summary>
        public static void PointsHarrisBinomial(HObject image, HTuple maskSizeGrad,
            HTuple maskSizeSmooth, HTuple alpha, HTuple threshold, HTuple subpix,
            out HTuple row, out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1430);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, maskSizeGrad);
            HalconAPI.Store(proc, 1, maskSizeSmooth);
            HalconAPI.Store(proc, 2, alpha);
            HalconAPI.Store(proc, 3, threshold);
            HalconAPI.Store(proc, 4, subpix);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(maskSizeGrad);
            HalconAPI.UnpinTuple(maskSizeSmooth);
            HalconAPI.UnpinTuple(alpha);
            HalconAPI.UnpinTuple(threshold);
            HalconAPI.UnpinTuple(subpix);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out row);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Five control inputs fill slots 0 to 4. Unlike the other point wrappers, row and column
        /// are loaded with the LoadNew overload that takes no HTupleType, so no DOUBLE type is
        /// requested here.
        /// </summary>
        public static void PointsLepetit(HObject image, HTuple radius, HTuple checkNeighbor,
            HTuple minCheckNeighborDiff, HTuple minScore, HTuple subpix, out HTuple row,
            out HTuple column)
        {



            IntPtr proc = HalconAPI.PreCall(1431);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, radius);
            HalconAPI.Store(proc, 1, checkNeighbor);
            HalconAPI.Store(proc, 2, minCheckNeighborDiff);
            HalconAPI.Store(proc, 3, minScore);
            HalconAPI.Store(proc, 4, subpix);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(checkNeighbor);
            HalconAPI.UnpinTuple(minCheckNeighborDiff);
            HalconAPI.UnpinTuple(minScore);
            HalconAPI.UnpinTuple(subpix);
            err = HTuple.LoadNew(proc, 0, err, out row);
            err = HTuple.LoadNew(proc, 1, err, out column);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Seven control inputs go to slots 0 to 6 and ten control outputs to slots 0 to 9. The
        /// outputs form two groups of five: junction values at slots 0 to 4 and area values at
        /// slots 5 to 9. Each group is ordered row, column, coRR, coRC, coCC.
        /// </summary>
        public static void PointsFoerstner(HObject image, HTuple sigmaGrad, HTuple sigmaInt,
            HTuple sigmaPoints, HTuple threshInhom, HTuple threshShape, HTuple smoothing,
            HTuple eliminateDoublets, out HTuple rowJunctions, out HTuple columnJunctions,
            out HTuple coRRJunctions, out HTuple coRCJunctions, out HTuple coCCJunctions,
            out HTuple rowArea, out HTuple columnArea, out HTuple coRRArea, out HTuple coRCArea,
            out HTuple coCCArea)
        {



            IntPtr proc = HalconAPI.PreCall(1432);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, sigmaGrad);
            HalconAPI.Store(proc, 1, sigmaInt);
            HalconAPI.Store(proc, 2, sigmaPoints);
            HalconAPI.Store(proc, 3, threshInhom);
            HalconAPI.Store(proc, 4, threshShape);
            HalconAPI.Store(proc, 5, smoothing);
            HalconAPI.Store(proc, 6, eliminateDoublets);
            // All ten output slots are prepared before the call. Adding or removing an InitOCT
            // here must be matched by a LoadNew with the same index below.
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            HalconAPI.InitOCT(proc, 6);
            HalconAPI.InitOCT(proc, 7);
            HalconAPI.InitOCT(proc, 8);
            HalconAPI.InitOCT(proc, 9);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(sigmaGrad);
            HalconAPI.UnpinTuple(sigmaInt);
            HalconAPI.UnpinTuple(sigmaPoints);
            HalconAPI.UnpinTuple(threshInhom);
            HalconAPI.UnpinTuple(threshShape);
            HalconAPI.UnpinTuple(smoothing);
            HalconAPI.UnpinTuple(eliminateDoublets);
            // Loads follow slot order 0 to 9, each as DOUBLE, with err passed along. They run
            // unconditionally even when the call failed, and that is what assigns all ten out
            // parameters.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out rowJunctions);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out columnJunctions);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out coRRJunctions);
            err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out coRCJunctions);
            err = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, err, out coCCJunctions);
            err = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, err, out rowArea);
            err = HTuple.LoadNew(proc, 6, HTupleType.DOUBLE, err, out columnArea);
            err = HTuple.LoadNew(proc, 7, HTupleType.DOUBLE, err, out coRRArea);
            err = HTuple.LoadNew(proc, 8, HTupleType.DOUBLE, err, out coRCArea);
            err = HTuple.LoadNew(proc, 9, HTupleType.DOUBLE, err, out coCCArea);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image in and a single DOUBLE tuple, sigma, out through control output slot 0. method
        /// and percent are the two control inputs, at slots 0 and 1.
        /// </summary>
        public static void EstimateNoise(HObject image, HTuple method, HTuple percent,
            out HTuple sigma)
        {



            IntPtr proc = HalconAPI.PreCall(1433);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, method);
            HalconAPI.Store(proc, 1, percent);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(method);
            HalconAPI.UnpinTuple(percent);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out sigma);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Iconic slots follow parameter order, constRegion at 1 and image at 2, so swapping the
        /// arguments at a call site swaps them for the procedure too. filterSize is the only
        /// control input, and distribution is the only output, read as DOUBLE.
        /// </summary>
        public static void NoiseDistributionMean(HObject constRegion, HObject image,
            HTuple filterSize, out HTuple distribution)
        {



            IntPtr proc = HalconAPI.PreCall(1434);
            HalconAPI.Store(proc, 1, constRegion);
            HalconAPI.Store(proc, 2, image);
            HalconAPI.Store(proc, 0, filterSize);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(filterSize);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distribution);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(constRegion);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// One image plus amp at control slot 0, returning a new image object from iconic slot 1.
        /// </summary>
        public static void AddNoiseWhite(HObject image, out HObject imageNoise,
            HTuple amp)
        {



            IntPtr proc = HalconAPI.PreCall(1435);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, amp);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(amp);
            err = HObject.LoadNew(proc, 1, err, out imageNoise);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// distribution is stored at control slot 0. The tuples produced by GaussDistribution,
        /// SpDistribution and NoiseDistributionMean are HTuple values, so they match this
        /// parameter's type.
        /// </summary>
        public static void AddNoiseDistribution(HObject image, out HObject imageNoise,
            HTuple distribution)
        {



            IntPtr proc = HalconAPI.PreCall(1436);
            HalconAPI.Store(proc, 1, image);
            HalconAPI.Store(proc, 0, distribution);
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(distribution);
            err = HObject.LoadNew(proc, 1, err, out imageNoise);
            HalconAPI.PostCall(proc, err);
            GC.KeepAlive(image);
        }

        /// <summary>
        /// Works only with control values: sigma goes to slot 0 and distribution comes back as
        /// DOUBLE from output slot 0. No HObject is involved, so there is no GC.KeepAlive.
        /// </summary>
        public static void GaussDistribution(HTuple sigma, out HTuple distribution)
        {



            IntPtr proc = HalconAPI.PreCall(1437);
            HalconAPI.Store(proc, 0, sigma);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(sigma);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distribution);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>
        /// Like GaussDistribution but with two inputs, percentSalt and percentPepper at control
        /// slots 0 and 1. Both are unpinned before the DOUBLE result is loaded and PostCall ends
        /// the call.
        /// </summary>
        public static void SpDistribution(HTuple percentSalt, HTuple percentPepper,
            out HTuple distribution)
        {



            IntPtr proc = HalconAPI.PreCall(1438);
            HalconAPI.Store(proc, 0, percentSalt);
            HalconAPI.Store(proc, 1, percentPepper);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(percentSalt);
            HalconAPI.UnpinTuple(percentPepper);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out distribution);
            HalconAPI.PostCall(proc, err);
        }

    }
}
