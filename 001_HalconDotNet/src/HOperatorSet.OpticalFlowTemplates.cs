/*
 * Each method wraps one native operator in the same fixed sequence: HalconAPI.PreCall creates a
 * procedure handle, Store loads the inputs, InitOCT reserves the outputs, CallProcedure runs the
 * operator, UnpinTuple releases the control tuples, LoadNew reads the results and PostCall
 * finishes. Iconic inputs (HObject) are numbered from 1 and control inputs (HTuple) from 0, each
 * in its own sequence. Outputs follow the same split: iconic output 1, and control outputs
 * numbered from 0. The status code from CallProcedure is threaded through every LoadNew before it
 * reaches PostCall. The template methods are linked through the templateID tuple: CreateTemplate,
 * CreateTemplateRot, ReadTemplate and DeserializeTemplate return one, and the setters, matchers,
 * writers, serializer and ClearTemplate take one.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    // Chapter: Matching / Deformable
    // Short Description: Derivate a vector field according to sigma and component. 
    public static void DerivateVectorField(HObject vectorField, out HObject result,
        HTuple sigma, HTuple component)
    {
        // The vector field goes to iconic slot 1, while sigma and component take control slots 0
        // and 1. The repeated index 1 is not a clash, because HObject and HTuple arguments select
        // different Store overloads that are numbered separately.
        IntPtr procedure = HalconAPI.PreCall( 1478);
        HalconAPI.Store(procedure, 1, vectorField);
        HalconAPI.Store(procedure, 0, sigma);
        HalconAPI.Store(procedure, 1, component);
        // InitOCT reserves iconic output 1 before the call, and LoadNew later reads from that same
        // index, so both numbers must change together if outputs are added or moved.
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        // Both control tuples are unpinned after CallProcedure and before LoadNew. Every method in
        // this file keeps this one-to-one pairing of Store and UnpinTuple for each HTuple
        // argument, so a new parameter needs an entry in both lists.
        HalconAPI.UnpinTuple(sigma);
        HalconAPI.UnpinTuple(component);
        // LoadNew receives the call's status and its return value replaces err, and that value is
        // what PostCall is given.
        err = HObject.LoadNew(procedure, 1, err, out result);
        // PostCall runs after all results are loaded and receives the final err. Every wrapper in
        // the file ends its native sequence with it, whether or not any output was loaded.
        HalconAPI.PostCall(procedure, err);
        // GC.KeepAlive keeps vectorField reachable until after PostCall, so the garbage collector
        // cannot reclaim the managed wrapper before the native call and result loading have
        // finished.
        GC.KeepAlive(vectorField);
    }

    // Chapter: Matching / Deformable
    // Short Description: Determine the lengths of vectors in a vector field. 
    public static void VectorFieldLength(HObject vectorField, out HObject length,
        HTuple mode)
    {
        // Same shape as DerivateVectorField but with a single control input: the field in iconic
        // slot 1, mode in control slot 0, and the length image loaded from iconic output 1.
        IntPtr procedure = HalconAPI.PreCall( 1479);
        HalconAPI.Store(procedure, 1, vectorField);
        HalconAPI.Store(procedure, 0, mode);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(mode);
        err = HObject.LoadNew(procedure, 1, err, out length);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(vectorField);
    }

    // Chapter: Matching / Optical Flow
    // Short Description: Estimate the optical flow in an image pair using a multi-grid algorithm. 
    public static void OpticalFlowMg(HObject imageT1, HObject imageT2, out HObject vectorField,
        HTuple algorithm, HTuple smoothingSigma, HTuple integrationSigma, HTuple flowSmoothness,
        HTuple gradientConstancy, HTuple MGParamName, HTuple MGParamValue)
    {
        // The two images fill iconic slots 1 and 2 in argument order, so swapping imageT1 and
        // imageT2 here would swap them for the native operator. The seven tuples fill control
        // slots 0 through 6 in declaration order.
        IntPtr procedure = HalconAPI.PreCall( 1480);
        HalconAPI.Store(procedure, 1, imageT1);
        HalconAPI.Store(procedure, 2, imageT2);
        HalconAPI.Store(procedure, 0, algorithm);
        HalconAPI.Store(procedure, 1, smoothingSigma);
        HalconAPI.Store(procedure, 2, integrationSigma);
        HalconAPI.Store(procedure, 3, flowSmoothness);
        HalconAPI.Store(procedure, 4, gradientConstancy);
        // MGParamName and MGParamValue go into adjacent slots 5 and 6 as separate tuples, and the
        // wrapper passes both as given without inspecting them.
        HalconAPI.Store(procedure, 5, MGParamName);
        HalconAPI.Store(procedure, 6, MGParamValue);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        // Each of the seven stored tuples appears exactly once in this unpin list, matching the
        // seven Store calls above.
        HalconAPI.UnpinTuple(algorithm);
        HalconAPI.UnpinTuple(smoothingSigma);
        HalconAPI.UnpinTuple(integrationSigma);
        HalconAPI.UnpinTuple(flowSmoothness);
        HalconAPI.UnpinTuple(gradientConstancy);
        HalconAPI.UnpinTuple(MGParamName);
        HalconAPI.UnpinTuple(MGParamValue);
        err = HObject.LoadNew(procedure, 1, err, out vectorField);
        HalconAPI.PostCall(procedure, err);
        // Both images are kept alive to the end because both were handed to Store.
        GC.KeepAlive(imageT1);
        GC.KeepAlive(imageT2);
    }

    // Chapter: Matching / Correlation-Based
    // Short Description: Segment an image into regions that are similar to a template image. 
    public static void ExhaustiveMatchMg(HObject image, HObject imageTemplate,
        out HObject imageMatch, HTuple mode, HTuple level, HTuple threshold)
    {
        // The image and the template take iconic slots 1 and 2, and mode, level and threshold take
        // control slots 0 to 2. A single iconic output, imageMatch, is reserved and then loaded at
        // index 1.
        IntPtr procedure = HalconAPI.PreCall( 1481);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 2, imageTemplate);
        HalconAPI.Store(procedure, 0, mode);
        HalconAPI.Store(procedure, 1, level);
        HalconAPI.Store(procedure, 2, threshold);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(level);
        HalconAPI.UnpinTuple(threshold);
        err = HObject.LoadNew(procedure, 1, err, out imageMatch);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
        GC.KeepAlive(imageTemplate);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Create a model for rotation invariant shape matching. 
    public static void CreateTemplateRot(HObject template, HTuple numLevel, HTuple angleStart,
        HTuple angleExtend, HTuple angleStep, HTuple optimize, HTuple grayValues,
        out HTuple templateID)
    {
        // The only output here is a control value, so InitOCT is called with 0 and HTuple.LoadNew
        // reads control output 0 into templateID. No iconic output is reserved.
        IntPtr procedure = HalconAPI.PreCall( 1482);
        HalconAPI.Store(procedure, 1, template);
        HalconAPI.Store(procedure, 0, numLevel);
        HalconAPI.Store(procedure, 1, angleStart);
        HalconAPI.Store(procedure, 2, angleExtend);
        HalconAPI.Store(procedure, 3, angleStep);
        HalconAPI.Store(procedure, 4, optimize);
        HalconAPI.Store(procedure, 5, grayValues);
        HalconAPI.InitOCT(procedure,0);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(numLevel);
        HalconAPI.UnpinTuple(angleStart);
        HalconAPI.UnpinTuple(angleExtend);
        HalconAPI.UnpinTuple(angleStep);
        HalconAPI.UnpinTuple(optimize);
        HalconAPI.UnpinTuple(grayValues);
        // templateID is loaded with the untyped LoadNew overload, whereas the best-match methods
        // pass HTupleType.DOUBLE for their coordinate outputs.
        err = HTuple.LoadNew(procedure, 0, err, out templateID);
        HalconAPI.PostCall(procedure, err);
        // Only template is kept alive, because the six angle and pyramid tuples were already
        // unpinned above.
        GC.KeepAlive(template);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Create a model for shape matching. 
    public static void CreateTemplate(HObject template, HTuple firstError, HTuple numLevel,
        HTuple optimize, HTuple grayValues, out HTuple templateID)
    {
        // Follows CreateTemplateRot without the three angle parameters, so firstError takes
        // control slot 0 and the remaining tuples shift to slots 1 to 3. The returned templateID
        // is the handle the matching, offset, reference and write methods below take.
        IntPtr procedure = HalconAPI.PreCall( 1483);
        HalconAPI.Store(procedure, 1, template);
        HalconAPI.Store(procedure, 0, firstError);
        HalconAPI.Store(procedure, 1, numLevel);
        HalconAPI.Store(procedure, 2, optimize);
        HalconAPI.Store(procedure, 3, grayValues);
        HalconAPI.InitOCT(procedure,0);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(firstError);
        HalconAPI.UnpinTuple(numLevel);
        HalconAPI.UnpinTuple(optimize);
        HalconAPI.UnpinTuple(grayValues);
        err = HTuple.LoadNew(procedure, 0, err, out templateID);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(template);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Serialize or deserialize a template. 
    public static void SerializeTemplate(HTuple templateID, out HTuple serializedItemHandle)
    {
        // No HObject is involved, so the method ends without GC.KeepAlive. The template handle
        // goes into control slot 0, and the serialized-item handle comes back from control output
        // 0.
        IntPtr procedure = HalconAPI.PreCall( 1484);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.InitOCT(procedure,0);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(templateID);
        err = HTuple.LoadNew(procedure, 0, err, out serializedItemHandle);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Serialize or deserialize a template. 
    public static void DeserializeTemplate(HTuple serializedItemHandle, out HTuple templateID)
    {
        // Mirror of SerializeTemplate: a serialized-item handle goes in and a templateID comes
        // out, each at control index 0.
        IntPtr procedure = HalconAPI.PreCall( 1485);
        HalconAPI.Store(procedure, 0, serializedItemHandle);
        HalconAPI.InitOCT(procedure,0);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(serializedItemHandle);
        err = HTuple.LoadNew(procedure, 0, err, out templateID);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Write a model to a file. 
    public static void WriteTemplate(HTuple templateID, HTuple fileName)
    {
        // Nothing is returned, so no InitOCT call precedes CallProcedure and no LoadNew follows
        // it, and err from the call goes straight to PostCall after both tuples are unpinned.
        IntPtr procedure = HalconAPI.PreCall( 1486);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, fileName);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(fileName);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Read a model from a file. 
    public static void ReadTemplate(HTuple fileName, out HTuple templateID)
    {
        // fileName is the only input, at control slot 0, and the handle comes back through control
        // output 0 in the same way as from CreateTemplate.
        IntPtr procedure = HalconAPI.PreCall( 1487);
        HalconAPI.Store(procedure, 0, fileName);
        HalconAPI.InitOCT(procedure,0);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(fileName);
        err = HTuple.LoadNew(procedure, 0, err, out templateID);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Clear all shape models. 
    public static void ClearAllTemplates()
    {
        // The shortest sequence in the file has no Store, InitOCT, unpin or load, only PreCall,
        // CallProcedure and PostCall, because the method takes no arguments and returns nothing.
        IntPtr procedure = HalconAPI.PreCall( 1488);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Clear a model. 
    public static void ClearTemplate(HTuple templateID)
    {
        // Takes one handle in control slot 0 and, like WriteTemplate, reserves no outputs, so the
        // call's status passes directly to PostCall.
        IntPtr procedure = HalconAPI.PreCall( 1489);
        HalconAPI.Store(procedure, 0, templateID);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Set the gray value offset of a model. 
    public static void SetOffsetTemplate(HTuple templateID, HTuple grayOffset)
    {
        // templateID and grayOffset take control slots 0 and 1. No output is reserved or loaded,
        // so err comes straight from CallProcedure.
        IntPtr procedure = HalconAPI.PreCall( 1490);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, grayOffset);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(grayOffset);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Sets the reference point of model. 
    public static void SetReferenceTemplate(HTuple templateID, HTuple row, HTuple column)
    {
        // row and column are stored as separate tuples in slots 1 and 2, after the handle in slot
        // 0, so swapping the arguments at the call site would swap the coordinates passed on.
        IntPtr procedure = HalconAPI.PreCall( 1491);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, row);
        HalconAPI.Store(procedure, 2, column);
        int err = HalconAPI.CallProcedure(procedure);
        
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(row);
        HalconAPI.UnpinTuple(column);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Adapt a template to changes in the image. 
    public static void AdaptTemplate(HObject image, HTuple templateID)
    {
        // Mixes an iconic input with a control input but has no output. The image goes into iconic
        // slot 1 and the handle into control slot 0, and GC.KeepAlive still protects the image
        // through PostCall.
        IntPtr procedure = HalconAPI.PreCall( 1492);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Find the 'good' instances of a model in a pyramid. 
    public static void FastMatchMg(HObject image, out HObject matches, HTuple templateID,
        HTuple maxError, HTuple numLevel)
    {
        // Differs from FastMatch only by the extra numLevel tuple in control slot 2 and the number
        // passed to PreCall. Both return their matches as iconic output 1 rather than as tuples.
        IntPtr procedure = HalconAPI.PreCall( 1493);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, maxError);
        HalconAPI.Store(procedure, 2, numLevel);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(numLevel);
        err = HObject.LoadNew(procedure, 1, err, out matches);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Search the best match of a model in a pyramid. 
    public static void BestMatchPreMg(HObject imagePyramid, HTuple templateID, HTuple maxError,
        HTuple subPixel, HTuple numLevels, HTuple whichLevels, out HTuple row,
        out HTuple column, out HTuple error)
    {
        // Three control outputs are reserved with InitOCT indices 0, 1 and 2 before the call, and
        // they are loaded in the same order into row, column and error.
        IntPtr procedure = HalconAPI.PreCall( 1494);
        HalconAPI.Store(procedure, 1, imagePyramid);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, maxError);
        HalconAPI.Store(procedure, 2, subPixel);
        HalconAPI.Store(procedure, 3, numLevels);
        HalconAPI.Store(procedure, 4, whichLevels);
        HalconAPI.InitOCT(procedure,0);
        HalconAPI.InitOCT(procedure,1);
        HalconAPI.InitOCT(procedure,2);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(subPixel);
        HalconAPI.UnpinTuple(numLevels);
        HalconAPI.UnpinTuple(whichLevels);
        // Each LoadNew passes HTupleType.DOUBLE and takes err from the step before, so the value
        // that reaches PostCall is the result of the whole chain, not just of CallProcedure.
        err = HTuple.LoadNew(procedure, 0, HTupleType.DOUBLE, err, out row);
        err = HTuple.LoadNew(procedure, 1, HTupleType.DOUBLE, err, out column);
        err = HTuple.LoadNew(procedure, 2, HTupleType.DOUBLE, err, out error);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(imagePyramid);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Search the best match of a model in a pyramid. 
    public static void BestMatchMg(HObject image, HTuple templateID, HTuple maxError, HTuple subPixel,
        HTuple numLevels, HTuple whichLevels, out HTuple row, out HTuple column,
        out HTuple error)
    {
        // Same parameter list and slot layout as BestMatchPreMg; only the number passed to PreCall
        // and the name of the first image parameter differ.
        IntPtr procedure = HalconAPI.PreCall( 1495);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, maxError);
        HalconAPI.Store(procedure, 2, subPixel);
        HalconAPI.Store(procedure, 3, numLevels);
        HalconAPI.Store(procedure, 4, whichLevels);
        HalconAPI.InitOCT(procedure,0);
        HalconAPI.InitOCT(procedure,1);
        HalconAPI.InitOCT(procedure,2);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(subPixel);
        HalconAPI.UnpinTuple(numLevels);
        HalconAPI.UnpinTuple(whichLevels);
        err = HTuple.LoadNew(procedure, 0, HTupleType.DOUBLE, err, out row);
        err = HTuple.LoadNew(procedure, 1, HTupleType.DOUBLE, err, out column);
        err = HTuple.LoadNew(procedure, 2, HTupleType.DOUBLE, err, out error);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Find the 'good' instances of a model. 
    public static void FastMatch(HObject image, out HObject matches, HTuple templateID,
        HTuple maxError)
    {
        // The image goes into iconic slot 1, the handle and maxError into control slots 0 and 1,
        // and matches comes back as the single iconic output.
        IntPtr procedure = HalconAPI.PreCall( 1496);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, maxError);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(maxError);
        err = HObject.LoadNew(procedure, 1, err, out matches);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Search the best match of a model. 
    public static void BestMatchRotMg(HObject image, HTuple templateID, HTuple angleStart,
        HTuple angleExtend, HTuple maxError, HTuple subPixel, HTuple numLevels,
        out HTuple row, out HTuple column, out HTuple angle, out HTuple error)
    {
        // Six control inputs and four control outputs. The outputs come back in the order row,
        // column, angle, error, matching InitOCT indices 0 to 3.
        IntPtr procedure = HalconAPI.PreCall( 1497);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, angleStart);
        HalconAPI.Store(procedure, 2, angleExtend);
        HalconAPI.Store(procedure, 3, maxError);
        HalconAPI.Store(procedure, 4, subPixel);
        HalconAPI.Store(procedure, 5, numLevels);
        HalconAPI.InitOCT(procedure,0);
        HalconAPI.InitOCT(procedure,1);
        HalconAPI.InitOCT(procedure,2);
        HalconAPI.InitOCT(procedure,3);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(angleStart);
        HalconAPI.UnpinTuple(angleExtend);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(subPixel);
        HalconAPI.UnpinTuple(numLevels);
        err = HTuple.LoadNew(procedure, 0, HTupleType.DOUBLE, err, out row);
        err = HTuple.LoadNew(procedure, 1, HTupleType.DOUBLE, err, out column);
        err = HTuple.LoadNew(procedure, 2, HTupleType.DOUBLE, err, out angle);
        err = HTuple.LoadNew(procedure, 3, HTupleType.DOUBLE, err, out error);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Search the best match of a model. 
    public static void BestMatchRot(HObject image, HTuple templateID, HTuple angleStart,
        HTuple angleExtend, HTuple maxError, HTuple subPixel, out HTuple row,
        out HTuple column, out HTuple angle, out HTuple error)
    {
        // Identical to BestMatchRotMg without numLevels, so the stored tuples stop at slot 4 and
        // the unpin list has five entries.
        IntPtr procedure = HalconAPI.PreCall( 1498);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, angleStart);
        HalconAPI.Store(procedure, 2, angleExtend);
        HalconAPI.Store(procedure, 3, maxError);
        HalconAPI.Store(procedure, 4, subPixel);
        HalconAPI.InitOCT(procedure,0);
        HalconAPI.InitOCT(procedure,1);
        HalconAPI.InitOCT(procedure,2);
        HalconAPI.InitOCT(procedure,3);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(angleStart);
        HalconAPI.UnpinTuple(angleExtend);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(subPixel);
        err = HTuple.LoadNew(procedure, 0, HTupleType.DOUBLE, err, out row);
        err = HTuple.LoadNew(procedure, 1, HTupleType.DOUBLE, err, out column);
        err = HTuple.LoadNew(procedure, 2, HTupleType.DOUBLE, err, out angle);
        err = HTuple.LoadNew(procedure, 3, HTupleType.DOUBLE, err, out error);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Shape-Based
    // Short Description: Search the best match of a model. 
    public static void BestMatch(HObject image, HTuple templateID, HTuple maxError, HTuple subPixel,
        out HTuple row, out HTuple column, out HTuple error)
    {
        // The simplest best-match variant has no angle-range or level tuples: three control inputs
        // and three DOUBLE-typed outputs, row, column and error.
        IntPtr procedure = HalconAPI.PreCall( 1499);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, templateID);
        HalconAPI.Store(procedure, 1, maxError);
        HalconAPI.Store(procedure, 2, subPixel);
        HalconAPI.InitOCT(procedure,0);
        HalconAPI.InitOCT(procedure,1);
        HalconAPI.InitOCT(procedure,2);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(templateID);
        HalconAPI.UnpinTuple(maxError);
        HalconAPI.UnpinTuple(subPixel);
        err = HTuple.LoadNew(procedure, 0, HTupleType.DOUBLE, err, out row);
        err = HTuple.LoadNew(procedure, 1, HTupleType.DOUBLE, err, out column);
        err = HTuple.LoadNew(procedure, 2, HTupleType.DOUBLE, err, out error);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Matching / Correlation-Based
    // Short Description: Segment an image into regions that are similar to a template image. 
    public static void ExhaustiveMatch(HObject image, HObject regionOfInterest, HObject imageTemplate,
        out HObject imageMatch, HTuple mode)
    {
        // Three iconic inputs fill slots 1 to 3 in argument order: image, regionOfInterest,
        // imageTemplate. This differs from ExhaustiveMatchMg, where the template sits in slot 2
        // and there is no region.
        IntPtr procedure = HalconAPI.PreCall( 1500);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 2, regionOfInterest);
        HalconAPI.Store(procedure, 3, imageTemplate);
        HalconAPI.Store(procedure, 0, mode);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(mode);
        err = HObject.LoadNew(procedure, 1, err, out imageMatch);
        HalconAPI.PostCall(procedure, err);
        // All three iconic inputs are kept alive, one call each, because each was passed to Store.
        GC.KeepAlive(image);
        GC.KeepAlive(regionOfInterest);
        GC.KeepAlive(imageTemplate);
    }

    // Chapter: Filters / Optical Flow
    // Short Description: Calculate the corner response of an image. 
    public static void CornerResponse(HObject image, out HObject imageCorner, HTuple size,
        HTuple weight)
    {
        // size and weight take control slots 0 and 1, and the result image comes back as iconic
        // output 1.
        IntPtr procedure = HalconAPI.PreCall( 1501);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, size);
        HalconAPI.Store(procedure, 1, weight);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(size);
        HalconAPI.UnpinTuple(weight);
        err = HObject.LoadNew(procedure, 1, err, out imageCorner);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters / Optical Flow
    // Short Description: Compute the Gaussian pyramid of an image and compose it to a multi-channel image. 
    public static void GenGaussPyramid(HObject image, out HObject imagePyramid, HTuple mode,
        HTuple scale)
    {
        // The pyramid comes back as one HObject at iconic output 1, which is the type
        // BestMatchPreMg expects for its imagePyramid parameter.
        IntPtr procedure = HalconAPI.PreCall( 1502);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, mode);
        HalconAPI.Store(procedure, 1, scale);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(scale);
        err = HObject.LoadNew(procedure, 1, err, out imagePyramid);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters / Optical Flow
    // Short Description: Computation of the gray-scale monotony for an image. 
    public static void Monotony(HObject image, out HObject imageMonotony)
    {
        // Takes no control parameters, so nothing is unpinned between CallProcedure and LoadNew.
        IntPtr procedure = HalconAPI.PreCall( 1503);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        err = HObject.LoadNew(procedure, 1, err, out imageMonotony);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters
    // Short Description: Extract defects from a uniform grid image using a bandpass filter. 
    public static void BandpassImage(HObject image, out HObject imageBandpass, HTuple filterType)
    {
        // filterType is the single control input at slot 0 and is unpinned right after the call.
        IntPtr procedure = HalconAPI.PreCall( 1504);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, filterType);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(filterType);
        err = HObject.LoadNew(procedure, 1, err, out imageBandpass);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters / Edge Extraction (Color Images)
    // Short Description: Extract line-shaped objects from color images. 
    public static void LinesColor(HObject image, out HObject lines, HTuple sigma, HTuple low,
        HTuple high, HTuple extractWidth, HTuple completeJunctions)
    {
        // Five control tuples fill slots 0 to 4, and the lines output is loaded at iconic index 1.
        // Unlike LinesGauss, this method has no lightDark or lineModel slot, so extractWidth and
        // completeJunctions sit at different indices in the two methods.
        IntPtr procedure = HalconAPI.PreCall( 1505);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, sigma);
        HalconAPI.Store(procedure, 1, low);
        HalconAPI.Store(procedure, 2, high);
        HalconAPI.Store(procedure, 3, extractWidth);
        HalconAPI.Store(procedure, 4, completeJunctions);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(sigma);
        HalconAPI.UnpinTuple(low);
        HalconAPI.UnpinTuple(high);
        HalconAPI.UnpinTuple(extractWidth);
        HalconAPI.UnpinTuple(completeJunctions);
        err = HObject.LoadNew(procedure, 1, err, out lines);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters / Edge Extraction (Lines)
    // Short Description: Extract lines from an image and return the result subpixel precise. 
    public static void LinesGauss(HObject image, out HObject lines, HTuple sigma, HTuple low,
        HTuple high, HTuple lightDark, HTuple extractWidth, HTuple lineModel,
        HTuple completeJunctions)
    {
        // Seven control tuples fill slots 0 to 6 in declaration order; completeJunctions lands in
        // slot 6 here but in slot 4 in LinesColor.
        IntPtr procedure = HalconAPI.PreCall( 1506);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, sigma);
        HalconAPI.Store(procedure, 1, low);
        HalconAPI.Store(procedure, 2, high);
        HalconAPI.Store(procedure, 3, lightDark);
        HalconAPI.Store(procedure, 4, extractWidth);
        HalconAPI.Store(procedure, 5, lineModel);
        HalconAPI.Store(procedure, 6, completeJunctions);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(sigma);
        HalconAPI.UnpinTuple(low);
        HalconAPI.UnpinTuple(high);
        HalconAPI.UnpinTuple(lightDark);
        HalconAPI.UnpinTuple(extractWidth);
        HalconAPI.UnpinTuple(lineModel);
        HalconAPI.UnpinTuple(completeJunctions);
        err = HObject.LoadNew(procedure, 1, err, out lines);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters / Edge Extraction (Lines)
    // Short Description: Extract line-shaped objects from images. 
    public static void LinesFacet(HObject image, out HObject lines, HTuple maskSize,
        HTuple low, HTuple high, HTuple lightDark)
    {
        // maskSize takes slot 0 where the other line extractors put sigma, followed by low, high
        // and lightDark in slots 1 to 3.
        IntPtr procedure = HalconAPI.PreCall( 1507);
        HalconAPI.Store(procedure, 1, image);
        HalconAPI.Store(procedure, 0, maskSize);
        HalconAPI.Store(procedure, 1, low);
        HalconAPI.Store(procedure, 2, high);
        HalconAPI.Store(procedure, 3, lightDark);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(maskSize);
        HalconAPI.UnpinTuple(low);
        HalconAPI.UnpinTuple(high);
        HalconAPI.UnpinTuple(lightDark);
        err = HObject.LoadNew(procedure, 1, err, out lines);
        HalconAPI.PostCall(procedure, err);
        GC.KeepAlive(image);
    }

    // Chapter: Filters
    // Short Description: Create a filter mask from a filter mask with floating-point values. 
    public static void GenFilterMask(out HObject imageFilter, HTuple filterMask, HTuple scale,
        HTuple width, HTuple height)
    {
        // The first of the mask generators that take no image. All inputs are control tuples
        // starting at slot 0, the mask comes back as iconic output 1, and with no HObject input
        // there is no GC.KeepAlive at the end.
        IntPtr procedure = HalconAPI.PreCall( 1508);
        HalconAPI.Store(procedure, 0, filterMask);
        HalconAPI.Store(procedure, 1, scale);
        HalconAPI.Store(procedure, 2, width);
        HalconAPI.Store(procedure, 3, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(filterMask);
        HalconAPI.UnpinTuple(scale);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageFilter);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Filters
    // Short Description: Create a mean filter mask. 
    public static void GenMeanFilter(out HObject imageMean, HTuple maskShape, HTuple diameter1,
        HTuple diameter2, HTuple phi, HTuple norm, HTuple mode, HTuple width, HTuple height)
    {
        // Eight control inputs fill slots 0 to 7, the largest count in this file. In every mask
        // generator in this file, width and height occupy the last two control slots.
        IntPtr procedure = HalconAPI.PreCall( 1509);
        HalconAPI.Store(procedure, 0, maskShape);
        HalconAPI.Store(procedure, 1, diameter1);
        HalconAPI.Store(procedure, 2, diameter2);
        HalconAPI.Store(procedure, 3, phi);
        HalconAPI.Store(procedure, 4, norm);
        HalconAPI.Store(procedure, 5, mode);
        HalconAPI.Store(procedure, 6, width);
        HalconAPI.Store(procedure, 7, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(maskShape);
        HalconAPI.UnpinTuple(diameter1);
        HalconAPI.UnpinTuple(diameter2);
        HalconAPI.UnpinTuple(phi);
        HalconAPI.UnpinTuple(norm);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageMean);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Filters
    // Short Description: Create a Gaussian filter mask. 
    public static void GenGaussFilter(out HObject imageGauss, HTuple sigma1, HTuple sigma2,
        HTuple phi, HTuple norm, HTuple mode, HTuple width, HTuple height)
    {
        // sigma1, sigma2 and phi take slots 0 to 2. GenMeanFilter holds diameter1, diameter2 and
        // phi one slot later, because its maskShape sits in slot 0.
        IntPtr procedure = HalconAPI.PreCall( 1510);
        HalconAPI.Store(procedure, 0, sigma1);
        HalconAPI.Store(procedure, 1, sigma2);
        HalconAPI.Store(procedure, 2, phi);
        HalconAPI.Store(procedure, 3, norm);
        HalconAPI.Store(procedure, 4, mode);
        HalconAPI.Store(procedure, 5, width);
        HalconAPI.Store(procedure, 6, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(sigma1);
        HalconAPI.UnpinTuple(sigma2);
        HalconAPI.UnpinTuple(phi);
        HalconAPI.UnpinTuple(norm);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageGauss);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Filters
    // Short Description: Create a filter mask for the calculation of the partial derivatives. 
    public static void GenDerivativeFilter(out HObject imageDerivative, HTuple derivative,
        HTuple exponent, HTuple norm, HTuple mode, HTuple width, HTuple height)
    {
        // derivative and exponent take slots 0 and 1, followed by norm, mode, width and height in
        // slots 2 to 5, the same trailing order as the other generators.
        IntPtr procedure = HalconAPI.PreCall( 1511);
        HalconAPI.Store(procedure, 0, derivative);
        HalconAPI.Store(procedure, 1, exponent);
        HalconAPI.Store(procedure, 2, norm);
        HalconAPI.Store(procedure, 3, mode);
        HalconAPI.Store(procedure, 4, width);
        HalconAPI.Store(procedure, 5, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(derivative);
        HalconAPI.UnpinTuple(exponent);
        HalconAPI.UnpinTuple(norm);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageDerivative);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Filters
    // Short Description: Create a bandpass filter. 
    public static void GenStdBandpass(out HObject imageFilter, HTuple frequency, HTuple sigma,
        HTuple type, HTuple norm, HTuple mode, HTuple width, HTuple height)
    {
        // Seven control inputs: frequency, sigma and type come before the norm, mode, width and
        // height block in slots 3 to 6.
        IntPtr procedure = HalconAPI.PreCall( 1512);
        HalconAPI.Store(procedure, 0, frequency);
        HalconAPI.Store(procedure, 1, sigma);
        HalconAPI.Store(procedure, 2, type);
        HalconAPI.Store(procedure, 3, norm);
        HalconAPI.Store(procedure, 4, mode);
        HalconAPI.Store(procedure, 5, width);
        HalconAPI.Store(procedure, 6, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(frequency);
        HalconAPI.UnpinTuple(sigma);
        HalconAPI.UnpinTuple(type);
        HalconAPI.UnpinTuple(norm);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageFilter);
        HalconAPI.PostCall(procedure, err);
        
    }

    // Chapter: Filters
    // Short Description: Create an bandpass filter with sine characteristics. 
    public static void GenSinBandpass(out HObject imageFilter, HTuple frequency, HTuple norm,
        HTuple mode, HTuple width, HTuple height)
    {
        // Like GenStdBandpass without sigma and type, so norm moves to slot 1 and height ends at
        // slot 4. Every stored tuple is unpinned before the mask is loaded.
        IntPtr procedure = HalconAPI.PreCall( 1513);
        HalconAPI.Store(procedure, 0, frequency);
        HalconAPI.Store(procedure, 1, norm);
        HalconAPI.Store(procedure, 2, mode);
        HalconAPI.Store(procedure, 3, width);
        HalconAPI.Store(procedure, 4, height);
        HalconAPI.InitOCT(procedure,1);
        int err = HalconAPI.CallProcedure(procedure);
        HalconAPI.UnpinTuple(frequency);
        HalconAPI.UnpinTuple(norm);
        HalconAPI.UnpinTuple(mode);
        HalconAPI.UnpinTuple(width);
        HalconAPI.UnpinTuple(height);
        err = HObject.LoadNew(procedure, 1, err, out imageFilter);
        HalconAPI.PostCall(procedure, err);
        
    }
  }
}
