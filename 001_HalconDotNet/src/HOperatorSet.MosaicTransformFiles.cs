/*
 * Each public static method here wraps one native procedure call. It opens the call with PreCall
 * and a number of its own, stores each HObject and HTuple input in numbered slots, and prepares
 * each output slot with InitOCT. It then runs CallProcedure, unpins the stored tuples and loads
 * the outputs into the out parameters. The status from CallProcedure passes through every LoadNew,
 * and its final value goes to PostCall, which closes the call. Every method that receives an
 * HObject ends with GC.KeepAlive on it, and each method works only on its own proc value.
 */
using System;
namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// This method sets the pattern that every other method in this file repeats, so the step
    /// comments here apply to them as well.
    /// </summary>
    public static void AdjustMosaicImages(HObject images, out HObject correctedImages, HTuple from,
                                          HTuple to, HTuple referenceImage, HTuple homMatrices2D,
                                          HTuple estimationMethod, HTuple estimateParameters, HTuple OECFModel)
    {
      // PreCall returns the handle that every later Store, InitOCT, CallProcedure, LoadNew and
      // PostCall in this method receives. The number selects the native procedure, and each method
      // in this file uses a different one, rising from 1609 here to 1650 at the end.
      IntPtr proc = HalconAPI.PreCall(1609);
      // Iconic and control arguments are numbered separately. The HObject goes to iconic slot 1
      // through the HObject overload of Store, while the HTuple arguments below start at 0, so
      // `to` also landing on 1 names a different slot. Control indices follow the native parameter
      // order, so swapping two Store lines would swap the values the procedure receives.
      HalconAPI.Store(proc, 1, images);
      HalconAPI.Store(proc, 0, from);
      HalconAPI.Store(proc, 1, to);
      HalconAPI.Store(proc, 2, referenceImage);
      HalconAPI.Store(proc, 3, homMatrices2D);
      HalconAPI.Store(proc, 4, estimationMethod);
      HalconAPI.Store(proc, 5, estimateParameters);
      HalconAPI.Store(proc, 6, OECFModel);
      // InitOCT prepares output slot 1 before the call and pairs with HObject.LoadNew(proc, 1,
      // ...) below. A method with several outputs calls it once for each slot it reads afterwards.
      HalconAPI.InitOCT(proc, 1);
      // err holds the status of the native call. It is not checked here but handed on to LoadNew
      // and then PostCall.
      int err = HalconAPI.CallProcedure(proc);
      // Every tuple given to Store gets a matching UnpinTuple after CallProcedure and before the
      // outputs are loaded. Adding a control parameter to any wrapper therefore means adding both
      // lines. The HObject input has no unpin step.
      HalconAPI.UnpinTuple(from);
      HalconAPI.UnpinTuple(to);
      HalconAPI.UnpinTuple(referenceImage);
      HalconAPI.UnpinTuple(homMatrices2D);
      HalconAPI.UnpinTuple(estimationMethod);
      HalconAPI.UnpinTuple(estimateParameters);
      HalconAPI.UnpinTuple(OECFModel);
      // LoadNew fills the out parameter from slot 1 and also returns a status, which replaces err,
      // so whatever it reports is what PostCall sees.
      err = HObject.LoadNew(proc, 1, err, out correctedImages);
      // PostCall receives the final status and closes the call opened by PreCall. No code between
      // the two returns early.
      HalconAPI.PostCall(proc, err);
      // GC.KeepAlive keeps images reachable up to this point. The garbage collector therefore
      // cannot reclaim it, or run a finalizer on it, while the native call that was given it is
      // still in progress.
      GC.KeepAlive(images);
    }

    /// <summary>
    /// This method has six iconic outputs, one per named face, and only control inputs besides the
    /// images.
    /// </summary>
    public static void GenCubeMapMosaic(HObject images, out HObject front, out HObject rear,
                                        out HObject left, out HObject right, out HObject top, out HObject bottom,
                                        HTuple cameraMatrices, HTuple rotationMatrices, HTuple cubeMapDimension,
                                        HTuple stackingOrder, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1610);
      HalconAPI.Store(proc, 1, images);
      HalconAPI.Store(proc, 0, cameraMatrices);
      HalconAPI.Store(proc, 1, rotationMatrices);
      HalconAPI.Store(proc, 2, cubeMapDimension);
      HalconAPI.Store(proc, 3, stackingOrder);
      HalconAPI.Store(proc, 4, interpolation);
      // There is one InitOCT per output slot, 1 through 6, each matching one of the six LoadNew
      // calls below.
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      HalconAPI.InitOCT(proc, 6);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(cameraMatrices);
      HalconAPI.UnpinTuple(rotationMatrices);
      HalconAPI.UnpinTuple(cubeMapDimension);
      HalconAPI.UnpinTuple(stackingOrder);
      HalconAPI.UnpinTuple(interpolation);
      // The slot number decides which face each out parameter receives: 1 goes to front, 2 to
      // rear, 3 to left, 4 to right, 5 to top and 6 to bottom. Each LoadNew gets the err left by
      // the one before, so the call's status passes through all six before reaching PostCall.
      err = HObject.LoadNew(proc, 1, err, out front);
      err = HObject.LoadNew(proc, 2, err, out rear);
      err = HObject.LoadNew(proc, 3, err, out left);
      err = HObject.LoadNew(proc, 4, err, out right);
      err = HObject.LoadNew(proc, 5, err, out top);
      err = HObject.LoadNew(proc, 6, err, out bottom);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(images);
    }

    /// <summary>
    /// Nine control inputs are stored in slots 0 to 8 in parameter-list order, with a single iconic
    /// output. The four latitude and longitude bounds and the step travel as separate tuples.
    /// </summary>
    public static void GenSphericalMosaic(HObject images, out HObject mosaicImage,
                                          HTuple cameraMatrices, HTuple rotationMatrices, HTuple latMin,
                                          HTuple latMax, HTuple longMin, HTuple longMax, HTuple latLongStep,
                                          HTuple stackingOrder, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1611);
      HalconAPI.Store(proc, 1, images);
      HalconAPI.Store(proc, 0, cameraMatrices);
      HalconAPI.Store(proc, 1, rotationMatrices);
      HalconAPI.Store(proc, 2, latMin);
      HalconAPI.Store(proc, 3, latMax);
      HalconAPI.Store(proc, 4, longMin);
      HalconAPI.Store(proc, 5, longMax);
      HalconAPI.Store(proc, 6, latLongStep);
      HalconAPI.Store(proc, 7, stackingOrder);
      HalconAPI.Store(proc, 8, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(cameraMatrices);
      HalconAPI.UnpinTuple(rotationMatrices);
      HalconAPI.UnpinTuple(latMin);
      HalconAPI.UnpinTuple(latMax);
      HalconAPI.UnpinTuple(longMin);
      HalconAPI.UnpinTuple(longMax);
      HalconAPI.UnpinTuple(latLongStep);
      HalconAPI.UnpinTuple(stackingOrder);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out mosaicImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(images);
    }

    /// <summary>
    /// This method returns two kinds of result: the iconic mosaic in output slot 1 and a control
    /// tuple in output slot 0, so both InitOCT calls are needed.
    /// </summary>
    public static void GenBundleAdjustedMosaic(HObject images, out HObject mosaicImage,
                                               HTuple homMatrices2D, HTuple stackingOrder, HTuple transformDomain,
                                               out HTuple transMat2D)
    {
      IntPtr proc = HalconAPI.PreCall(1612);
      HalconAPI.Store(proc, 1, images);
      HalconAPI.Store(proc, 0, homMatrices2D);
      HalconAPI.Store(proc, 1, stackingOrder);
      HalconAPI.Store(proc, 2, transformDomain);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMatrices2D);
      HalconAPI.UnpinTuple(stackingOrder);
      HalconAPI.UnpinTuple(transformDomain);
      err = HObject.LoadNew(proc, 1, err, out mosaicImage);
      // Passing HTupleType.DOUBLE selects the typed overload of HTuple.LoadNew for transMat2D. The
      // serialize, DXF status, directory and file-list outputs further down use the untyped
      // overload instead.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out transMat2D);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(images);
    }

    /// <summary>
    /// The call shape matches GenBundleAdjustedMosaic, with three extra control inputs ahead of the
    /// matrices. startImage, mappingSource and mappingDest take control slots 0 to 2, which moves
    /// homMatrices2D, stackingOrder and transformDomain to slots 3 to 5.
    /// </summary>
    public static void GenProjectiveMosaic(HObject images, out HObject mosaicImage,
                                           HTuple startImage, HTuple mappingSource, HTuple mappingDest,
                                           HTuple homMatrices2D, HTuple stackingOrder, HTuple transformDomain,
                                           out HTuple mosaicMatrices2D)
    {
      IntPtr proc = HalconAPI.PreCall(1613);
      HalconAPI.Store(proc, 1, images);
      HalconAPI.Store(proc, 0, startImage);
      HalconAPI.Store(proc, 1, mappingSource);
      HalconAPI.Store(proc, 2, mappingDest);
      HalconAPI.Store(proc, 3, homMatrices2D);
      HalconAPI.Store(proc, 4, stackingOrder);
      HalconAPI.Store(proc, 5, transformDomain);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(startImage);
      HalconAPI.UnpinTuple(mappingSource);
      HalconAPI.UnpinTuple(mappingDest);
      HalconAPI.UnpinTuple(homMatrices2D);
      HalconAPI.UnpinTuple(stackingOrder);
      HalconAPI.UnpinTuple(transformDomain);
      err = HObject.LoadNew(proc, 1, err, out mosaicImage);
      // mosaicMatrices2D is loaded from control slot 0 with the DOUBLE type, after the iconic
      // mosaic has been read from slot 1.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out mosaicMatrices2D);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(images);
    }

    /// <summary>
    /// This method differs from ProjectiveTransImage below only in its control inputs. It takes
    /// width and height in slots 2 and 3 where that method takes adaptImageSize in slot 2, which
    /// moves transformDomain from slot 3 there to slot 4 here.
    /// </summary>
    public static void ProjectiveTransImageSize(HObject image, out HObject transImage,
                                                HTuple homMat2D, HTuple interpolation, HTuple width, HTuple height,
                                                HTuple transformDomain)
    {
      IntPtr proc = HalconAPI.PreCall(1614);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.Store(proc, 4, transformDomain);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(transformDomain);
      err = HObject.LoadNew(proc, 1, err, out transImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// adaptImageSize sits in control slot 2 and transformDomain in slot 3. The result comes back
    /// from iconic slot 1, like every single-image wrapper in this file.
    /// </summary>
    public static void ProjectiveTransImage(HObject image, out HObject transImage,
                                            HTuple homMat2D, HTuple interpolation, HTuple adaptImageSize,
                                            HTuple transformDomain)
    {
      IntPtr proc = HalconAPI.PreCall(1615);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.Store(proc, 2, adaptImageSize);
      HalconAPI.Store(proc, 3, transformDomain);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(adaptImageSize);
      HalconAPI.UnpinTuple(transformDomain);
      err = HObject.LoadNew(proc, 1, err, out transImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// This method relates to AffineTransImage as the two projective wrappers relate to each other.
    /// It has width and height in slots 2 and 3 against adaptImageSize in slot 2 there. Neither
    /// affine wrapper stores a transformDomain argument.
    /// </summary>
    public static void AffineTransImageSize(HObject image, out HObject imageAffineTrans,
                                            HTuple homMat2D, HTuple interpolation, HTuple width, HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(1616);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out imageAffineTrans);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// This method has three control inputs and no transformDomain slot. Interpolation is slot 1
    /// here, as in the projective and affine wrappers above.
    /// </summary>
    public static void AffineTransImage(HObject image, out HObject imageAffineTrans,
                                        HTuple homMat2D, HTuple interpolation, HTuple adaptImageSize)
    {
      IntPtr proc = HalconAPI.PreCall(1617);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, homMat2D);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.Store(proc, 2, adaptImageSize);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homMat2D);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(adaptImageSize);
      err = HObject.LoadNew(proc, 1, err, out imageAffineTrans);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// ZoomImageFactor and ZoomImageSize have identical slot layouts: two numbers, then
    /// interpolation in slot 2. Only the PreCall number differs, so passing one method's arguments
    /// to the other compiles and runs with those values as its first two inputs.
    /// </summary>
    public static void ZoomImageFactor(HObject image, out HObject imageZoomed,
                                       HTuple scaleWidth, HTuple scaleHeight, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1618);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, scaleWidth);
      HalconAPI.Store(proc, 1, scaleHeight);
      HalconAPI.Store(proc, 2, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(scaleWidth);
      HalconAPI.UnpinTuple(scaleHeight);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out imageZoomed);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// width and height go to control slots 0 and 1 and are unpinned together with interpolation
    /// before imageZoom is loaded.
    /// </summary>
    public static void ZoomImageSize(HObject image, out HObject imageZoom,
                                     HTuple width, HTuple height, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1619);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.Store(proc, 2, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out imageZoom);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// This is the smallest image-operator shape in this file: one iconic input, one control input
    /// in slot 0 and one iconic output.
    /// </summary>
    public static void MirrorImage(HObject image, out HObject imageMirror, HTuple mode)
    {
      IntPtr proc = HalconAPI.PreCall(1620);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, mode);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(mode);
      err = HObject.LoadNew(proc, 1, err, out imageMirror);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    public static void RotateImage(HObject image, out HObject imageRotate,
                                   HTuple phi, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1621);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, phi);
      HalconAPI.Store(proc, 1, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(phi);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out imageRotate);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// PolarTransImageInv and PolarTransImageExt share the same nine control slots, row through
    /// interpolation in 0 to 8. They differ only in the PreCall number and in which image names are
    /// in and out. Here the object kept alive is the polar input.
    /// </summary>
    public static void PolarTransImageInv(HObject polarImage, out HObject XYTransImage,
                                          HTuple row, HTuple column, HTuple angleStart, HTuple angleEnd,
                                          HTuple radiusStart, HTuple radiusEnd, HTuple width, HTuple height, HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1622);
      HalconAPI.Store(proc, 1, polarImage);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, angleStart);
      HalconAPI.Store(proc, 3, angleEnd);
      HalconAPI.Store(proc, 4, radiusStart);
      HalconAPI.Store(proc, 5, radiusEnd);
      HalconAPI.Store(proc, 6, width);
      HalconAPI.Store(proc, 7, height);
      HalconAPI.Store(proc, 8, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(angleStart);
      HalconAPI.UnpinTuple(angleEnd);
      HalconAPI.UnpinTuple(radiusStart);
      HalconAPI.UnpinTuple(radiusEnd);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out XYTransImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(polarImage);
    }

    public static void PolarTransImageExt(HObject image, out HObject polarTransImage,
                                          HTuple row, HTuple column, HTuple angleStart, HTuple angleEnd,
                                          HTuple radiusStart, HTuple radiusEnd, HTuple width, HTuple height,
                                          HTuple interpolation)
    {
      IntPtr proc = HalconAPI.PreCall(1623);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, angleStart);
      HalconAPI.Store(proc, 3, angleEnd);
      HalconAPI.Store(proc, 4, radiusStart);
      HalconAPI.Store(proc, 5, radiusEnd);
      HalconAPI.Store(proc, 6, width);
      HalconAPI.Store(proc, 7, height);
      HalconAPI.Store(proc, 8, interpolation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(angleStart);
      HalconAPI.UnpinTuple(angleEnd);
      HalconAPI.UnpinTuple(radiusStart);
      HalconAPI.UnpinTuple(radiusEnd);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(interpolation);
      err = HObject.LoadNew(proc, 1, err, out polarTransImage);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// This method stores only four control inputs, row, column, width and height, in slots 0 to 3.
    /// Unlike the two wrappers above, it stores no angle, radius or interpolation tuple.
    /// </summary>
    public static void PolarTransImage(HObject imageXY, out HObject imagePolar,
                                       HTuple row, HTuple column, HTuple width, HTuple height)
    {
      IntPtr proc = HalconAPI.PreCall(1624);
      HalconAPI.Store(proc, 1, imageXY);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, width);
      HalconAPI.Store(proc, 3, height);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      err = HObject.LoadNew(proc, 1, err, out imagePolar);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(imageXY);
    }

    /// <summary>
    /// This method has no control input, so nothing is unpinned. Its only result comes from control
    /// slot 0 and is loaded with the DOUBLE type.
    /// </summary>
    public static void VectorFieldToHomMat2d(HObject vectorField, out HTuple homMat2D)
    {
      IntPtr proc = HalconAPI.PreCall(1625);
      HalconAPI.Store(proc, 1, vectorField);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out homMat2D);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(vectorField);
    }

    /// <summary>
    /// This method takes no HObject, so it ends without GC.KeepAlive. Its single control input is
    /// unpinned before the iconic result is loaded from slot 1.
    /// </summary>
    public static void DeserializeXld(out HObject XLD, HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1626);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HObject.LoadNew(proc, 1, err, out XLD);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// This is the mirror shape of the method above: an iconic input and one control output read
    /// from slot 0 with the untyped LoadNew, with no tuple to unpin.
    /// </summary>
    public static void SerializeXld(HObject XLD, out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1627);
      HalconAPI.Store(proc, 1, XLD);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(XLD);
    }

    /// <summary>
    /// This method reads from a named file with two generic parameter tuples. It returns an iconic
    /// result in slot 1 and a status tuple in slot 0, and it has no iconic input, hence no
    /// GC.KeepAlive.
    /// </summary>
    public static void ReadPolygonXldDxf(out HObject polygons,
                                         HTuple fileName, HTuple genParamName, HTuple genParamValue,
                                         out HTuple dxfStatus)
    {
      IntPtr proc = HalconAPI.PreCall(1628);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HObject.LoadNew(proc, 1, err, out polygons);
      // dxfStatus is read from control slot 0 with the untyped LoadNew after polygons. Both slots
      // were prepared by the two InitOCT calls above.
      err = HTuple.LoadNew(proc, 0, err, out dxfStatus);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// This method has no outputs, so no InitOCT or LoadNew runs. The status from CallProcedure
    /// goes straight to PostCall once fileName is unpinned.
    /// </summary>
    public static void WritePolygonXldDxf(HObject polygons, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1629);
      HalconAPI.Store(proc, 1, polygons);
      HalconAPI.Store(proc, 0, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(polygons);
    }

    /// <summary>
    /// The slot layout is the same as ReadPolygonXldDxf, differing only in the PreCall number and
    /// the out parameter name.
    /// </summary>
    public static void ReadContourXldDxf(out HObject contours, HTuple fileName,
                                         HTuple genParamName, HTuple genParamValue, out HTuple dxfStatus)
    {
      IntPtr proc = HalconAPI.PreCall(1630);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HObject.LoadNew(proc, 1, err, out contours);
      err = HTuple.LoadNew(proc, 0, err, out dxfStatus);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The layout is the same as WritePolygonXldDxf: one iconic input, fileName in control slot 0,
    /// and no outputs.
    /// </summary>
    public static void WriteContourXldDxf(HObject contours, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1631);
      HalconAPI.Store(proc, 1, contours);
      HalconAPI.Store(proc, 0, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(contours);
    }

    /// <summary>
    /// CopyFile, SetCurrentDir, RemoveDir, MakeDir and DeleteFile take only control inputs and
    /// return nothing, so each is just Store, CallProcedure, UnpinTuple and PostCall. A failure
    /// reaches these methods only as the status handed to PostCall.
    /// </summary>
    public static void CopyFile(HTuple sourceFile, HTuple destinationFile)
    {
      IntPtr proc = HalconAPI.PreCall(1632);
      HalconAPI.Store(proc, 0, sourceFile);
      HalconAPI.Store(proc, 1, destinationFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sourceFile);
      HalconAPI.UnpinTuple(destinationFile);
      HalconAPI.PostCall(proc, err);
    }

    public static void SetCurrentDir(HTuple dirName)
    {
      IntPtr proc = HalconAPI.PreCall(1633);
      HalconAPI.Store(proc, 0, dirName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(dirName);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// This is the only wrapper here with no input arguments: one output slot is prepared, the call
    /// runs and dirName is loaded from slot 0.
    /// </summary>
    public static void GetCurrentDir(out HTuple dirName)
    {
      IntPtr proc = HalconAPI.PreCall(1634);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, err, out dirName);
      HalconAPI.PostCall(proc, err);
    }

    public static void RemoveDir(HTuple dirName)
    {
      IntPtr proc = HalconAPI.PreCall(1635);
      HalconAPI.Store(proc, 0, dirName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(dirName);
      HalconAPI.PostCall(proc, err);
    }

    public static void MakeDir(HTuple dirName)
    {
      IntPtr proc = HalconAPI.PreCall(1636);
      HalconAPI.Store(proc, 0, dirName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(dirName);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// files comes from control slot 0 through the untyped LoadNew, after directory and options
    /// have been unpinned.
    /// </summary>
    public static void ListFiles(HTuple directory, HTuple options,
                                 out HTuple files)
    {
      IntPtr proc = HalconAPI.PreCall(1637);
      HalconAPI.Store(proc, 0, directory);
      HalconAPI.Store(proc, 1, options);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(directory);
      HalconAPI.UnpinTuple(options);
      err = HTuple.LoadNew(proc, 0, err, out files);

      HalconAPI.PostCall(proc, err);
    }

    public static void DeleteFile(HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1638);
      HalconAPI.Store(proc, 0, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// fileExists is loaded with the INTEGER type, the only control output in this file read that
    /// way. The other typed loads all use DOUBLE.
    /// </summary>
    public static void FileExists(HTuple fileName, out HTuple fileExists)
    {
      IntPtr proc = HalconAPI.PreCall(1639);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out fileExists);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// This method takes only the file name and yields one iconic object from slot 1. With no
    /// HObject argument, there is nothing to keep alive.
    /// </summary>
    public static void ReadObject(out HObject objectVal, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1640);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HObject.LoadNew(proc, 1, err, out objectVal);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// This method takes an iconic input with fileName in control slot 0 and has no outputs.
    /// objectVal is kept alive past PostCall.
    /// </summary>
    public static void WriteObject(HObject objectVal, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1641);
      HalconAPI.Store(proc, 1, objectVal);
      HalconAPI.Store(proc, 0, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(objectVal);
    }

    /// <summary>
    /// The object, image and region wrappers below repeat the XLD pair's layout exactly. Each
    /// Deserialize takes one control tuple in slot 0 and fills iconic slot 1, each Serialize does
    /// the reverse, and only the PreCall number changes between them.
    /// </summary>
    public static void DeserializeObject(out HObject objectVal, HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1642);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HObject.LoadNew(proc, 1, err, out objectVal);
      HalconAPI.PostCall(proc, err);
    }

    public static void SerializeObject(HObject objectVal, out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1643);
      HalconAPI.Store(proc, 1, objectVal);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(objectVal);
    }

    public static void DeserializeImage(out HObject image, HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1644);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HObject.LoadNew(proc, 1, err, out image);
      HalconAPI.PostCall(proc, err);
    }

    public static void SerializeImage(HObject image, out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1645);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    public static void DeserializeRegion(out HObject region, HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1646);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HObject.LoadNew(proc, 1, err, out region);
      HalconAPI.PostCall(proc, err);
    }

    public static void SerializeRegion(HObject region, out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1647);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// This method writes one iconic input to a named file and, like the other writers, prepares no
    /// outputs.
    /// </summary>
    public static void WriteRegion(HObject region, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1648);
      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
    }

    /// <summary>
    /// format, fillColor and fileName take control slots 0 to 2 in that order. Unlike WriteRegion,
    /// the file name here is the last slot rather than slot 0.
    /// </summary>
    public static void WriteImage(HObject image, HTuple format, HTuple fillColor, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1649);
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, format);
      HalconAPI.Store(proc, 1, fillColor);
      HalconAPI.Store(proc, 2, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(format);
      HalconAPI.UnpinTuple(fillColor);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);
    }

    /// <summary>
    /// This is the widest call in this file: thirteen control inputs stored in slots 0 to 12 in
    /// parameter order and one iconic output, with no HObject input. Each of the thirteen tuples is
    /// unpinned after the call, so a new parameter needs its own Store at the next free index and
    /// its own UnpinTuple.
    /// </summary>
    public static void ReadSequence(out HObject image, HTuple headerSize, HTuple sourceWidth,
                                    HTuple sourceHeight, HTuple startRow, HTuple startColumn, HTuple destWidth,
                                    HTuple destHeight, HTuple pixelType, HTuple bitOrder, HTuple byteOrder,
                                    HTuple pad, HTuple index, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1650);
      HalconAPI.Store(proc, 0, headerSize);
      HalconAPI.Store(proc, 1, sourceWidth);
      HalconAPI.Store(proc, 2, sourceHeight);
      HalconAPI.Store(proc, 3, startRow);
      HalconAPI.Store(proc, 4, startColumn);
      HalconAPI.Store(proc, 5, destWidth);
      HalconAPI.Store(proc, 6, destHeight);
      HalconAPI.Store(proc, 7, pixelType);
      HalconAPI.Store(proc, 8, bitOrder);
      HalconAPI.Store(proc, 9, byteOrder);
      HalconAPI.Store(proc, 10, pad);
      HalconAPI.Store(proc, 11, index);
      HalconAPI.Store(proc, 12, fileName);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(headerSize);
      HalconAPI.UnpinTuple(sourceWidth);
      HalconAPI.UnpinTuple(sourceHeight);
      HalconAPI.UnpinTuple(startRow);
      HalconAPI.UnpinTuple(startColumn);
      HalconAPI.UnpinTuple(destWidth);
      HalconAPI.UnpinTuple(destHeight);
      HalconAPI.UnpinTuple(pixelType);
      HalconAPI.UnpinTuple(bitOrder);
      HalconAPI.UnpinTuple(byteOrder);
      HalconAPI.UnpinTuple(pad);
      HalconAPI.UnpinTuple(index);
      HalconAPI.UnpinTuple(fileName);
      err = HObject.LoadNew(proc, 1, err, out image);
      HalconAPI.PostCall(proc, err);
    }
  }
}
