using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace HalconDotNet
{
    public partial class HImage : HObject, ISerializable, ICloneable
    {
        /// <summary> Transform a sequence of calibrated images to a common reference image. </summary>
        /// <param name="from"> Indices of the images to transform. </param>
        /// <param name="to"> Indices of the target images. </param>
        /// <param name="referenceImage"> Index of the reference image. </param>
        /// <param name="homMatrices2D">
        /// Projective transformation matrices describing the 
        /// relation of the images for the transformation.
        /// </param>
        /// <param name="estimationMethod"> Estimation algorithm to determine the radiometric response ('nonlinear', 'linear'). </param>
        /// <param name="estimateParameters"> Additional parameters for the estimation of OECF curves. </param>
        /// <param name="OECFModel"> Parametric model for estimating the OECF ('Debevec', 'Mitsunaga', 'ScharsteinSzeliski'). </param>
        /// <returns> Output image. </returns>
        public HImage AdjustMosaicImages(HTuple from, HTuple to, int referenceImage,
            HTuple homMatrices2D, string estimationMethod, HTuple estimateParameters,
            string OECFModel)
        {
            // Every method here follows the same sequence. Open a native call with PreCall, store
            // this image as input object 1, store the control parameters by index, reserve the
            // outputs with InitOCT, and run CallProcedure. Then unpin the tuples, load the outputs
            // and finish with PostCall. The indices passed to Store must match the operator's
            // parameter positions, so reordering them changes which argument the operator sees.
            IntPtr ptr = HalconAPI.PreCall(1609);
            // This image is handed over as input object 1. GC.KeepAlive(this) at the end keeps it
            // reachable until the native call and loading are done.
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, from);
            HalconAPI.Store(ptr, 1, to);
            HalconAPI.StoreI(ptr, 2, referenceImage);
            HalconAPI.Store(ptr, 3, homMatrices2D);
            HalconAPI.StoreS(ptr, 4, estimationMethod);
            HalconAPI.Store(ptr, 5, estimateParameters);
            HalconAPI.StoreS(ptr, 6, OECFModel);
            // Output object slot 1 must be reserved before CallProcedure so that LoadNew can read
            // the transformed image from it afterwards.
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            // Only HTuple arguments stored with Store are unpinned, and only after CallProcedure,
            // because the native side reads them during the call.
            HalconAPI.UnpinTuple(from);
            HalconAPI.UnpinTuple(to);
            HalconAPI.UnpinTuple(homMatrices2D);
            HalconAPI.UnpinTuple(estimateParameters);
            HImage ho_Transformed;
            // procResult is threaded through LoadNew so that PostCall receives the result of both
            // the call and the load.
            procResult = LoadNew(ptr, 1, procResult, out ho_Transformed);
            HalconAPI.PostCall(ptr, procResult);
            // Keeps this image alive until here, so its native object is not finalized while the
            // procedure still uses it.
            GC.KeepAlive(this);
            return ho_Transformed;
        }
        /// <summary> Transform a sequence of calibrated images to a common reference image. </summary>
        /// <param name="from"> Indices of the images to transform. </param>
        /// <param name="to"> Indices of the target images. </param>
        /// <param name="referenceImage"> Index of the reference image. </param>
        /// <param name="homMatrices2D">
        /// Projective transformation matrices describing the 
        /// relation of the images for the transformation.
        /// </param>
        /// <param name="estimationMethod"> Estimation algorithm to determine the radiometric response ('nonlinear', 'linear'). </param>
        /// <param name="estimateParameters"> Additional parameters for the estimation of OECF curves. </param>
        /// <param name="OECFModel"> Parametric model for estimating the OECF ('Debevec', 'Mitsunaga', 'ScharsteinSzeliski'). </param>
        /// <returns> Output image. </returns>
        public HImage AdjustMosaicImages(HTuple from, HTuple to, int referenceImage,
            HTuple homMatrices2D, string estimationMethod, string estimateParameters,
            string OECFModel)
        {
            // Same operator as the overload above. Here estimateParameters is a single string
            // stored with StoreS, so it is not unpinned afterwards.
            IntPtr ptr = HalconAPI.PreCall(1609);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, from);
            HalconAPI.Store(ptr, 1, to);
            HalconAPI.StoreI(ptr, 2, referenceImage);
            HalconAPI.Store(ptr, 3, homMatrices2D);
            HalconAPI.StoreS(ptr, 4, estimationMethod);
            HalconAPI.StoreS(ptr, 5, estimateParameters);
            HalconAPI.StoreS(ptr, 6, OECFModel);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            // estimateParameters is not in this list because it was stored as a string, not as a
            // pinned tuple.
            HalconAPI.UnpinTuple(from);
            HalconAPI.UnpinTuple(to);
            HalconAPI.UnpinTuple(homMatrices2D);
            HImage ho_Transformed;
            procResult = LoadNew(ptr, 1, procResult, out ho_Transformed);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_Transformed;
        }
        /// <summary>
        /// Builds a cube-map mosaic with six output images. The front face is the return value and
        /// the other five faces come back through the out parameters.
        /// </summary>
        public HImage GenCubeMapMosaic(out HImage rear, out HImage left, out HImage right, out HImage top, out HImage bottom,
                                       HHomMat2D[] cameraMatrices, HHomMat2D[] rotationMatrices, int cubeMapDimension,
                                       HTuple stackingOrder, string interpolation)
        {
            // The arrays of matrix objects are flattened into one tuple by ConcatArray, because
            // the procedure takes all matrices in a single control parameter.
            HData[] tmp_cameraMatrices = cameraMatrices;
            HTuple tmp_cameraMatrices_dim = HData.ConcatArray(tmp_cameraMatrices);
            HData[] tmp_rotationMatrices = rotationMatrices;
            HTuple tmp_rotationMatrices_dim = HData.ConcatArray(tmp_rotationMatrices);

            IntPtr proc = HalconAPI.PreCall(1610);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_cameraMatrices_dim);
            HalconAPI.Store(proc, 1, tmp_rotationMatrices_dim);
            HalconAPI.StoreI(proc, 2, cubeMapDimension);
            HalconAPI.Store(proc, 3, stackingOrder);
            HalconAPI.StoreS(proc, 4, interpolation);

            // One output object slot is reserved for each of the six faces, numbered 1 through 6
            // in the same order they are loaded below.
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            HalconAPI.InitOCT(proc, 6);
            int procResult = HalconAPI.CallProcedure(proc);

            // stackingOrder is unpinned as well because this overload stores it as a tuple.
            HalconAPI.UnpinTuple(tmp_cameraMatrices_dim);
            HalconAPI.UnpinTuple(tmp_rotationMatrices_dim);
            HalconAPI.UnpinTuple(stackingOrder);

            HImage mosaic;
            // The load order must match the slot numbers: 1 is the returned mosaic, then 2 to 6
            // fill rear, left, right, top and bottom. Each load receives the previous procResult.
            procResult = LoadNew(proc, 1, procResult, out mosaic);
            procResult = LoadNew(proc, 2, procResult, out rear);
            procResult = LoadNew(proc, 3, procResult, out left);
            procResult = LoadNew(proc, 4, procResult, out right);
            procResult = LoadNew(proc, 5, procResult, out top);
            procResult = LoadNew(proc, 6, procResult, out bottom);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return mosaic;
        }
        /// <summary>
        /// String overload for stackingOrder. It is stored with StoreS, so only the two
        /// concatenated matrix tuples are unpinned.
        /// </summary>
        public HImage GenCubeMapMosaic(out HImage rear, out HImage left, out HImage right, out HImage top, out HImage bottom,
                                       HHomMat2D[] cameraMatrices, HHomMat2D[] rotationMatrices, int cubeMapDimension,
                                       string stackingOrder, string interpolation)
        {
            HData[] tmp_cameraMatrices = cameraMatrices;
            HTuple tmp_cameraMatrices_dim = HData.ConcatArray(tmp_cameraMatrices);
            HData[] tmp_rotationMatrices = rotationMatrices;
            HTuple tmp_rotationMatrices_dim = HData.ConcatArray(tmp_rotationMatrices);

            IntPtr proc = HalconAPI.PreCall(1610);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_cameraMatrices_dim);
            HalconAPI.Store(proc, 1, tmp_rotationMatrices_dim);
            HalconAPI.StoreI(proc, 2, cubeMapDimension);
            HalconAPI.StoreS(proc, 3, stackingOrder);
            HalconAPI.StoreS(proc, 4, interpolation);

            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            HalconAPI.InitOCT(proc, 4);
            HalconAPI.InitOCT(proc, 5);
            HalconAPI.InitOCT(proc, 6);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(tmp_cameraMatrices_dim);
            HalconAPI.UnpinTuple(tmp_rotationMatrices_dim);

            HImage mosaic;
            procResult = LoadNew(proc, 1, procResult, out mosaic);
            procResult = LoadNew(proc, 2, procResult, out rear);
            procResult = LoadNew(proc, 3, procResult, out left);
            procResult = LoadNew(proc, 4, procResult, out right);
            procResult = LoadNew(proc, 5, procResult, out top);
            procResult = LoadNew(proc, 6, procResult, out bottom);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return mosaic;
        }
        /// <summary>
        /// Tuple overload. Every latitude, longitude, step, stacking and interpolation argument is
        /// a tuple and is unpinned after the call.
        /// </summary>
        public HImage GenSphericalMosaic(HHomMat2D[] cameraMatrices, HHomMat2D[] rotationMatrices,
                                         HTuple latMin, HTuple latMax, HTuple longMin, HTuple longMax,
                                         HTuple latLongStep, HTuple stackingOrder, HTuple interpolation)
        {
            HData[] tmp_cameraMatrices = cameraMatrices;
            HTuple tmp_cameraMatrices_dim = HData.ConcatArray(tmp_cameraMatrices);
            HData[] tmp_rotationMatrices = rotationMatrices;
            HTuple tmp_rotationMatrices_dim = HData.ConcatArray(tmp_rotationMatrices);

            IntPtr proc = HalconAPI.PreCall(1611);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_cameraMatrices_dim);
            HalconAPI.Store(proc, 1, tmp_rotationMatrices_dim);
            HalconAPI.Store(proc, 2, latMin);
            HalconAPI.Store(proc, 3, latMax);
            HalconAPI.Store(proc, 4, longMin);
            HalconAPI.Store(proc, 5, longMax);
            HalconAPI.Store(proc, 6, latLongStep);
            HalconAPI.Store(proc, 7, stackingOrder);
            HalconAPI.Store(proc, 8, interpolation);

            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);

            // All nine tuple inputs, including the two built by ConcatArray, are unpinned only
            // after CallProcedure has returned.
            HalconAPI.UnpinTuple(tmp_cameraMatrices_dim);
            HalconAPI.UnpinTuple(tmp_rotationMatrices_dim);
            HalconAPI.UnpinTuple(latMin);
            HalconAPI.UnpinTuple(latMax);
            HalconAPI.UnpinTuple(longMin);
            HalconAPI.UnpinTuple(longMax);
            HalconAPI.UnpinTuple(latLongStep);
            HalconAPI.UnpinTuple(stackingOrder);
            HalconAPI.UnpinTuple(interpolation);

            HImage mosaic;
            procResult = LoadNew(proc, 1, procResult, out mosaic);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return mosaic;
        }
        /// <summary>
        /// Scalar overload. The doubles and strings are stored by value, so only the two
        /// concatenated matrix tuples need unpinning.
        /// </summary>
        public HImage GenSphericalMosaic(HHomMat2D[] cameraMatrices, HHomMat2D[] rotationMatrices,
                                         double latMin, double latMax, double longMin, double longMax,
                                         double latLongStep, string stackingOrder, string interpolation)
        {
            HData[] tmp_cameraMatrices = cameraMatrices;
            HTuple tmp_cameraMatrices_dim = HData.ConcatArray(tmp_cameraMatrices);
            HData[] tmp_rotationMatrices = rotationMatrices;
            HTuple tmp_rotationMatrices_dim = HData.ConcatArray(tmp_rotationMatrices);

            IntPtr proc = HalconAPI.PreCall(1611);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_cameraMatrices_dim);
            HalconAPI.Store(proc, 1, tmp_rotationMatrices_dim);
            HalconAPI.StoreD(proc, 2, latMin);
            HalconAPI.StoreD(proc, 3, latMax);
            HalconAPI.StoreD(proc, 4, longMin);
            HalconAPI.StoreD(proc, 5, longMax);
            HalconAPI.StoreD(proc, 6, latLongStep);
            HalconAPI.StoreS(proc, 7, stackingOrder);
            HalconAPI.StoreS(proc, 8, interpolation);

            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(tmp_cameraMatrices_dim);
            HalconAPI.UnpinTuple(tmp_rotationMatrices_dim);

            HImage mosaic;
            procResult = LoadNew(proc, 1, procResult, out mosaic);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return mosaic;
        }
        /// <summary>
        /// Returns the mosaic image and, through transMat2D, a single transformation matrix read
        /// from control output 0.
        /// </summary>
        public HImage GenBundleAdjustedMosaic(HHomMat2D[] homMatrices2D, HTuple stackingOrder, string transformDomain, out HHomMat2D transMat2D)
        {
            HData[] tmp_homMatrices2D = homMatrices2D;
            HTuple tmp_homMatrices2D_dim = HData.ConcatArray(tmp_homMatrices2D);

            IntPtr proc = HalconAPI.PreCall(1612);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_homMatrices2D_dim);
            HalconAPI.Store(proc, 1, stackingOrder);
            HalconAPI.StoreS(proc, 2, transformDomain);

            // Both an image output (object slot 1) and a control output (slot 0) are reserved,
            // since this procedure returns one of each.
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(tmp_homMatrices2D_dim);
            HalconAPI.UnpinTuple(stackingOrder);

            HImage compBIm;
            procResult = LoadNew(proc, 1, procResult, out compBIm);
            // The matrix is loaded from control slot 0, separately from the image in object slot
            // 1, and receives the procResult from the image load.
            procResult = HHomMat2D.LoadNew(proc, 0, procResult, out transMat2D);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return compBIm;
        }
        /// <summary>
        /// String overload for stackingOrder. It is not pinned, so only the flattened matrix tuple
        /// is unpinned.
        /// </summary>
        public HImage GenBundleAdjustedMosaic(HHomMat2D[] homMatrices2D, string stackingOrder, string transformDomain, out HHomMat2D transMat2D)
        {
            HData[] tmp_homMatrices2D = homMatrices2D;
            HTuple tmp_homMatrices2D_dim = HData.ConcatArray(tmp_homMatrices2D);

            IntPtr proc = HalconAPI.PreCall(1612);
            Store(proc, 1);
            HalconAPI.Store(proc, 0, tmp_homMatrices2D_dim);
            HalconAPI.StoreS(proc, 1, stackingOrder);
            HalconAPI.StoreS(proc, 2, transformDomain);

            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(tmp_homMatrices2D_dim);

            HImage compBIm;
            procResult = LoadNew(proc, 1, procResult, out compBIm);
            procResult = HHomMat2D.LoadNew(proc, 0, procResult, out transMat2D);

            HalconAPI.PostCall(proc, procResult);
            GC.KeepAlive(this);
            return compBIm;
        }
        /// <summary>
        /// startImage, mappingSource and mappingDest choose how the input images are chained into
        /// the mosaic. homMatrices2D is flattened into one tuple for parameter 3.
        /// </summary>
        public HImage GenProjectiveMosaic(int startImage, HTuple mappingSource, HTuple mappingDest,
                                          HHomMat2D[] homMatrices2D, HTuple stackingOrder, string transformDomain, out HHomMat2D[] mosaicMatrices2D)
        {
            HData[] tmp_homMatrices2D = homMatrices2D;
            HTuple tmp_homMatrices2D_dim = HData.ConcatArray(tmp_homMatrices2D);

            IntPtr proc = HalconAPI.PreCall(1613);
            Store(proc, 1);
            HalconAPI.StoreI(proc, 0, startImage);
            HalconAPI.Store(proc, 1, mappingSource);
            HalconAPI.Store(proc, 2, mappingDest);
            HalconAPI.Store(proc, 3, tmp_homMatrices2D_dim);
            HalconAPI.Store(proc, 4, stackingOrder);
            HalconAPI.StoreS(proc, 5, transformDomain);

            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(mappingSource);
            HalconAPI.UnpinTuple(mappingDest);
            HalconAPI.UnpinTuple(tmp_homMatrices2D_dim);
            HalconAPI.UnpinTuple(stackingOrder);

            HImage mosaicImage;
            HTuple tmp_mosaicMatrices2D;
            procResult = LoadNew(proc, 1, procResult, out mosaicImage);
            // The mosaic matrices come back as one flat tuple and are split into HHomMat2D objects
            // only after PostCall.
            procResult = HTuple.LoadNew(proc, 0, procResult, out tmp_mosaicMatrices2D);

            HalconAPI.PostCall(proc, procResult);
            // SplitArray reverses ConcatArray: the flat tuple is cut back into one matrix object
            // per image.
            mosaicMatrices2D = HHomMat2D.SplitArray(tmp_mosaicMatrices2D);
            GC.KeepAlive(this);
            return mosaicImage;
        }
        /// <summary>
        /// Same as the overload above, but with stackingOrder as a string. Only mappingSource,
        /// mappingDest and the flattened matrices are unpinned.
        /// </summary>
        public HImage GenProjectiveMosaic(int startImage, HTuple mappingSource, HTuple mappingDest,
                                          HHomMat2D[] homMatrices2D, string stackingOrder, string transformDomain, out HHomMat2D[] mosaicMatrices2D)
        {
            HData[] tmp_homMatrices2D = homMatrices2D;
            HTuple tmp_homMatrices2D_dim = HData.ConcatArray(tmp_homMatrices2D);

            IntPtr proc = HalconAPI.PreCall(1613);
            Store(proc, 1);
            HalconAPI.StoreI(proc, 0, startImage);
            HalconAPI.Store(proc, 1, mappingSource);
            HalconAPI.Store(proc, 2, mappingDest);
            HalconAPI.Store(proc, 3, tmp_homMatrices2D_dim);
            HalconAPI.StoreS(proc, 4, stackingOrder);
            HalconAPI.StoreS(proc, 5, transformDomain);

            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);

            HalconAPI.UnpinTuple(mappingSource);
            HalconAPI.UnpinTuple(mappingDest);
            HalconAPI.UnpinTuple(tmp_homMatrices2D_dim);

            HImage mosaicImage;
            HTuple tmp_mosaicMatrices2D;
            procResult = LoadNew(proc, 1, procResult, out mosaicImage);
            procResult = HTuple.LoadNew(proc, 0, procResult, out tmp_mosaicMatrices2D);

            HalconAPI.PostCall(proc, procResult);
            mosaicMatrices2D = HHomMat2D.SplitArray(tmp_mosaicMatrices2D);
            GC.KeepAlive(this);
            return mosaicImage;
        }
        /// <summary> Apply a projective transformation to an image with a specified image size. </summary>
        /// <param name="homMat2D"> Projective transformation matrix. </param>
        /// <param name="interpolation"> Type of interpolation ('constant' or 'nearest_neighbor'). </param>
        /// <param name="width"> Domain width of the transformed image. </param>
        /// <param name="height"> Domain height of the transformed image. </param>
        /// <param name="transformDomain"> Indicates whether only the image domain or the image and the domain are transformed. </param>
        /// <returns> Output image. </returns>
        public HImage ProjectiveTransImageSize(HHomMat2D homMat2D,
            string interpolation, int width, int height, string transformDomain)
        {
            // The output size is fixed by width and height instead of being derived from the
            // transformed domain.
            IntPtr ptr = HalconAPI.PreCall(1614);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, homMat2D);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.StoreI(ptr, 2, width);
            HalconAPI.StoreI(ptr, 3, height);
            HalconAPI.StoreS(ptr, 4, transformDomain);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            // homMat2D is stored as a tuple in parameter 0 and therefore must be unpinned after
            // the call.
            HalconAPI.UnpinTuple(homMat2D);
            HImage ho_ImageTrans;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageTrans;
        }
        /// <returns> Output image. </returns>
        public HImage ProjectiveTransImage(HHomMat2D homMat2D,
            string interpolation, string adaptImageSize, string transformDomain)
        {
            // adaptImageSize is passed as a string flag. Unlike ProjectiveTransImageSize, no
            // explicit width or height is given.
            IntPtr ptr = HalconAPI.PreCall(1615);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, homMat2D);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.StoreS(ptr, 2, adaptImageSize);
            HalconAPI.StoreS(ptr, 3, transformDomain);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(homMat2D);
            HImage ho_ImageTrans;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageTrans;
        }
        /// <summary> Apply an affine transformation to an image with a specified image size. </summary>
        /// <param name="homMat2D"> Affine transformation matrix. </param>
        /// <param name="interpolation"> Type of interpolation ('constant', 'bicubic', 'bilinear' or 'none'). </param>
        /// <param name="width"> Horizontal size of the output image. </param>
        /// <param name="height"> Vertical size of the output image. </param>
        /// <returns> Output (transformed) image. </returns>
        public HImage AffineTransImageSize(HHomMat2D homMat2D,
            string interpolation, int width, int height)
        {
            // Affine counterpart of ProjectiveTransImageSize. width and height set the output size
            // directly.
            IntPtr ptr = HalconAPI.PreCall(1616);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, homMat2D);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.StoreI(ptr, 2, width);
            HalconAPI.StoreI(ptr, 3, height);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(homMat2D);
            HImage ho_ImageAffineTrans;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageAffineTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageAffineTrans;
        }
        /// <returns> Output (transformed) image. </returns>
        public HImage AffineTransImage(HHomMat2D homMat2D,
            string interpolation, string adaptImageSize)
        {
            // The output size is controlled by the adaptImageSize flag rather than by explicit
            // dimensions.
            IntPtr ptr = HalconAPI.PreCall(1617);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, homMat2D);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.StoreS(ptr, 2, adaptImageSize);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(homMat2D);
            HImage ho_ImageAffineTrans;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageAffineTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageAffineTrans;
        }
        /// <summary> Zoom an image by a specified factor. </summary>
        /// <param name="scaleWidth"> Scaling factor to scale the width. </param>
        /// <param name="scaleHeight"> Scaling factor to scale the height. </param>
        /// <param name="interpolation"> Type of interpolation ('constant' or default). </param>
        /// <returns> Zoomed image. </returns>
        public HImage ZoomImageFactor(double scaleWidth, double scaleHeight,
            string interpolation)
        {
            // The scale factors are passed as doubles. For example, 0.5 and 0.5 request an output
            // of half the width and half the height.
            IntPtr ptr = HalconAPI.PreCall(1618);
            Store(ptr, 1);
            HalconAPI.StoreD(ptr, 0, scaleWidth);
            HalconAPI.StoreD(ptr, 1, scaleHeight);
            HalconAPI.StoreS(ptr, 2, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage ho_ImageZoom;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageZoom);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageZoom;
        }
        /// <summary> Scale an image to a specified image size. </summary>
        /// <param name="width"> Width of the output image. </param>
        /// <param name="height"> Height of the output image. </param>
        /// <param name="interpolation"> Type of interpolation ('constant' or default). </param>
        /// <returns> Scaled image. </returns>
        public HImage ZoomImageSize(int width, int height, string interpolation)
        {
            // Unlike ZoomImageFactor, the target size is given in pixels. No tuples are stored, so
            // nothing needs unpinning.
            IntPtr ptr = HalconAPI.PreCall(1619);
            Store(ptr, 1);
            HalconAPI.StoreI(ptr, 0, width);
            HalconAPI.StoreI(ptr, 1, height);
            HalconAPI.StoreS(ptr, 2, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage ho_ImageResult;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageResult);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageResult;
        }
        /// <summary> Mirror an image along a specified axis. </summary>
        /// <param name="mode"> Definition of the mirror axis ('row', 'column', or 'row-column'). </param>
        /// <returns> Mirrored image. </returns>
        public HImage MirrorImage(string mode)
        {
            // The single string mode selects the mirror axis. There are no tuple inputs.
            IntPtr ptr = HalconAPI.PreCall(1620);
            Store(ptr, 1);
            HalconAPI.StoreS(ptr, 0, mode);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage mirroredImage;
            procResult = LoadNew(ptr, 1, procResult, out mirroredImage);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return mirroredImage;
        }
        /// <summary> Rotate an image by a specified angle. </summary>
        /// <param name="phi"> Angle by which the image will be rotated (angle in radians). </param>
        /// <param name="interpolation"> Type of interpolation ('constant' or default). </param>
        /// <returns> Rotated image. </returns>
        public HImage RotateImage(HTuple phi,
            string interpolation)
        {
            // phi is in radians and passed as a tuple, so it is unpinned after the call. For
            // example, a quarter turn is about 1.5708.
            IntPtr ptr = HalconAPI.PreCall(1621);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, phi);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(phi);
            HImage ho_ImageRotate;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageRotate);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageRotate;
        }
        /// <param name="interpolation"> Type of interpolation ('constant' or default). </param>
        public HImage RotateImage(double phi,
            string interpolation)
        {
            // Scalar overload. phi is stored with StoreD, so there is no tuple to unpin.
            IntPtr ptr = HalconAPI.PreCall(1621);
            Store(ptr, 1);
            HalconAPI.StoreD(ptr, 0, phi);
            HalconAPI.StoreS(ptr, 1, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage ho_ImageRotate;
            procResult = LoadNew(ptr, 1, procResult, out ho_ImageRotate);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return ho_ImageRotate;
        }
        /// <summary> Transform image from polar to cartesian coordinates. </summary>
        /// <param name="row"> Row coordinate of the center of the polar transformation. </param>
        /// <param name="column"> Column coordinate of the center of the polar transformation. </param>
        /// <param name="angleStart"> Start angle for the transformation (in rad). </param>
        /// <param name="angleEnd"> End angle for the transformation (in rad). </param>
        /// <param name="radiusStart"> Start radius for the transformation (in pixels). </param>
        /// <param name="radiusEnd"> End radius for the transformation (in pixels). </param>
        /// <param name="width"> Domain width of the transformed image. </param>
        /// <param name="height"> Domain height of the transformed image. </param>
        /// <param name="interpolation"> Type of interpolation ('constant' or 'bilinear'). </param>
        /// <returns> Transformed image. </returns>
        public HImage PolarTransImageInv(
            HTuple row, HTuple column, double angleStart, double angleEnd,
            HTuple radiusStart, HTuple radiusEnd, int width, int height,
            string interpolation)
        {
            // The angles are always doubles. The center and radii may be tuples, and only those
            // four tuples are unpinned.
            IntPtr ptr = HalconAPI.PreCall(1622);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, row);
            HalconAPI.Store(ptr, 1, column);
            HalconAPI.StoreD(ptr, 2, angleStart);
            HalconAPI.StoreD(ptr, 3, angleEnd);
            HalconAPI.Store(ptr, 4, radiusStart);
            HalconAPI.Store(ptr, 5, radiusEnd);
            HalconAPI.StoreI(ptr, 6, width);
            HalconAPI.StoreI(ptr, 7, height);
            HalconAPI.StoreS(ptr, 8, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(radiusStart);
            HalconAPI.UnpinTuple(radiusEnd);
            HImage imageTrans;
            procResult = LoadNew(ptr, 1, procResult, out imageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return imageTrans;
        }
        /// <returns> Transformed image. </returns>
        public HImage PolarTransImageInv(
            double row, double column, double angleStart, double angleEnd,
            double radiusStart, double radiusEnd, int width, int height,
            string interpolation)
        {
            // All-scalar overload. The parameter order matches the tuple overload, so the same
            // indices 0 to 8 are used.
            IntPtr ptr = HalconAPI.PreCall(1622);
            Store(ptr, 1);
            HalconAPI.StoreD(ptr, 0, row);
            HalconAPI.StoreD(ptr, 1, column);
            HalconAPI.StoreD(ptr, 2, angleStart);
            HalconAPI.StoreD(ptr, 3, angleEnd);
            HalconAPI.StoreD(ptr, 4, radiusStart);
            HalconAPI.StoreD(ptr, 5, radiusEnd);
            HalconAPI.StoreI(ptr, 6, width);
            HalconAPI.StoreI(ptr, 7, height);
            HalconAPI.StoreS(ptr, 8, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage imageTrans;
            procResult = LoadNew(ptr, 1, procResult, out imageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return imageTrans;
        }
        /// <summary> Transform annuli or circle sectors to a rectangular image with the size (WidthxHeight). </summary>
        /// <param name="row"> Row coordinate of the center of the polar transformation. </param>
        /// <param name="column"> Column coordinate of the center of the polar transformation. </param>
        /// <param name="angleStart"> Start angle for the transformation (in rad). </param>
        /// <param name="angleEnd"> End angle for the transformation (in rad). </param>
        /// <param name="radiusStart"> Start radius for the transformation (in pixels). </param>
        /// <param name="radiusEnd"> End radius for the transformation(in pixels). </param>
        /// <param name="width"> Domain width of the transformed image. </param>
        /// <param name="height"> Domain height of the transformed image. </param>
        /// <param name="interpolation"> type of interpolation ('constant' or 'bilinear'). </param>
        /// <returns> Transformed image. </returns>
        public HImage PolarTransImageExt(
            HTuple row, HTuple column, double angleStart, double angleEnd,
            HTuple radiusStart, HTuple radiusEnd, int width, int height,
            string interpolation)
        {
            // Same parameter layout as PolarTransImageInv. The result has width by height pixels.
            IntPtr ptr = HalconAPI.PreCall(1623);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 0, row);
            HalconAPI.Store(ptr, 1, column);
            HalconAPI.StoreD(ptr, 2, angleStart);
            HalconAPI.StoreD(ptr, 3, angleEnd);
            HalconAPI.Store(ptr, 4, radiusStart);
            HalconAPI.Store(ptr, 5, radiusEnd);
            HalconAPI.StoreI(ptr, 6, width);
            HalconAPI.StoreI(ptr, 7, height);
            HalconAPI.StoreS(ptr, 8, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(radiusStart);
            HalconAPI.UnpinTuple(radiusEnd);
            HImage imageTrans;
            procResult = LoadNew(ptr, 1, procResult, out imageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return imageTrans;
        }
        /// <returns> Transformed image. </returns>
        public HImage PolarTransImageExt(
            double row, double column, double angleStart, double angleEnd,
            double radiusStart, double radiusEnd, int width, int height,
            string interpolation)
        {
            // Scalar overload. Nothing is pinned, so there is nothing to unpin.
            IntPtr ptr = HalconAPI.PreCall(1623);
            Store(ptr, 1);
            HalconAPI.StoreD(ptr, 0, row);
            HalconAPI.StoreD(ptr, 1, column);
            HalconAPI.StoreD(ptr, 2, angleStart);
            HalconAPI.StoreD(ptr, 3, angleEnd);
            HalconAPI.StoreD(ptr, 4, radiusStart);
            HalconAPI.StoreD(ptr, 5, radiusEnd);
            HalconAPI.StoreI(ptr, 6, width);
            HalconAPI.StoreI(ptr, 7, height);
            HalconAPI.StoreS(ptr, 8, interpolation);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage imageTrans;
            procResult = LoadNew(ptr, 1, procResult, out imageTrans);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return imageTrans;
        }
        /// <summary> Rectangular WidthxHeight image transformation from the polar coordinate system into the cartesian coordinate system. </summary>
        /// <param name="row"> Row coordinate of pole. </param>
        /// <param name="column"> Column coordinate of pole. </param>
        /// <param name="width"> Width of the origin image (number of pixels in the r direction). </param>
        /// <param name="height"> Height of the origin image (number of pixels in the phi direction). </param>
        /// <returns> Transformed image. </returns>
        public HImage PolarTransImage(int row, int column,
            int width, int height)
        {
            // The pole row and column are integers here, unlike the double or tuple centers of the
            // Ext and Inv variants.
            IntPtr ptr = HalconAPI.PreCall(1624);
            Store(ptr, 1);
            HalconAPI.StoreI(ptr, 0, row);
            HalconAPI.StoreI(ptr, 1, column);
            HalconAPI.StoreI(ptr, 2, width);
            HalconAPI.StoreI(ptr, 3, height);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            HImage imagePolar;
            procResult = LoadNew(ptr, 1, procResult, out imagePolar);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return imagePolar;
        }
        /// <summary> Compute the parameters of a mapping from two given vector fields. </summary>
        /// <returns> Projective transformation matrix describing the grid transform. </returns>
        public HHomMat2D VectorFieldToHomMat2d()
        {
            // This procedure takes only the image as input and returns a matrix through control
            // output 0, not an image.
            IntPtr ptr = HalconAPI.PreCall(1625);
            Store(ptr, 1);
            HalconAPI.InitOCT(ptr, 0);
            int procResult = HalconAPI.CallProcedure(ptr);
            HHomMat2D homMat2D;
            procResult = HHomMat2D.LoadNew(ptr, 0, procResult, out homMat2D);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return homMat2D;
        }
        /// <summary> Deserialize a serialized image. </summary>
        /// <param name="serializedItemHandle"> Handle of the serialized item. </param>
        public void DeserializeImage(HSerializedItem serializedItemHandle)
        {
            // The handle currently held by this object is released first, because Load then writes
            // the deserialized image into this same instance.
            Dispose();
            IntPtr ptr = HalconAPI.PreCall(1644);
            HalconAPI.Store(ptr, 0, serializedItemHandle);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            // The result is loaded into this object instead of a new HImage, so the method returns
            // nothing.
            procResult = this.Load(ptr, 1, procResult);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            // Keeps the serialized item alive until the native call has finished reading it.
            GC.KeepAlive(serializedItemHandle);
        }
        /// <summary> Serialize an image. </summary>
        /// <returns> Serialized item handle. </returns>
        public HSerializedItem SerializeImage()
        {
            // The image is stored as input object 1. The serialized item handle comes back through
            // control output 0.
            IntPtr ptr = HalconAPI.PreCall(1645);
            Store(ptr, 1);
            HalconAPI.InitOCT(ptr, 0);
            int procResult = HalconAPI.CallProcedure(ptr);
            HSerializedItem serializedItemHandle;
            procResult = HSerializedItem.LoadNew(ptr, 0, procResult, out serializedItemHandle);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            return serializedItemHandle;
        }
        /// <summary> Write an image to a file. </summary>
        /// <param name="format"> Type of the output file ('bmp', 'tiff', 'gif', 'png', 'jpeg', 'jp2', 'pcx', 'ras', 'xwd', 'ppm', 'pgm', 'pbm', 'xpm', or 'best'). </param>
        /// <param name="fillColor"> Translucency color for transparent image formats (e.g. 'png'). </param>
        /// <param name="fileName"> Name of the file to be written. </param>
        public void WriteImage(string format, HTuple fillColor, HTuple fileName)
        {
            // No InitOCT is needed because this procedure produces no outputs. Only the result
            // code goes to PostCall.
            IntPtr ptr = HalconAPI.PreCall(1649);
            Store(ptr, 1);
            HalconAPI.StoreS(ptr, 0, format);
            HalconAPI.Store(ptr, 1, fillColor);
            HalconAPI.Store(ptr, 2, fileName);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.UnpinTuple(fillColor);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
        }
        public void WriteImage(string format, int fillColor, string fileName)
        {
            // Scalar overload. fillColor is stored as an integer and fileName as a string, so
            // nothing is unpinned.
            IntPtr ptr = HalconAPI.PreCall(1649);
            Store(ptr, 1);
            HalconAPI.StoreS(ptr, 0, format);
            HalconAPI.StoreI(ptr, 1, fillColor);
            HalconAPI.StoreS(ptr, 2, fileName);
            int procResult = HalconAPI.CallProcedure(ptr);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
        }
        /// <summary> Read an image from a file and skip a header. </summary>
        /// <param name="headerSize"> Number of bytes in the header. </param>
        /// <param name="sourceWidth"> Width of the complete image. </param>
        /// <param name="sourceHeight"> Height of the complete image. </param>
        /// <param name="startRow"> First row in the complete image of the rectangle to be read. </param>
        /// <param name="startColumn"> First column in the complete image of the rectangle to be read. </param>
        /// <param name="destWidth"> Width of the image to be read. </param>
        /// <param name="destHeight"> Height of the image to be read. </param>
        /// <param name="pixelType"> Type of the returned image ('byte', 'int1', 'int2', 'uint2', 'int4', 'int8', 'real', 'complex', or 'direction'). </param>
        /// <param name="bitOrder"> Bit order ('little_endian' or 'big_endian'). </param>
        /// <param name="byteOrder"> Byte order ('little_endian' or 'big_endian'). </param>
        /// <param name="pad"> Scan line padding ('none', 'byte', 'short', 'int4', 'int8', or integer). </param>
        /// <param name="index"> Index for the train of images. </param>
        /// <param name="fileName"> Name of the image file to be read. </param>
        public void ReadSequence(int headerSize, int sourceWidth,
                                 int sourceHeight, int startRow,
                                 int startColumn, int destWidth,
                                 int destHeight, string pixelType,
                                 string bitOrder, string byteOrder,
                                 string pad, int index, string fileName)
        {
            // The current image is released before this object is overwritten with the image read
            // from file.
            Dispose();
            IntPtr ptr = HalconAPI.PreCall(1650);
            // The thirteen control parameters are stored in the procedure's order from 0 to 12. A
            // shifted index would swap dimensions or byte-order settings.
            HalconAPI.StoreI(ptr, 0, headerSize);
            HalconAPI.StoreI(ptr, 1, sourceWidth);
            HalconAPI.StoreI(ptr, 2, sourceHeight);
            HalconAPI.StoreI(ptr, 3, startRow);
            HalconAPI.StoreI(ptr, 4, startColumn);
            HalconAPI.StoreI(ptr, 5, destWidth);
            HalconAPI.StoreI(ptr, 6, destHeight);
            HalconAPI.StoreS(ptr, 7, pixelType);
            HalconAPI.StoreS(ptr, 8, bitOrder);
            HalconAPI.StoreS(ptr, 9, byteOrder);
            HalconAPI.StoreS(ptr, 10, pad);
            HalconAPI.StoreI(ptr, 11, index);
            HalconAPI.StoreS(ptr, 12, fileName);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            procResult = this.Load(ptr, 1, procResult);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
        }
        /// <summary> Read an image. </summary>
        /// <param name="fileName"> Name of the image file to be read. </param>
        public void ReadImage(HTuple fileName)
        {
            // This object is released first because Load replaces its contents with the image that
            // is read.
            Dispose();
            IntPtr ptr = HalconAPI.PreCall(1652);
            HalconAPI.Store(ptr, 0, fileName);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            // fileName is unpinned before Load. Only the call itself needs the pinned tuple.
            HalconAPI.UnpinTuple(fileName);
            procResult = this.Load(ptr, 1, procResult);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
        }
        public void ReadImage(string fileName)
        {
            // String overload. fileName is stored with StoreS, so there is no unpin step.
            Dispose();
            IntPtr ptr = HalconAPI.PreCall(1652);
            HalconAPI.StoreS(ptr, 0, fileName);
            HalconAPI.InitOCT(ptr, 1);
            int procResult = HalconAPI.CallProcedure(ptr);
            procResult = this.Load(ptr, 1, procResult);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
        }
        /// <summary> Obtain the gray values of an image along a contour. </summary>
        /// <param name="contour"> Contour along which the gray values are obtained. </param>
        /// <param name="interpolation"> Interpolation method. </param>
        /// <returns> List of the gray values. </returns>
        public HTuple GetGrayvalContourXld(HXLDCont contour,
            string interpolation)
        {
            // This image is input object 1 and the contour is input object 2, while interpolation
            // is control input 0. Object and control indices are numbered separately.
            IntPtr ptr = HalconAPI.PreCall(1662);
            Store(ptr, 1);
            HalconAPI.Store(ptr, 2, contour);
            HalconAPI.StoreS(ptr, 0, interpolation);
            HalconAPI.InitOCT(ptr, 0);
            int procResult = HalconAPI.CallProcedure(ptr);
            HTuple grayValues;
            procResult = HTuple.LoadNew(ptr, 0, procResult, out grayValues);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            // The contour is kept alive as well because it was passed to native code as an input
            // object.
            GC.KeepAlive(contour);
            return grayValues;
        }
        /// <summary> Compute the best fitting first order surface through the gray values of an image. </summary>
        /// <param name="regions"> Domain over which the surface is calculated. </param>
        /// <param name="algorithm"> Surface fitting algorithm to be used. ('regression', 'huber', 'tukey') </param>
        /// <param name="iterations"> Number of iterations of robust surface fitting. </param>
        /// <param name="clippingFactor"> Clipping factor for the Huber/Tukey algorithm. </param>
        /// <param name="beta"> Linear row coefficients of the surface. </param>
        /// <param name="gamma"> Linear column coefficients of the surface. </param>
        /// <returns> Constant coefficients. </returns>
        public HTuple FitSurfaceFirstOrder(
            HRegion regions, string algorithm, int iterations,
            double clippingFactor, out HTuple beta, out HTuple gamma)
        {
            // Here the regions are input object 1 and this image is input object 2. This is the
            // reverse of most methods, so Store(ptr, 2) must not be changed to 1.
            IntPtr ptr = HalconAPI.PreCall(1737);
            Store(ptr, 2);
            HalconAPI.Store(ptr, 1, regions);
            HalconAPI.StoreS(ptr, 0, algorithm);
            HalconAPI.StoreI(ptr, 1, iterations);
            HalconAPI.StoreD(ptr, 2, clippingFactor);
            HalconAPI.InitOCT(ptr, 0);
            HalconAPI.InitOCT(ptr, 1);
            HalconAPI.InitOCT(ptr, 2);
            int procResult = HalconAPI.CallProcedure(ptr);
            HTuple grayMea;
            // Each of the three results is loaded as a DOUBLE tuple, one value per region. The
            // constant term is the return value, and the row and column coefficients are beta and
            // gamma.
            procResult = HTuple.LoadNew(ptr, 0, HTupleType.DOUBLE, procResult, out grayMea);
            procResult = HTuple.LoadNew(ptr, 1, HTupleType.DOUBLE, procResult, out beta);
            procResult = HTuple.LoadNew(ptr, 2, HTupleType.DOUBLE, procResult, out gamma);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            // Keeps the regions alive until the native call and the loads have finished.
            GC.KeepAlive(regions);
            return grayMea;
        }
        /// <returns> Constant coefficients. </returns>
        public double FitSurfaceFirstOrder(
            HRegion regions, string algorithm, int iterations,
            double clippingFactor, out double beta, out double gamma)
        {
            // Scalar overload for a single region. It uses the same object layout, with the image
            // as object 2 and the regions as object 1.
            IntPtr ptr = HalconAPI.PreCall(1737);
            Store(ptr, 2);
            HalconAPI.Store(ptr, 1, regions);
            HalconAPI.StoreS(ptr, 0, algorithm);
            HalconAPI.StoreI(ptr, 1, iterations);
            HalconAPI.StoreD(ptr, 2, clippingFactor);
            HalconAPI.InitOCT(ptr, 0);
            HalconAPI.InitOCT(ptr, 1);
            HalconAPI.InitOCT(ptr, 2);
            int procResult = HalconAPI.CallProcedure(ptr);
            double grayMean;
            // LoadD reads each output as a single double instead of a tuple.
            procResult = HalconAPI.LoadD(ptr, 0, procResult, out grayMean);
            procResult = HalconAPI.LoadD(ptr, 1, procResult, out beta);
            procResult = HalconAPI.LoadD(ptr, 2, procResult, out gamma);
            HalconAPI.PostCall(ptr, procResult);
            GC.KeepAlive(this);
            GC.KeepAlive(regions);
            return grayMean;
        }
    }
}
