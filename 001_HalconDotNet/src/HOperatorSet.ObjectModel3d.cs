using System;

namespace HalconDotNet
{
    public partial class HOperatorSet
    {
        /// <summary>
        /// Sample a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be sampled.</param>
        /// <param name="method">Sampling method.</param>
        /// <param name="sampleDistance">Minimum distance between two points after sampling.</param>
        /// <param name="genParamName">Name of additional parameters.</param>
        /// <param name="genParamValue">Values of additional parameters.</param>
        /// <param name="sampledObjectModel3D">Handle of sampled 3D object model.</param>
        public static void SampleObjectModel3d(HTuple objectModel3D, HTuple method,
            HTuple sampleDistance, HTuple genParamName, HTuple genParamValue,
            out HTuple sampledObjectModel3D)
        {
            // Every wrapper follows the same order: PreCall, Store inputs, InitOCT outputs,
            // CallProcedure, UnpinTuple inputs, LoadNew outputs, then PostCall. Keep that order
            // when adding an operator.
            IntPtr proc = HalconAPI.PreCall(1066);
            // Each Store index is the operator's input slot. The indices must match the native
            // signature's order, not the C# parameter order.
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, method);
            HalconAPI.Store(proc, 2, sampleDistance);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            // Each output slot is initialised before the call, so the native side has a place to
            // write the result.
            HalconAPI.InitOCT(proc, 0);
            // The status is kept in procResult and passed through every LoadNew, so a failed call
            // still reaches PostCall with the error.
            int procResult = HalconAPI.CallProcedure(proc);
            // Inputs are unpinned only after CallProcedure returns. Until then the native side may
            // still read the stored tuple data.
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(method);
            HalconAPI.UnpinTuple(sampleDistance);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The sampled model comes back as a new handle, separate from the input handle. Both
            // need clearing with ClearObjectModel3d.
            procResult = HTuple.LoadNew(proc, 0, procResult, out sampledObjectModel3D);
            // PostCall receives the last status, so an error from the call or from any LoadNew is
            // handled here.
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Register several 3D object models globally.
        /// </summary>
        /// <param name="objectModels3D">Handle of object models to be registered.</param>
        /// <param name="homMats3D">Initial poses.</param>
        /// <param name="from">Characterizes poses to change.</param>
        /// <param name="to">Characterizes poses to keep static (reference).</param>
        /// <param name="genParamName">Object model 3d registration parameter (name).</param>
        /// <param name="genParamValue">Object model 3d registration parameter (value).</param>
        /// <param name="homMats3DOut">Resulting poses.</param>
        /// <param name="scores">Scores of matches.</param>
        public static void RegisterObjectModel3dGlobal(HTuple objectModels3D,
            HTuple homMats3D, HTuple from, HTuple to, HTuple genParamName,
            HTuple genParamValue, out HTuple homMats3DOut, out HTuple scores)
        {
            // This global registration writes two outputs: poses to slot 0 and scores to slot 1.
            IntPtr proc = HalconAPI.PreCall(1067);
            HalconAPI.Store(proc, 0, objectModels3D);
            HalconAPI.Store(proc, 1, homMats3D);
            HalconAPI.Store(proc, 2, from);
            HalconAPI.Store(proc, 3, to);
            HalconAPI.Store(proc, 4, genParamName);
            HalconAPI.Store(proc, 5, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            // Both output slots are initialised because the operator writes both of them.
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModels3D);
            HalconAPI.UnpinTuple(homMats3D);
            HalconAPI.UnpinTuple(from);
            HalconAPI.UnpinTuple(to);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The resulting poses are loaded with no type hint, so the tuple keeps whatever
            // element types the operator returned.
            procResult = HTuple.LoadNew(proc, 0, procResult, out homMats3DOut);
            // The scores are loaded as DOUBLE, so callers always get floating-point values even
            // where the native result is a whole number.
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out scores);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Determine the transformation of two 3D object models that maximizes their overlap.
        /// </summary>
        /// <param name="objectModel3D1">Handle of 3D object model to be moved.</param>
        /// <param name="objectModel3D2">Handle of static 3D object model.</param>
        /// <param name="method">Matching and optimization method.</param>
        /// <param name="genParamName">Matching parameters (names).</param>
        /// <param name="genParamValue">Matching parameters (values).</param>
        /// <param name="pose">Pose of registered 3D object models.</param>
        /// <param name="score">Matching scores of registered 3D object models.</param>
        public static void RegisterObjectModel3dPair(HTuple objectModel3D1,
            HTuple objectModel3D2, HTuple method, HTuple genParamName,
            HTuple genParamValue, out HTuple pose, out HTuple score)
        {
            // The first model is the one moved and the second stays static. Swapping the handles
            // inverts the returned pose.
            IntPtr proc = HalconAPI.PreCall(1068);
            HalconAPI.Store(proc, 0, objectModel3D1);
            HalconAPI.Store(proc, 1, objectModel3D2);
            HalconAPI.Store(proc, 2, method);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D1);
            HalconAPI.UnpinTuple(objectModel3D2);
            HalconAPI.UnpinTuple(method);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // Slot 0 holds the pose, with no type hint, and slot 1 holds the score.
            procResult = HTuple.LoadNew(proc, 0, procResult, out pose);
            // The score is forced to DOUBLE, like the scores in the global registration.
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out score);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model from XYZ data.
        /// </summary>
        /// <param name="x">X coordinates of points.</param>
        /// <param name="y">Y coordinates of points.</param>
        /// <param name="z">Z coordinates of points.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenObjectModel3dFromPoints(HTuple x, HTuple y,
            HTuple z, out HTuple objectModel3D)
        {
            // X, Y and Z are passed as three separate tuples. The native side pairs them by index,
            // so they are expected to have equal length.
            IntPtr proc = HalconAPI.PreCall(1069);
            HalconAPI.Store(proc, 0, x);
            HalconAPI.Store(proc, 1, y);
            HalconAPI.Store(proc, 2, z);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(x);
            HalconAPI.UnpinTuple(y);
            HalconAPI.UnpinTuple(z);
            // The new model is an owned handle and stays allocated until ClearObjectModel3d or
            // ClearAllObjectModel3d is called.
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model that represents a box.
        /// </summary>
        /// <param name="pose">Pose of the box.</param>
        /// <param name="lengthX">Length of the box in x direction.</param>
        /// <param name="lengthY">Length of the box in y direction.</param>
        /// <param name="lengthZ">Length of the box in z direction.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenBoxObjectModel3d(HTuple pose, HTuple lengthX,
            HTuple lengthY, HTuple lengthZ, out HTuple objectModel3D)
        {
            // The box is described by a pose plus three edge lengths, stored in slots 0 to 3 in
            // that order.
            IntPtr proc = HalconAPI.PreCall(1070);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.Store(proc, 1, lengthX);
            HalconAPI.Store(proc, 2, lengthY);
            HalconAPI.Store(proc, 3, lengthZ);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(lengthX);
            HalconAPI.UnpinTuple(lengthY);
            HalconAPI.UnpinTuple(lengthZ);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model that represents a plane.
        /// </summary>
        /// <param name="pose">Pose of the plane.</param>
        /// <param name="XExtent">Extent along the x direction.</param>
        /// <param name="YExtent">Extent along the y direction.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenPlaneObjectModel3d(HTuple pose, HTuple XExtent,
            HTuple YExtent, out HTuple objectModel3D)
        {
            // The plane takes a pose and two extents. The extents are stored after the pose, in
            // slots 1 and 2.
            IntPtr proc = HalconAPI.PreCall(1071);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.Store(proc, 1, XExtent);
            HalconAPI.Store(proc, 2, YExtent);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(XExtent);
            HalconAPI.UnpinTuple(YExtent);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model of a sphere.
        /// </summary>
        /// <param name="x">X coordinate of the sphere center.</param>
        /// <param name="y">Y coordinate of the sphere center.</param>
        /// <param name="z">Z coordinate of the sphere center.</param>
        /// <param name="radius">Radius of the sphere.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenSphereObjectModel3dCenter(HTuple x, HTuple y,
            HTuple z, HTuple radius, out HTuple objectModel3D)
        {
            // This overload places the sphere by centre coordinates. GenSphereObjectModel3d places
            // it by a pose instead.
            IntPtr proc = HalconAPI.PreCall(1072);
            HalconAPI.Store(proc, 0, x);
            HalconAPI.Store(proc, 1, y);
            HalconAPI.Store(proc, 2, z);
            HalconAPI.Store(proc, 3, radius);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(x);
            HalconAPI.UnpinTuple(y);
            HalconAPI.UnpinTuple(z);
            HalconAPI.UnpinTuple(radius);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model of a sphere.
        /// </summary>
        /// <param name="pose">Pose of the sphere.</param>
        /// <param name="radius">Radius of the sphere.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenSphereObjectModel3d(HTuple pose, HTuple radius,
            out HTuple objectModel3D)
        {
            // Same shape as GenSphereObjectModel3dCenter, but the centre comes from a pose in slot
            // 0.
            IntPtr proc = HalconAPI.PreCall(1073);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.Store(proc, 1, radius);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(radius);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model that represents a cylinder.
        /// </summary>
        /// <param name="pose">Pose of the cylinder.</param>
        /// <param name="radius">Radius of the cylinder.</param>
        /// <param name="minExtent">Minimum height along the z axis.</param>
        /// <param name="maxExtent">Maximum height along the z axis.</param>
        /// <param name="objectModel3D">Handle of generated 3D object model.</param>
        public static void GenCylinderObjectModel3d(HTuple pose, HTuple radius,
            HTuple minExtent, HTuple maxExtent, out HTuple objectModel3D)
        {
            // The cylinder's height is given as a minimum and a maximum extent rather than a
            // single length, so both bounds are stored.
            IntPtr proc = HalconAPI.PreCall(1074);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.Store(proc, 1, radius);
            HalconAPI.Store(proc, 2, minExtent);
            HalconAPI.Store(proc, 3, maxExtent);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(radius);
            HalconAPI.UnpinTuple(minExtent);
            HalconAPI.UnpinTuple(maxExtent);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Determine the smallest enclosing box of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="type">Type of requested bounding box.</param>
        /// <param name="pose">Pose of bounding box.</param>
        /// <param name="length1">Length of the minimal enclosing box in the first dimension.</param>
        /// <param name="length2">Length of the minimal enclosing box in the second dimension.</param>
        /// <param name="length3">Length of the minimal enclosing box in the third dimension.</param>
        public static void SmallestBoundingBoxObjectModel3d(HTuple objectModel3D,
            HTuple type, out HTuple pose, out HTuple length1, out HTuple length2,
            out HTuple length3)
        {
            // Four output slots are used: the pose of the box and its three lengths.
            IntPtr proc = HalconAPI.PreCall(1075);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, type);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(type);
            // The pose is loaded without a type hint. The three lengths below are forced to
            // DOUBLE.
            procResult = HTuple.LoadNew(proc, 0, procResult, out pose);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out length1);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out length2);
            procResult = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, procResult, out length3);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Determine the smallest enclosing sphere of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="centerPoint">Center of the smallest enclosing sphere of the 3D object model.</param>
        /// <param name="radius">Radius of smallest enclosing sphere of the 3D object model.</param>
        public static void SmallestSphereObjectModel3d(HTuple objectModel3D,
            out HTuple centerPoint, out HTuple radius)
        {
            // Both results, the centre point and the radius, are loaded as DOUBLE.
            IntPtr proc = HalconAPI.PreCall(1076);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            // The centre point is a tuple of coordinates, not a handle, so it is loaded as DOUBLE.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out centerPoint);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out radius);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Intersect a 3D object model with a plane.
        /// </summary>
        /// <param name="objectModel3D">Handle of the 3D object model to be intersected.</param>
        /// <param name="plane">Pose of the plane.</param>
        /// <param name="objectModel3DIntersection">Handle of the intersection.</param>
        public static void IntersectPlaneObjectModel3d(HTuple objectModel3D,
            HTuple plane, out HTuple objectModel3DIntersection)
        {
            // The plane is passed as a pose. The intersection is returned as a new model handle.
            IntPtr proc = HalconAPI.PreCall(1077);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, plane);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(plane);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DIntersection);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Determine the convex hull of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="objectModel3DConvexHull">Handle of the computed convex hull of the 3D object model.</param>
        public static void ConvexHullObjectModel3d(HTuple objectModel3D,
            out HTuple objectModel3DConvexHull)
        {
            // The hull is a new model handle. The input model is left as it is.
            IntPtr proc = HalconAPI.PreCall(1078);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DConvexHull);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Select 3D object models by their features.
        /// </summary>
        /// <param name="objectModel3D">Array of object models to select from.</param>
        /// <param name="feature">Selection feature.</param>
        /// <param name="operation">Single or multi selection operation.</param>
        /// <param name="minValue">Minimum feature value (lower threshold).</param>
        /// <param name="maxValue">Maximum feature value (upper threshold).</param>
        /// <param name="objectModel3DSelected">Handle of the selected 3D object models.</param>
        public static void SelectObjectModel3d(HTuple objectModel3D,
            HTuple feature, HTuple operation, HTuple minValue, HTuple maxValue,
            out HTuple objectModel3DSelected)
        {
            // Several models can be passed in slot 0. The result handle tuple holds the models
            // that pass the minValue to maxValue filter.
            IntPtr proc = HalconAPI.PreCall(1079);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, feature);
            HalconAPI.Store(proc, 2, operation);
            HalconAPI.Store(proc, 3, minValue);
            HalconAPI.Store(proc, 4, maxValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(feature);
            HalconAPI.UnpinTuple(operation);
            HalconAPI.UnpinTuple(minValue);
            HalconAPI.UnpinTuple(maxValue);
            // The selected handles are loaded as a handle tuple, which may hold fewer entries than
            // the input.
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DSelected);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Calculate the area of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="area">Area of the 3D object model.</param>
        public static void AreaObjectModel3d(HTuple objectModel3D, out HTuple area)
        {
            // The area is loaded as DOUBLE.
            IntPtr proc = HalconAPI.PreCall(1080);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out area);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Calculate the maximum diameter of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="diameter">Diameter of the 3D object model.</param>
        public static void MaxDiameterObjectModel3d(HTuple objectModel3D,
            out HTuple diameter)
        {
            // The diameter is loaded as DOUBLE.
            IntPtr proc = HalconAPI.PreCall(1081);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out diameter);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Calculate moments of 3D object models.
        /// </summary>
        /// <param name="objectModel3D">Array of object models to be used to calculate the moments.</param>
        /// <param name="momentsToCalculate">Vector of types of moments to be calculated.</param>
        /// <param name="moments">Array of moments in the order given by MomentsToCalculate.</param>
        public static void MomentsObjectModel3d(HTuple objectModel3D,
            HTuple momentsToCalculate, out HTuple moments)
        {
            // The moments tuple holds values in the order requested by momentsToCalculate, loaded
            // as DOUBLE.
            IntPtr proc = HalconAPI.PreCall(1082);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, momentsToCalculate);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(momentsToCalculate);
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out moments);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Determine volume of a 3D object model relative to a plane.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be used to calculate the volume.</param>
        /// <param name="plane">Plane used as the reference.</param>
        /// <param name="mode">Side of the plane with respect to which the volume is calculated.</param>
        /// <param name="useFaceOrientation">Is the face orientation taken into account when calculating the volume.</param>
        /// <param name="volume">Volume.</param>
        public static void VolumeObjectModel3dRelativeToPlane(HTuple objectModel3D,
            HTuple plane, HTuple mode, HTuple useFaceOrientation, out HTuple volume)
        {
            // The plane reference, the side mode and the face-orientation flag are stored in slots
            // 1 to 3.
            IntPtr proc = HalconAPI.PreCall(1083);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, plane);
            HalconAPI.Store(proc, 2, mode);
            HalconAPI.Store(proc, 3, useFaceOrientation);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(plane);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(useFaceOrientation);
            // The volume is loaded as DOUBLE.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, procResult, out volume);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Reduce a 3D object model to the points that are visible in the specified view.
        /// </summary>
        /// <param name="region">Region in the image plane.</param>
        /// <param name="objectModel3D">Handle of the 3D object model to be reduced.</param>
        /// <param name="camParam">Internal camera parameters.</param>
        /// <param name="pose">Pose of the 3D object model.</param>
        /// <param name="objectModel3DReduced">Handle of the reduced 3D object model.</param>
        public static void ReduceObjectModel3dByView(HObject region,
            HTuple objectModel3D, HTuple camParam, HTuple pose,
            out HTuple objectModel3DReduced)
        {
            // This operator mixes an image-object input with tuple inputs.
            IntPtr proc = HalconAPI.PreCall(1084);
            // The region goes through the HObject overload of Store, which fills the object slots.
            // Those slots count from 1, as in XyzToObjectModel3d, while tuple slots count from 0,
            // so this index is in a different list from camParam's index.
            HalconAPI.Store(proc, 1, region);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, camParam);
            HalconAPI.Store(proc, 2, pose);
            // There is only one output, the reduced model handle, in tuple slot 0.
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            // Only the tuples are unpinned here. The region is an HObject and is not pinned.
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(camParam);
            HalconAPI.UnpinTuple(pose);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DReduced);
            HalconAPI.PostCall(proc, procResult);
            // The region is held alive until after PostCall. Only its native key was stored, so
            // without this the managed object could be collected during the call.
            GC.KeepAlive(region);
        }

        /// <summary>
        /// Determine the connected components of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of the 3D object model.</param>
        /// <param name="feature">Connectivity feature.</param>
        /// <param name="value">Value for the connectivity feature.</param>
        /// <param name="objectModel3DConnected">Handles of the connected components.</param>
        public static void ConnectionObjectModel3d(HTuple objectModel3D,
            HTuple feature, HTuple value, out HTuple objectModel3DConnected)
        {
            // The connected components come back as several handles in one tuple. Each one must be
            // cleared.
            IntPtr proc = HalconAPI.PreCall(1085);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, feature);
            HalconAPI.Store(proc, 2, value);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(feature);
            HalconAPI.UnpinTuple(value);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DConnected);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Filter points of a 3D object model based on its point attributes.
        /// </summary>
        /// <param name="objectModel3D">Handle of the 3D object model.</param>
        /// <param name="attrib">Name of the point attribute.</param>
        /// <param name="minValue">Minimum feature value (lower threshold).</param>
        /// <param name="maxValue">Maximum feature value (upper threshold).</param>
        /// <param name="objectModel3DThresholded">Handle of the selected 3D object model.</param>
        public static void SelectPointsObjectModel3d(HTuple objectModel3D,
            HTuple attrib, HTuple minValue, HTuple maxValue,
            out HTuple objectModel3DThresholded)
        {
            // Points are filtered by the named attribute against the minValue to maxValue range.
            // The result is a new handle.
            IntPtr proc = HalconAPI.PreCall(1086);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, attrib);
            HalconAPI.Store(proc, 2, minValue);
            HalconAPI.Store(proc, 3, maxValue);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(attrib);
            HalconAPI.UnpinTuple(minValue);
            HalconAPI.UnpinTuple(maxValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DThresholded);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Get information about 3D object models displayed in a graphics window.
        /// </summary>
        /// <param name="windowHandle">Window handle.</param>
        /// <param name="row">Row coordinate of a point in window coordinates.</param>
        /// <param name="column">Column coordinate of a point in window coordinates.</param>
        /// <param name="information">Type of the requested information.</param>
        /// <param name="value">Requested information for the point (row, column).</param>
        public static void GetDispObjectModel3dInfo(HTuple windowHandle,
            HTuple row, HTuple column, HTuple information, out HTuple value)
        {
            // Row and column are window coordinates. The requested information is returned as an
            // untyped tuple.
            IntPtr proc = HalconAPI.PreCall(1087);
            HalconAPI.Store(proc, 0, windowHandle);
            HalconAPI.Store(proc, 1, row);
            HalconAPI.Store(proc, 2, column);
            HalconAPI.Store(proc, 3, information);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(windowHandle);
            HalconAPI.UnpinTuple(row);
            HalconAPI.UnpinTuple(column);
            HalconAPI.UnpinTuple(information);
            procResult = HTuple.LoadNew(proc, 0, procResult, out value);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Render a 3D object model to an image.
        /// </summary>
        /// <param name="image">Resulting image.</param>
        /// <param name="objectModel3D">3D object model to be rendered.</param>
        /// <param name="camParam">Internal camera parameters.</param>
        /// <param name="pose">Pose of the 3D object model.</param>
        /// <param name="genParamName">Generic rendering parameter name.</param>
        /// <param name="genParamValue">Generic rendering parameter value.</param>
        public static void RenderObjectModel3d(out HObject image,
            HTuple objectModel3D, HTuple camParam, HTuple pose, HTuple genParamName,
            HTuple genParamValue)
        {
            // The rendered image is an object output, so only object slot 1 is initialised. No
            // tuple output slot is used.
            IntPtr proc = HalconAPI.PreCall(1088);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, camParam);
            HalconAPI.Store(proc, 2, pose);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            // Object outputs count from 1, unlike tuple outputs, which count from 0.
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(camParam);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The image is loaded from object slot 1. Callers own it and dispose it as an HObject.
            procResult = HObject.LoadNew(proc, 1, procResult, out image);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Rendering of a 3D object model in a graphics window.
        /// </summary>
        /// <param name="windowHandle">Window handle.</param>
        /// <param name="objectModel3D">3D object model to be rendered.</param>
        /// <param name="camParam">Internal camera parameters.</param>
        /// <param name="pose">Pose of the 3D object model.</param>
        /// <param name="genParamName">Generic rendering parameter names.</param>
        /// <param name="genParamValue">Generic parameter values.</param>
        public static void DispObjectModel3d(HTuple windowHandle,
            HTuple objectModel3D, HTuple camParam, HTuple pose, HTuple genParamName,
            HTuple genParamValue)
        {
            // The display call has no outputs, so InitOCT is never called and only the status is
            // checked.
            IntPtr proc = HalconAPI.PreCall(1089);
            HalconAPI.Store(proc, 0, windowHandle);
            HalconAPI.Store(proc, 1, objectModel3D);
            HalconAPI.Store(proc, 2, camParam);
            HalconAPI.Store(proc, 3, pose);
            HalconAPI.Store(proc, 4, genParamName);
            HalconAPI.Store(proc, 5, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(windowHandle);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(camParam);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Copy a 3D object model in memory.
        /// </summary>
        /// <param name="objectModel3D">Handle of input 3D object model.</param>
        /// <param name="attributes">Attributes that are taken over to the copy.</param>
        /// <param name="copiedObjectModel3D">Handle of copied 3D object model.</param>
        public static void CopyObjectModel3d(HTuple objectModel3D,
            HTuple attributes, out HTuple copiedObjectModel3D)
        {
            // The copy is a new handle that can be cleared on its own. The attributes tuple
            // chooses what is carried over.
            IntPtr proc = HalconAPI.PreCall(1090);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, attributes);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(attributes);
            procResult = HTuple.LoadNew(proc, 0, procResult, out copiedObjectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Transform a 3D object model into a representation that speeds up other operators.
        /// </summary>
        /// <param name="objectModel3D">Handle of a 3D object model.</param>
        /// <param name="purpose">Name of the usage for which the 3D object model should be optimized.</param>
        /// <param name="overwriteData">Is the original object model modified to save memory space.</param>
        /// <param name="genParamName">Additional optimization parameters.</param>
        /// <param name="genParamValue">Values of additional optimization parameters.</param>
        public static void PrepareObjectModel3d(HTuple objectModel3D,
            HTuple purpose, HTuple overwriteData, HTuple genParamName,
            HTuple genParamValue)
        {
            // No outputs: the preparation changes the model behind the given handle.
            IntPtr proc = HalconAPI.PreCall(1091);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, purpose);
            HalconAPI.Store(proc, 2, overwriteData);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            // With nothing to load, the status goes straight from CallProcedure to PostCall.
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(purpose);
            HalconAPI.UnpinTuple(overwriteData);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Convert a 3D object model into X,Y,Z images.
        /// </summary>
        /// <param name="x">X image.</param>
        /// <param name="y">Y image.</param>
        /// <param name="z">Z image.</param>
        /// <param name="objectModel3D">Handle of a 3D object model.</param>
        /// <param name="type">Type of the conversion.</param>
        /// <param name="camParam">Camera parameters.</param>
        /// <param name="pose">Pose of the 3D object model.</param>
        public static void ObjectModel3dToXyz(out HObject x, out HObject y,
            out HObject z, HTuple objectModel3D, HTuple type, HTuple camParam,
            HTuple pose)
        {
            // Three image outputs are initialised in object slots 1 to 3, matching x, y and z.
            IntPtr proc = HalconAPI.PreCall(1092);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, type);
            HalconAPI.Store(proc, 2, camParam);
            HalconAPI.Store(proc, 3, pose);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(type);
            HalconAPI.UnpinTuple(camParam);
            HalconAPI.UnpinTuple(pose);
            // Each later LoadNew receives the status left by the one before, so a failure in an
            // earlier step is not lost.
            procResult = HObject.LoadNew(proc, 1, procResult, out x);
            procResult = HObject.LoadNew(proc, 2, procResult, out y);
            procResult = HObject.LoadNew(proc, 3, procResult, out z);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Create a 3D object model from XYZ images.
        /// </summary>
        /// <param name="x">Image with x coordinates.</param>
        /// <param name="y">Image with y coordinates.</param>
        /// <param name="z">Image with z coordinates.</param>
        /// <param name="objectModel3D">3D object model.</param>
        public static void XyzToObjectModel3d(HObject x, HObject y, HObject z,
            out HTuple objectModel3D)
        {
            // Image inputs use object slots 1 to 3. The tuple output still uses slot 0.
            IntPtr proc = HalconAPI.PreCall(1093);
            HalconAPI.Store(proc, 1, x);
            HalconAPI.Store(proc, 2, y);
            HalconAPI.Store(proc, 3, z);
            HalconAPI.InitOCT(proc, 0);
            // No UnpinTuple calls follow, because none of the inputs are tuples.
            int procResult = HalconAPI.CallProcedure(proc);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
            // The three images are kept alive past PostCall, because the native call used only
            // their keys.
            GC.KeepAlive(x);
            GC.KeepAlive(y);
            GC.KeepAlive(z);
        }

        /// <summary>
        /// Get parameters of a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Handle of 3D object model.</param>
        /// <param name="genParamName">Names of the parameters.</param>
        /// <param name="genParamValue">Values of the parameters.</param>
        public static void GetObjectModel3dParams(HTuple objectModel3D,
            HTuple genParamName, out HTuple genParamValue)
        {
            // Values come back in the order of the requested names, with no type hint, so mixed
            // types are kept.
            IntPtr proc = HalconAPI.PreCall(1094);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, genParamName);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(genParamName);
            procResult = HTuple.LoadNew(proc, 0, procResult, out genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Project a 3D object model into an image.
        /// </summary>
        /// <param name="modelContours">Resulting contours.</param>
        /// <param name="objectModel3D">Handle of the 3D object model.</param>
        /// <param name="camParam">Internal camera parameters.</param>
        /// <param name="pose">Pose of the 3D object model.</param>
        /// <param name="genParamName">Generic projection parameter names.</param>
        /// <param name="genParamValue">Generic projection parameter values.</param>
        public static void ProjectObjectModel3d(out HObject modelContours,
            HTuple objectModel3D, HTuple camParam, HTuple pose, HTuple genParamName,
            HTuple genParamValue)
        {
            // The contours come back in object slot 1. All inputs are tuples in slots 0 to 4.
            IntPtr proc = HalconAPI.PreCall(1095);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, camParam);
            HalconAPI.Store(proc, 2, pose);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(camParam);
            HalconAPI.UnpinTuple(pose);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            // The contours are owned by the caller as an HObject.
            procResult = HObject.LoadNew(proc, 1, procResult, out modelContours);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Perform a rigid transformation on a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">Object model to be transformed.</param>
        /// <param name="pose">Pose that indicates the transformation.</param>
        /// <param name="objectModel3DRigidTrans">Handle of the transformed 3D object model.</param>
        public static void RigidTransObjectModel3d(HTuple objectModel3D,
            HTuple pose, out HTuple objectModel3DRigidTrans)
        {
            // A rigid transformation takes a pose. The transformed model is a new handle.
            IntPtr proc = HalconAPI.PreCall(1096);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, pose);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(pose);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DRigidTrans);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Perform a projective transformation on a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be transformed.</param>
        /// <param name="homMat3D">Homogeneous projective 3D transformation matrix.</param>
        /// <param name="objectModel3DProjectiveTrans">Handle of the transformed 3D object model.</param>
        public static void ProjectiveTransObjectModel3d(HTuple objectModel3D,
            HTuple homMat3D, out HTuple objectModel3DProjectiveTrans)
        {
            // A projective transformation takes a homogeneous matrix, not a pose.
            IntPtr proc = HalconAPI.PreCall(1097);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, homMat3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(homMat3D);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DProjectiveTrans);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Perform an affine transformation on a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be transformed.</param>
        /// <param name="homMat3D">Homogeneous affine 3D transformation matrix.</param>
        /// <param name="objectModel3DAffineTrans">Handle of the transformed 3D object model.</param>
        public static void AffineTransObjectModel3d(HTuple objectModel3D,
            HTuple homMat3D, out HTuple objectModel3DAffineTrans)
        {
            // Same shape as the projective transformation, but it calls the affine operator.
            IntPtr proc = HalconAPI.PreCall(1098);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, homMat3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(homMat3D);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3DAffineTrans);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Clear all 3D object models.
        /// </summary>
        public static void ClearAllObjectModel3d()
        {
            // No inputs or outputs. Every model handle becomes invalid after this call, including
            // ones still held in tuples.
            IntPtr proc = HalconAPI.PreCall(1099);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Clear a 3D object model and free the allocated memory.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be cleared.</param>
        public static void ClearObjectModel3d(HTuple objectModel3D)
        {
            // The handle tuple is unpinned after the call. The handles it holds are no longer
            // valid.
            IntPtr proc = HalconAPI.PreCall(1100);
            HalconAPI.Store(proc, 0, objectModel3D);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Serialize a 3D object model.
        /// </summary>
        /// <param name="objectModel3D">3D object model to be serialized.</param>
        /// <param name="serializedItemHandle">Handle of the serialized item.</param>
        public static void SerializeObjectModel3d(HTuple objectModel3D,
            out HTuple serializedItemHandle)
        {
            // The serialized item is a separate handle from the model.
            IntPtr proc = HalconAPI.PreCall(1101);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            procResult = HTuple.LoadNew(proc, 0, procResult, out serializedItemHandle);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Deserialize a 3D object model.
        /// </summary>
        /// <param name="serializedItemHandle">Handle of the serialized item.</param>
        /// <param name="objectModel3D">The deserialized object model.</param>
        public static void DeserializeObjectModel3d(HTuple serializedItemHandle,
            out HTuple objectModel3D)
        {
            // Deserializing creates a new model handle. The serialized item handle still exists
            // separately.
            IntPtr proc = HalconAPI.PreCall(1102);
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Write a 3D object model to a file.
        /// </summary>
        /// <param name="objectModel3D">Handle of the 3D object model to be saved.</param>
        /// <param name="fileType">File format.</param>
        /// <param name="fileName">Name of the 3D object file.</param>
        /// <param name="genParamName">Generic parameter names for writing.</param>
        /// <param name="genParamValue">Generic parameter values for writing.</param>
        public static void WriteObjectModel3d(HTuple objectModel3D,
            HTuple fileType, HTuple fileName, HTuple genParamName, HTuple genParamValue)
        {
            // The write takes only inputs, so its result is just the status passed to PostCall.
            IntPtr proc = HalconAPI.PreCall(1103);
            HalconAPI.Store(proc, 0, objectModel3D);
            HalconAPI.Store(proc, 1, fileType);
            HalconAPI.Store(proc, 2, fileName);
            HalconAPI.Store(proc, 3, genParamName);
            HalconAPI.Store(proc, 4, genParamValue);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(objectModel3D);
            HalconAPI.UnpinTuple(fileType);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Read a 3D object model from a file.
        /// </summary>
        /// <param name="fileName">Name of the object model file.</param>
        /// <param name="scale">Scale all 3D points.</param>
        /// <param name="genParamName">Generic parameter names for reading.</param>
        /// <param name="genParamValue">Generic parameter values for reading.</param>
        /// <param name="objectModel3D">Handle of the 3D object model.</param>
        /// <param name="status">Status of reading the object model.</param>
        public static void ReadObjectModel3d(HTuple fileName, HTuple scale,
            HTuple genParamName, HTuple genParamValue, out HTuple objectModel3D,
            out HTuple status)
        {
            // Two outputs: the model handle in slot 0 and the read status in slot 1.
            IntPtr proc = HalconAPI.PreCall(1104);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.Store(proc, 1, scale);
            HalconAPI.Store(proc, 2, genParamName);
            HalconAPI.Store(proc, 3, genParamValue);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.UnpinTuple(scale);
            HalconAPI.UnpinTuple(genParamName);
            HalconAPI.UnpinTuple(genParamValue);
            procResult = HTuple.LoadNew(proc, 0, procResult, out objectModel3D);
            // The status is loaded without a type hint, so its elements keep the types the
            // operator gave them.
            procResult = HTuple.LoadNew(proc, 1, procResult, out status);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Read the description file of a Kalman filter.
        /// </summary>
        /// <param name="fileName">Name of the input file.</param>
        /// <param name="dimension">Number of states and parameters.</param>
        /// <param name="model">Values of the states and parameters.</param>
        /// <param name="measurement">Measurement values.</param>
        /// <param name="prediction">Prediction values.</param>
        public static void ReadKalman(HTuple fileName, out HTuple dimension,
            out HTuple model, out HTuple measurement, out HTuple prediction)
        {
            // Four output slots: the dimension and three value tuples.
            IntPtr proc = HalconAPI.PreCall(1105);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            HalconAPI.InitOCT(proc, 3);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            // The dimension is forced to INTEGER. The model, measurement and prediction values
            // below are forced to DOUBLE.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out dimension);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out model);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out measurement);
            procResult = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, procResult, out prediction);
            HalconAPI.PostCall(proc, procResult);
        }

        /// <summary>
        /// Read an update file of a Kalman filter.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="dimensionIn">Dimension of the input filter (number of states and parameters).</param>
        /// <param name="modelIn">Values of the input states and parameters.</param>
        /// <param name="measurementIn">Values of the input measurements.</param>
        /// <param name="dimensionOut">Dimension of the updated filter (number of states and parameters).</param>
        /// <param name="modelOut">Values of the updated states and parameters.</param>
        /// <param name="measurementOut">Values of the updated measurements.</param>
        public static void UpdateKalman(HTuple fileName, HTuple dimensionIn,
            HTuple modelIn, HTuple measurementIn, out HTuple dimensionOut,
            out HTuple modelOut, out HTuple measurementOut)
        {
            // The input dimension, model and measurement are passed in, and updated versions come
            // back in the same three categories.
            IntPtr proc = HalconAPI.PreCall(1106);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.Store(proc, 1, dimensionIn);
            HalconAPI.Store(proc, 2, modelIn);
            HalconAPI.Store(proc, 3, measurementIn);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            HalconAPI.InitOCT(proc, 2);
            int procResult = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.UnpinTuple(dimensionIn);
            HalconAPI.UnpinTuple(modelIn);
            HalconAPI.UnpinTuple(measurementIn);
            // As in ReadKalman, the dimension comes back as INTEGER and the value tuples as
            // DOUBLE.
            procResult = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, procResult, out dimensionOut);
            procResult = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, procResult, out modelOut);
            procResult = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, procResult, out measurementOut);
            HalconAPI.PostCall(proc, procResult);
        }
    }
}
