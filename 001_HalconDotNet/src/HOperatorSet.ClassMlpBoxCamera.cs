/*
 * Static wrappers that pass classifier, sample-set, map and camera arguments to native procedures
 * through HalconAPI, and every wrapper follows the same fixed sequence. A wrapper gets a procedure
 * context from PreCall with a fixed number, writes each input with Store by position, prepares
 * each output slot with InitOCT and runs CallProcedure. Input tuples are then handed to
 * UnpinTuple. Outputs are read with HTuple.LoadNew or HObject.LoadNew, and the status code res is
 * threaded through every read before PostCall receives it. The class keeps no state of its own:
 * handles such as MLPHandle, classifHandle or sampKey come out of one call and are passed into
 * later ones.
 */
namespace HalconDotNet
{
  using System;

  public partial class HOperatorSet
  {
    /// <summary>
    /// Passes the handle and a file name as inputs 0 and 1 and has no outputs, so there is no
    /// InitOCT call and no LoadNew call.
    /// </summary>
    public static void WriteClassMlp(HTuple MLPHandle, HTuple fileName)
    {
      // The number given to PreCall decides which native procedure runs, and each wrapper here
      // passes a different one. Swapping two numbers would run another procedure with these same
      // arguments.
      IntPtr proc = HalconAPI.PreCall(1862); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, fileName);
      // All inputs have to be stored before this line, because this is the call that runs the
      // procedure on them.
      int res = HalconAPI.CallProcedure(proc);
      // Every tuple given to Store gets exactly one UnpinTuple call once CallProcedure returns.
      // Nothing checks res in between, so this happens whether the call succeeded or not.
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(fileName);
      // There are no outputs, so the res given to PostCall is exactly what CallProcedure returned.
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes the handle only as an input and returns nothing, so it works on a handle obtained
    /// earlier, such as the one CreateClassMlp returns through its out parameter.
    /// </summary>
    public static void ReadSamplesClassMlp(HTuple MLPHandle, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1863); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, fileName);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Differs from WriteClassMlp only in the number passed to PreCall. The argument positions and
    /// the UnpinTuple order are the same.
    /// </summary>
    public static void WriteSamplesClassMlp(HTuple MLPHandle, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1864); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, fileName);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Three inputs sit at positions 0 to 2 and two outputs at slots 0 and 1. Input and output
    /// positions are counted separately, so output slot 0 is not the slot the handle went into.
    /// </summary>
    public static void ClassifyClassMlp(HTuple MLPHandle, HTuple features, 
        HTuple num, out HTuple classVal, out HTuple confidence)
    {
      IntPtr proc = HalconAPI.PreCall(1865); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, num);
      // Each slot that a later LoadNew reads is prepared here first. Slots 0 and 1 match the two
      // reads below.
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(num);
      // classVal is requested as INTEGER and confidence as DOUBLE. Each LoadNew takes res and
      // returns a new one, so the status from CallProcedure passes through both reads before it
      // reaches PostCall.
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out classVal);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out confidence);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes the same first two inputs as ClassifyClassMlp but no num. It returns a single DOUBLE
    /// result instead of an integer class and a confidence.
    /// </summary>
    public static void EvaluateClassMlp(HTuple MLPHandle, HTuple features, 
        out HTuple result)
    {
      IntPtr proc = HalconAPI.PreCall(1866); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(features);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out result);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Four inputs and two DOUBLE outputs. The handle is only an input here, so no new handle comes
    /// back from this call.
    /// </summary>
    public static void TrainClassMlp(HTuple MLPHandle, HTuple maxIterations, 
        HTuple weightTolerance, HTuple errorTolerance, out HTuple error, 
        out HTuple errorLog)
    {
      IntPtr proc = HalconAPI.PreCall(1867); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, maxIterations);
      HalconAPI.Store(proc, 2, weightTolerance);
      HalconAPI.Store(proc, 3, errorTolerance);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(maxIterations);
      HalconAPI.UnpinTuple(weightTolerance);
      HalconAPI.UnpinTuple(errorTolerance);
      // Outputs are read in slot order, 0 then 1, matching the InitOCT calls. The res returned by
      // the first read is the one the second read receives.
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out error);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out errorLog);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes the handle and a preprocessing selector as inputs. informationCont and
    /// cumInformationCont are both read as DOUBLE from slots 0 and 1.
    /// </summary>
    public static void GetPrepInfoClassMlp(HTuple MLPHandle, HTuple preprocessing, 
        out HTuple informationCont, out HTuple cumInformationCont)
    {
      IntPtr proc = HalconAPI.PreCall(1868); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, preprocessing);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(preprocessing);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out informationCont);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out cumInformationCont);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has one input and one output, and numSamples is read as INTEGER.
    /// </summary>
    public static void GetSampleNumClassMlp(HTuple MLPHandle, out HTuple numSamples)
    {
      IntPtr proc = HalconAPI.PreCall(1869); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out numSamples);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// indexSample goes in as input 1. features and target both come back as DOUBLE, while
    /// ClassifyClassMlp reads its class output as INTEGER.
    /// </summary>
    public static void GetSampleClassMlp(HTuple MLPHandle, HTuple indexSample, 
        out HTuple features, out HTuple target)
    {
      IntPtr proc = HalconAPI.PreCall(1870); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, indexSample);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(indexSample);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out features);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out target);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// genParamValue is read with the LoadNew overload that takes no HTupleType, unlike the numeric
    /// outputs elsewhere in this class.
    /// </summary>
    public static void GetRejectionParamsClassMlp(HTuple MLPHandle, HTuple genParamName, 
        out HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1871); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(genParamName);
      res = HTuple.LoadNew(proc, 0, res, out genParamValue);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Mirrors GetRejectionParamsClassMlp: the value moves to input position 2 and nothing is read
    /// back.
    /// </summary>
    public static void SetRejectionParamsClassMlp(HTuple MLPHandle, HTuple genParamName, 
        HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1872); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Three inputs and no outputs. GetSampleNumClassMlp and GetSampleClassMlp take the same kind
    /// of handle as their first input.
    /// </summary>
    public static void AddSampleClassMlp(HTuple MLPHandle, HTuple features, 
        HTuple target)
    {
      IntPtr proc = HalconAPI.PreCall(1873); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, target);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(target);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has the same shape as GetRejectionParamsClassMlp: a name in, an untyped value out. Only the
    /// PreCall number differs.
    /// </summary>
    public static void GetRegularizationParamsClassMlp(HTuple MLPHandle, 
        HTuple genParamName, out HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1874); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(genParamName);
      res = HTuple.LoadNew(proc, 0, res, out genParamValue);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has the same shape as SetRejectionParamsClassMlp, with three inputs and no outputs. Only the
    /// PreCall number differs.
    /// </summary>
    public static void SetRegularizationParamsClassMlp(HTuple MLPHandle, HTuple genParamName, 
        HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(1875); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// The six outputs in slots 0 to 5 follow the order of CreateClassMlp's inputs 0 to 5, without
    /// randSeed. numInput, numHidden, numOutput and numComponents are read as INTEGER, while
    /// outputFunction and preprocessing use the untyped overload.
    /// </summary>
    public static void GetParamsClassMlp(HTuple MLPHandle, out HTuple numInput, 
        out HTuple numHidden, out HTuple numOutput, out HTuple outputFunction, 
        out HTuple preprocessing, out HTuple numComponents)
    {
      IntPtr proc = HalconAPI.PreCall(1876); 

      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out numInput);
      res = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, res, out numHidden);
      res = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, res, out numOutput);
      res = HTuple.LoadNew(proc, 3, res, out outputFunction);
      res = HTuple.LoadNew(proc, 4, res, out preprocessing);
      res = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, res, out numComponents);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes seven inputs at positions 0 to 6, with randSeed last. The only output is MLPHandle in
    /// slot 0, read untyped, and it is the first input of the other MLP wrappers.
    /// </summary>
    public static void CreateClassMlp(HTuple numInput, HTuple numHidden, 
        HTuple numOutput, HTuple outputFunction, HTuple preprocessing, 
        HTuple numComponents, HTuple randSeed, out HTuple MLPHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1877); 

      HalconAPI.Store(proc, 0, numInput);
      HalconAPI.Store(proc, 1, numHidden);
      HalconAPI.Store(proc, 2, numOutput);
      HalconAPI.Store(proc, 3, outputFunction);
      HalconAPI.Store(proc, 4, preprocessing);
      HalconAPI.Store(proc, 5, numComponents);
      HalconAPI.Store(proc, 6, randSeed);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(numInput);
      HalconAPI.UnpinTuple(numHidden);
      HalconAPI.UnpinTuple(numOutput);
      HalconAPI.UnpinTuple(outputFunction);
      HalconAPI.UnpinTuple(preprocessing);
      HalconAPI.UnpinTuple(numComponents);
      HalconAPI.UnpinTuple(randSeed);
      res = HTuple.LoadNew(proc, 0, res, out MLPHandle);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Both handles are inputs and nothing is returned, so classifHandle has to come from an
    /// earlier call, such as CreateClassBox.
    /// </summary>
    public static void DeserializeClassBox(HTuple classifHandle, HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1878); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, serializedItemHandle);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(serializedItemHandle);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// serializedItemHandle comes out of output slot 0 here. It is the same kind of value
    /// DeserializeClassBox takes as input 1.
    /// </summary>
    public static void SerializeClassBox(HTuple classifHandle, out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1879); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      res = HTuple.LoadNew(proc, 0, res, out serializedItemHandle);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has the same two-input, no-output shape as WriteClassMlp, but for a classifHandle.
    /// </summary>
    public static void WriteClassBox(HTuple classifHandle, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1880); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, fileName);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// flag and value are inputs 1 and 2. GetClassBoxParam reads a value back for a flag through
    /// output slot 0.
    /// </summary>
    public static void SetClassBoxParam(HTuple classifHandle, HTuple flag, HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(1881); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, flag);
      HalconAPI.Store(proc, 2, value);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(flag);
      HalconAPI.UnpinTuple(value);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// The file name is the only input, and sampKey is the only output, read untyped.
    /// LearnSampsetBox and TestSampsetBox take a sampKey as input 1, and ClearSampset takes one as
    /// its only input.
    /// </summary>
    public static void ReadSampset(HTuple fileName, out HTuple sampKey)
    {
      IntPtr proc = HalconAPI.PreCall(1882); 

      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      res = HTuple.LoadNew(proc, 0, res, out sampKey);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Unlike ReadSampset, this takes classifHandle as an input and returns nothing, so it needs a
    /// handle that already exists.
    /// </summary>
    public static void ReadClassBox(HTuple classifHandle, HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(1883); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, fileName);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes six inputs and has no outputs. The handle and sample key come first, followed by an
    /// output file name and three numeric settings, all handed to UnpinTuple in the order they were
    /// stored.
    /// </summary>
    public static void LearnSampsetBox(HTuple classifHandle, HTuple sampKey, 
        HTuple outfile, HTuple NSamples, HTuple stopError, HTuple errorN)
    {
      IntPtr proc = HalconAPI.PreCall(1884); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, sampKey);
      HalconAPI.Store(proc, 2, outfile);
      HalconAPI.Store(proc, 3, NSamples);
      HalconAPI.Store(proc, 4, stopError);
      HalconAPI.Store(proc, 5, errorN);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(sampKey);
      HalconAPI.UnpinTuple(outfile);
      HalconAPI.UnpinTuple(NSamples);
      HalconAPI.UnpinTuple(stopError);
      HalconAPI.UnpinTuple(errorN);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes features and classVal for one classifHandle and returns nothing.
    /// </summary>
    public static void LearnClassBox(HTuple classifHandle, HTuple features, 
        HTuple classVal)
    {
      IntPtr proc = HalconAPI.PreCall(1885); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, classVal);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(classVal);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// value is read with the untyped LoadNew overload, so its type is not fixed by this wrapper.
    /// </summary>
    public static void GetClassBoxParam(HTuple classifHandle, HTuple flag, out HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(1886); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, flag);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(flag);
      res = HTuple.LoadNew(proc, 0, res, out value);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes a single input and has no outputs: one Store, the call, one UnpinTuple.
    /// </summary>
    public static void ClearSampset(HTuple sampKey)
    {
      IntPtr proc = HalconAPI.PreCall(1887); 

      HalconAPI.Store(proc, 0, sampKey);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampKey);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has the same single-input shape as ClearSampset, applied to a classifHandle.
    /// </summary>
    public static void CloseClassBox(HTuple classifHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1888); 

      HalconAPI.Store(proc, 0, classifHandle);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has no inputs, so there is no Store and no UnpinTuple. Only output slot 0 is prepared, and
    /// the new handle is read back untyped.
    /// </summary>
    public static void CreateClassBox(out HTuple classifHandle)
    {
      IntPtr proc = HalconAPI.PreCall(1889); 

      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      res = HTuple.LoadNew(proc, 0, res, out classifHandle);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// All six outputs are read as INTEGER, including boxLowerBound and boxHigherBound, so the
    /// bounds come back as whole numbers.
    /// </summary>
    public static void DescriptClassBox(HTuple classifHandle, HTuple dimensions, 
        out HTuple classIdx, out HTuple boxIdx, out HTuple boxLowerBound, 
        out HTuple boxHigherBound, out HTuple boxNumSamplesTrain, out HTuple boxNumSamplesWrong)
    {
      IntPtr proc = HalconAPI.PreCall(1890); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, dimensions);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(dimensions);
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out classIdx);
      res = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, res, out boxIdx);
      res = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, res, out boxLowerBound);
      res = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, res, out boxHigherBound);
      res = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, res, out boxNumSamplesTrain);
      res = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, res, out boxNumSamplesWrong);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes a classifHandle and a sampKey and returns a single DOUBLE error.
    /// </summary>
    public static void TestSampsetBox(HTuple classifHandle, HTuple sampKey, out HTuple error)
    {
      IntPtr proc = HalconAPI.PreCall(1891); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, sampKey);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(sampKey);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out error);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Uses the same positions and the same INTEGER classVal output as EnquireClassBox. Only the
    /// PreCall number differs.
    /// </summary>
    public static void EnquireRejectClassBox(HTuple classifHandle, HTuple featureList, 
        out HTuple classVal)
    {
      IntPtr proc = HalconAPI.PreCall(1892); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, featureList);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(featureList);
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out classVal);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// featureList is input 1, and classVal comes back from slot 0 as INTEGER.
    /// </summary>
    public static void EnquireClassBox(HTuple classifHandle, HTuple featureList, out HTuple classVal)
    {
      IntPtr proc = HalconAPI.PreCall(1893); 

      HalconAPI.Store(proc, 0, classifHandle);
      HalconAPI.Store(proc, 1, featureList);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classifHandle);
      HalconAPI.UnpinTuple(featureList);
      res = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, res, out classVal);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes no arguments. The only steps are PreCall, CallProcedure and PostCall, and the call
    /// names no classifHandle.
    /// </summary>
    public static void CloseAllClassBox()
    {
      IntPtr proc = HalconAPI.PreCall(1894); 

      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Mixes an image object with tuples. map goes in through the HObject overload of Store,
    /// mapConverted comes out through HObject.LoadNew, and newType and imageWidth go through the
    /// tuple overload.
    /// </summary>
    public static void ConvertMapType(HObject map, out HObject mapConverted, 
        HTuple newType, HTuple imageWidth)
    {
      IntPtr proc = HalconAPI.PreCall(1895); 

      // map and imageWidth are both given position 1, each through its own Store overload. The
      // converted object is read from the slot that InitOCT(proc, 1) prepares.
      HalconAPI.Store(proc, 1, map);
      HalconAPI.Store(proc, 0, newType);
      HalconAPI.Store(proc, 1, imageWidth);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      // Only the two tuples get UnpinTuple calls. map has none and is covered by GC.KeepAlive
      // below instead.
      HalconAPI.UnpinTuple(newType);
      HalconAPI.UnpinTuple(imageWidth);
      res = HObject.LoadNew(proc, 1, res, out mapConverted);
      HalconAPI.PostCall(proc, res); 
      // GC.KeepAlive keeps map reachable up to this point, so the garbage collector cannot reclaim
      // it before the native call and PostCall that used it have finished.
      GC.KeepAlive(map); 
    }
    /// <summary>
    /// Eight inputs at positions 0 to 7 feed one call. pose and quality come back untyped from
    /// slots 0 and 1.
    /// </summary>
    public static void VectorToPose(HTuple worldX, HTuple worldY, HTuple worldZ, 
        HTuple imageRow, HTuple imageColumn, HTuple cameraParam, HTuple method, 
        HTuple qualityType, out HTuple pose, out HTuple quality)
    {
      IntPtr proc = HalconAPI.PreCall(1896); 

      HalconAPI.Store(proc, 0, worldX);
      HalconAPI.Store(proc, 1, worldY);
      HalconAPI.Store(proc, 2, worldZ);
      HalconAPI.Store(proc, 3, imageRow);
      HalconAPI.Store(proc, 4, imageColumn);
      HalconAPI.Store(proc, 5, cameraParam);
      HalconAPI.Store(proc, 6, method);
      HalconAPI.Store(proc, 7, qualityType);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(worldX);
      HalconAPI.UnpinTuple(worldY);
      HalconAPI.UnpinTuple(worldZ);
      HalconAPI.UnpinTuple(imageRow);
      HalconAPI.UnpinTuple(imageColumn);
      HalconAPI.UnpinTuple(cameraParam);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(qualityType);
      res = HTuple.LoadNew(proc, 0, res, out pose);
      res = HTuple.LoadNew(proc, 1, res, out quality);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Three inputs and one untyped pose output in slot 0.
    /// </summary>
    public static void ProjHomMat2dToPose(HTuple homography, HTuple cameraMatrix, 
        HTuple method, out HTuple pose)
    {
      IntPtr proc = HalconAPI.PreCall(1897); 

      HalconAPI.Store(proc, 0, homography);
      HalconAPI.Store(proc, 1, cameraMatrix);
      HalconAPI.Store(proc, 2, method);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(homography);
      HalconAPI.UnpinTuple(cameraMatrix);
      HalconAPI.UnpinTuple(method);
      res = HTuple.LoadNew(proc, 0, res, out pose);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has one object input, contours, and one object output, selectedContours, beside seven tuple
    /// inputs and one tuple output. The object and tuple output slots are prepared with separate
    /// InitOCT calls at 1 and 0.
    /// </summary>
    public static void RadialDistortionSelfCalibration(HObject contours, 
        out HObject selectedContours, HTuple width, HTuple height, HTuple inlierThreshold, 
        HTuple randSeed, HTuple distortionModel, HTuple distortionCenter, 
        HTuple principalPointVar, out HTuple cameraParam)
    {
      IntPtr proc = HalconAPI.PreCall(1898); 

      HalconAPI.Store(proc, 1, contours);
      HalconAPI.Store(proc, 0, width);
      HalconAPI.Store(proc, 1, height);
      HalconAPI.Store(proc, 2, inlierThreshold);
      HalconAPI.Store(proc, 3, randSeed);
      HalconAPI.Store(proc, 4, distortionModel);
      HalconAPI.Store(proc, 5, distortionCenter);
      HalconAPI.Store(proc, 6, principalPointVar);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(inlierThreshold);
      HalconAPI.UnpinTuple(randSeed);
      HalconAPI.UnpinTuple(distortionModel);
      HalconAPI.UnpinTuple(distortionCenter);
      HalconAPI.UnpinTuple(principalPointVar);
      // The object output is read first, and the res it returns feeds the tuple read. Only after
      // both reads does PostCall get the final status.
      res = HObject.LoadNew(proc, 1, res, out selectedContours);
      res = HTuple.LoadNew(proc, 0, res, out cameraParam);
      HalconAPI.PostCall(proc, res); 
      // Keeps contours reachable until PostCall has returned, because no UnpinTuple call covers an
      // HObject input.
      GC.KeepAlive(contours); 
    }
    /// <summary>
    /// cameraMatrix is read as DOUBLE, and imageWidth and imageHeight as INTEGER, from slots 0 to
    /// 2.
    /// </summary>
    public static void CamParToCamMat(HTuple cameraParam, out HTuple cameraMatrix, 
        out HTuple imageWidth, out HTuple imageHeight)
    {
      IntPtr proc = HalconAPI.PreCall(1899); 

      HalconAPI.Store(proc, 0, cameraParam);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(cameraParam);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out cameraMatrix);
      res = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, res, out imageWidth);
      res = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, res, out imageHeight);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Takes cameraMatrix, imageWidth and imageHeight, the three values CamParToCamMat returns,
    /// plus kappa at input 1. It returns cameraParam untyped.
    /// </summary>
    public static void CamMatToCamPar(HTuple cameraMatrix, HTuple kappa, HTuple imageWidth, 
        HTuple imageHeight, out HTuple cameraParam)
    {
      IntPtr proc = HalconAPI.PreCall(1900); 

      HalconAPI.Store(proc, 0, cameraMatrix);
      HalconAPI.Store(proc, 1, kappa);
      HalconAPI.Store(proc, 2, imageWidth);
      HalconAPI.Store(proc, 3, imageHeight);
      HalconAPI.InitOCT(proc, 0);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(cameraMatrix);
      HalconAPI.UnpinTuple(kappa);
      HalconAPI.UnpinTuple(imageWidth);
      HalconAPI.UnpinTuple(imageHeight);
      res = HTuple.LoadNew(proc, 0, res, out cameraParam);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// Has fifteen inputs at positions 0 to 14 and seven outputs at slots 0 to 6, all read as
    /// DOUBLE. Input and output positions are numbered separately, so output 0 (cameraMatrices) has
    /// no link to input 0 (numImages).
    /// </summary>
    public static void StationaryCameraSelfCalibration(HTuple numImages, 
        HTuple imageWidth, HTuple imageHeight, HTuple referenceImage, HTuple mappingSource, 
        HTuple mappingDest, HTuple homMatrices2D, HTuple rows1, HTuple cols1, 
        HTuple rows2, HTuple cols2, HTuple numCorrespondences, HTuple estimationMethod, 
        HTuple cameraModel, HTuple fixedCameraParams, out HTuple cameraMatrices, 
        out HTuple kappa, out HTuple rotationMatrices, out HTuple x, out HTuple y, 
        out HTuple z, out HTuple error)
    {
      IntPtr proc = HalconAPI.PreCall(1901); 

      HalconAPI.Store(proc, 0, numImages);
      HalconAPI.Store(proc, 1, imageWidth);
      HalconAPI.Store(proc, 2, imageHeight);
      HalconAPI.Store(proc, 3, referenceImage);
      HalconAPI.Store(proc, 4, mappingSource);
      HalconAPI.Store(proc, 5, mappingDest);
      HalconAPI.Store(proc, 6, homMatrices2D);
      HalconAPI.Store(proc, 7, rows1);
      HalconAPI.Store(proc, 8, cols1);
      HalconAPI.Store(proc, 9, rows2);
      HalconAPI.Store(proc, 10, cols2);
      HalconAPI.Store(proc, 11, numCorrespondences);
      HalconAPI.Store(proc, 12, estimationMethod);
      HalconAPI.Store(proc, 13, cameraModel);
      HalconAPI.Store(proc, 14, fixedCameraParams);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      HalconAPI.InitOCT(proc, 6);
      int res = HalconAPI.CallProcedure(proc);
      // All fifteen inputs are handed to UnpinTuple in the order they were stored. Adding or
      // removing a parameter needs a matching Store, UnpinTuple and, for outputs, InitOCT and
      // LoadNew.
      HalconAPI.UnpinTuple(numImages);
      HalconAPI.UnpinTuple(imageWidth);
      HalconAPI.UnpinTuple(imageHeight);
      HalconAPI.UnpinTuple(referenceImage);
      HalconAPI.UnpinTuple(mappingSource);
      HalconAPI.UnpinTuple(mappingDest);
      HalconAPI.UnpinTuple(homMatrices2D);
      HalconAPI.UnpinTuple(rows1);
      HalconAPI.UnpinTuple(cols1);
      HalconAPI.UnpinTuple(rows2);
      HalconAPI.UnpinTuple(cols2);
      HalconAPI.UnpinTuple(numCorrespondences);
      HalconAPI.UnpinTuple(estimationMethod);
      HalconAPI.UnpinTuple(cameraModel);
      HalconAPI.UnpinTuple(fixedCameraParams);
      res = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, res, out cameraMatrices);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out kappa);
      res = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, res, out rotationMatrices);
      res = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, res, out x);
      res = HTuple.LoadNew(proc, 4, HTupleType.DOUBLE, res, out y);
      res = HTuple.LoadNew(proc, 5, HTupleType.DOUBLE, res, out z);
      res = HTuple.LoadNew(proc, 6, HTupleType.DOUBLE, res, out error);
      HalconAPI.PostCall(proc, res);
    }
    /// <summary>
    /// contour is an object input at position 1, and there is no object output. pose is read
    /// untyped, while covPose and error are read as DOUBLE.
    /// </summary>
    public static void GetRectanglePose(HObject contour, HTuple cameraParam, HTuple width, 
        HTuple height, HTuple weightingMode, HTuple clippingFactor, out HTuple pose, 
        out HTuple covPose, out HTuple error)
    {
      IntPtr proc = HalconAPI.PreCall(1902); 

      HalconAPI.Store(proc, 1, contour);
      HalconAPI.Store(proc, 0, cameraParam);
      HalconAPI.Store(proc, 1, width);
      HalconAPI.Store(proc, 2, height);
      HalconAPI.Store(proc, 3, weightingMode);
      HalconAPI.Store(proc, 4, clippingFactor);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int res = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(cameraParam);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(weightingMode);
      HalconAPI.UnpinTuple(clippingFactor);
      res = HTuple.LoadNew(proc, 0, res, out pose);
      res = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, res, out covPose);
      res = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, res, out error);
      HalconAPI.PostCall(proc, res); 
      // Keeps contour reachable until the native call and PostCall are done. As in the other
      // object-taking wrappers, this is the last statement.
      GC.KeepAlive(contour); 
    }
  }
}
