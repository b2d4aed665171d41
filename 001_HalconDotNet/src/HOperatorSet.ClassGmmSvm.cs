/*
 * Static wrappers that each run one native classifier procedure through HalconAPI: k-NN and class
 * lookup-table creation, the GMM and SVM model life cycle (create, train, add and read samples,
 * classify, save and load), and MLP clearing, serialization and file reading. Every method follows
 * the same fixed sequence: PreCall with its own integer, Store each input into numbered input
 * slots from 0, InitOCT for each output slot from 0, CallProcedure, UnpinTuple on every stored
 * input, LoadNew for every output, then PostCall with the final status. Input and output slots are
 * numbered separately. No state is kept between calls; models are shared only through the handle
 * tuples that creation, read and deserialize methods return and later methods accept.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// Stores numDim in input slot 0 and reads output slot 0 into KNNHandle with the untyped
    /// LoadNew overload. That handle is the first input CreateClassLutKnn expects.
    /// </summary>
    public static void CreateClassKnn(HTuple numDim, out HTuple KNNHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1810);
      HalconAPI.Store(proc, 0, numDim);
      HalconAPI.InitOCT(proc, 0);
      // The status is kept, not checked. It is passed into LoadNew, and the value LoadNew returns
      // goes to PostCall, so PostCall sees whichever status remains after the output is read.
      int err = HalconAPI.CallProcedure(proc);
      // Unpinning comes after CallProcedure, so the stored tuple stays pinned for the whole native
      // call. Every Store in this file has a matching UnpinTuple placed after CallProcedure.
      HalconAPI.UnpinTuple(numDim);
      err = HTuple.LoadNew(proc, 0, err, out KNNHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Takes no handle. With no inputs or outputs, the sequence shrinks to PreCall, CallProcedure
    /// and PostCall. ClearAllClassGmm, ClearAllClassSvm and ClearAllClassMlp have the same shape.
    /// </summary>
    public static void ClearAllClassLut()
    {



      IntPtr proc = HalconAPI.PreCall(1811);

      int err = HalconAPI.CallProcedure(proc);


      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Takes a handle returned by one of the CreateClassLut methods and sets up no output slot, so
    /// nothing is loaded back.
    /// </summary>
    public static void ClearClassLut(HTuple classLUTHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1812);
      HalconAPI.Store(proc, 0, classLUTHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classLUTHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Input slots are 0 = KNNHandle, 1 = genParamName, 2 = genParamValue. The two
    /// generic-parameter tuples are passed as separate tuples, and this wrapper does not compare
    /// their lengths. The single output becomes classLUTHandle, which ClearClassLut later accepts.
    /// </summary>
    public static void CreateClassLutKnn(HTuple KNNHandle, HTuple genParamName, HTuple genParamValue,
                                         out HTuple classLUTHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1813);
      HalconAPI.Store(proc, 0, KNNHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(KNNHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // The untyped LoadNew is used because the output is a handle, not a number of a known
      // element type.
      err = HTuple.LoadNew(proc, 0, err, out classLUTHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same slot layout and call sequence as CreateClassLutKnn. Only the PreCall integer and the
    /// first handle differ; in this file a GMMHandle comes from CreateClassGmm, ReadClassGmm or
    /// DeserializeClassGmm.
    /// </summary>
    public static void CreateClassLutGmm(HTuple GMMHandle, HTuple genParamName, HTuple genParamValue,
                                         out HTuple classLUTHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1814);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out classLUTHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same three-input, one-output layout as the other lookup-table builders. An SVMHandle from
    /// CreateClassSvm, ReadClassSvm, DeserializeClassSvm or ReduceClassSvm fits slot 0.
    /// </summary>
    public static void CreateClassLutSvm(HTuple SVMHandle, HTuple genParamName, HTuple genParamValue,
                                         out HTuple classLUTHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1815);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out classLUTHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// The MLP lookup-table builder. In this file, MLP handles come only from ReadClassMlp and
    /// DeserializeClassMlp.
    /// </summary>
    public static void CreateClassLutMlp(HTuple MLPHandle, HTuple genParamName, HTuple genParamValue,
                                         out HTuple classLUTHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1816);
      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out classLUTHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Argument-free counterpart of ClearClassGmm. It runs with no Store or InitOCT step.
    /// </summary>
    public static void ClearAllClassGmm()
    {



      IntPtr proc = HalconAPI.PreCall(1817);

      int err = HalconAPI.CallProcedure(proc);


      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Stores only the handle and initializes no output. The C# tuple passed in is not reassigned,
    /// so the caller's variable still holds the same value afterwards.
    /// </summary>
    public static void ClearClassGmm(HTuple GMMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1818);
      HalconAPI.Store(proc, 0, GMMHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same single-handle shape as ClearClassGmm, but with its own PreCall integer. No new handle
    /// is returned, so the caller keeps using GMMHandle.
    /// </summary>
    public static void ClearSamplesClassGmm(HTuple GMMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1819);
      HalconAPI.Store(proc, 0, GMMHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Reads input slot 0 as a serialized-item handle and writes a new GMM handle to output slot 0.
    /// This is the reverse direction of SerializeClassGmm.
    /// </summary>
    public static void DeserializeClassGmm(HTuple serializedItemHandle, out HTuple GMMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1820);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out GMMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// The GMM handle is the only input. The serialized item comes back as a new handle in output
    /// slot 0, which DeserializeClassGmm accepts as its input.
    /// </summary>
    public static void SerializeClassGmm(HTuple GMMHandle, out HTuple serializedItemHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1821);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// fileName is stored as a tuple in input slot 0. The resulting model handle is read with the
    /// untyped LoadNew, as in CreateClassGmm.
    /// </summary>
    public static void ReadClassGmm(HTuple fileName, out HTuple GMMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1822);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out GMMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Two inputs (handle in slot 0, fileName in slot 1) and no outputs. The only result the caller
    /// gets is what PostCall does with the status.
    /// </summary>
    public static void WriteClassGmm(HTuple GMMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1823);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same two-input, no-output layout as WriteClassGmm. Samples are read into the existing model
    /// named by GMMHandle, and no handle is returned.
    /// </summary>
    public static void ReadSamplesClassGmm(HTuple GMMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1824);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Counterpart of ReadSamplesClassGmm, with identical slot positions and a different PreCall
    /// integer.
    /// </summary>
    public static void WriteSamplesClassGmm(HTuple GMMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1825);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Three inputs (handle, features, num) and four outputs. classID is loaded as INTEGER and
    /// classProb, density and KSigmaProb as DOUBLE. Each LoadNew index must match the InitOCT index
    /// of the same output, in order 0 to 3.
    /// </summary>
    public static void ClassifyClassGmm(HTuple GMMHandle, HTuple features, HTuple num, out HTuple classID,
                                        out HTuple classProb, out HTuple density, out HTuple KSigmaProb)
    {



      IntPtr proc = HalconAPI.PreCall(1826);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, num);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(num);
      // The status is chained through all four loads. Each LoadNew gets the status returned by the
      // one before it, and only the value from the last one reaches PostCall.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out classID);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out classProb);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out density);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out KSigmaProb);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same as ClassifyClassGmm minus the num input and the classID output. The three DOUBLE
    /// outputs therefore move down to slots 0, 1 and 2.
    /// </summary>
    public static void EvaluateClassGmm(HTuple GMMHandle, HTuple features, out HTuple classProb,
                                        out HTuple density, out HTuple KSigmaProb)
    {



      IntPtr proc = HalconAPI.PreCall(1827);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(features);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out classProb);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out density);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out KSigmaProb);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Five inputs in slots 0 to 4, in parameter order. centers and iter are both loaded as
    /// INTEGER, unlike TrainClassSvm, which returns nothing.
    /// </summary>
    public static void TrainClassGmm(HTuple GMMHandle, HTuple maxIter, HTuple threshold,
                                     HTuple classPriors, HTuple regularize, out HTuple centers, out HTuple iter)
    {



      IntPtr proc = HalconAPI.PreCall(1828);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, maxIter);
      HalconAPI.Store(proc, 2, threshold);
      HalconAPI.Store(proc, 3, classPriors);
      HalconAPI.Store(proc, 4, regularize);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(maxIter);
      HalconAPI.UnpinTuple(threshold);
      HalconAPI.UnpinTuple(classPriors);
      HalconAPI.UnpinTuple(regularize);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out centers);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out iter);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Inputs are the handle and preprocessing. Both outputs are loaded as DOUBLE, in slots 0 and
    /// 1, in the order informationCont then cumInformationCont.
    /// </summary>
    public static void GetPrepInfoClassGmm(HTuple GMMHandle, HTuple preprocessing,
                                           out HTuple informationCont, out HTuple cumInformationCont)
    {



      IntPtr proc = HalconAPI.PreCall(1829);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, preprocessing);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(preprocessing);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out informationCont);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out cumInformationCont);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Returns one INTEGER tuple. This count is what a caller can iterate over when passing
    /// numSample to GetSampleClassGmm.
    /// </summary>
    public static void GetSampleNumClassGmm(HTuple GMMHandle, out HTuple numSamples)
    {



      IntPtr proc = HalconAPI.PreCall(1830);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numSamples);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// numSample in input slot 1 selects the sample. features comes back as DOUBLE in slot 0 and
    /// classID as INTEGER in slot 1.
    /// </summary>
    public static void GetSampleClassGmm(HTuple GMMHandle, HTuple numSample, out HTuple features,
                                         out HTuple classID)
    {



      IntPtr proc = HalconAPI.PreCall(1831);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, numSample);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(numSample);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out features);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out classID);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Four inputs and no outputs; the randomize tuple is passed as given in slot 3. Because
    /// nothing is loaded back, the call's effect shows only through later calls on the same handle,
    /// such as GetSampleNumClassGmm.
    /// </summary>
    public static void AddSampleClassGmm(HTuple GMMHandle, HTuple features, HTuple classID, HTuple randomize)
    {



      IntPtr proc = HalconAPI.PreCall(1832);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, classID);
      HalconAPI.Store(proc, 3, randomize);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(classID);
      HalconAPI.UnpinTuple(randomize);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Five outputs read back. numDim, numClasses, minCenters and maxCenters are INTEGER; covarType
    /// uses the untyped overload.
    /// </summary>
    public static void GetParamsClassGmm(HTuple GMMHandle, out HTuple numDim, out HTuple numClasses,
                                         out HTuple minCenters, out HTuple maxCenters, out HTuple covarType)
    {



      IntPtr proc = HalconAPI.PreCall(1833);
      HalconAPI.Store(proc, 0, GMMHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(GMMHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numDim);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out numClasses);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out minCenters);
      err = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, err, out maxCenters);
      // covarType is read without a forced element type, so the tuple keeps whatever type the
      // procedure produced.
      err = HTuple.LoadNew(proc, 4, err, out covarType);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Seven inputs in slots 0 to 6, each unpinned in the same order after the call.
    /// GetParamsClassGmm reports numDim, numClasses and covarType back, but returns the centers as
    /// a minCenters/maxCenters pair instead of this single numCenters tuple.
    /// </summary>
    public static void CreateClassGmm(HTuple numDim, HTuple numClasses, HTuple numCenters,
                                      HTuple covarType, HTuple preprocessing, HTuple numComponents,
                                      HTuple randSeed, out HTuple GMMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1834);
      HalconAPI.Store(proc, 0, numDim);
      HalconAPI.Store(proc, 1, numClasses);
      HalconAPI.Store(proc, 2, numCenters);
      HalconAPI.Store(proc, 3, covarType);
      HalconAPI.Store(proc, 4, preprocessing);
      HalconAPI.Store(proc, 5, numComponents);
      HalconAPI.Store(proc, 6, randSeed);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(numDim);
      HalconAPI.UnpinTuple(numClasses);
      HalconAPI.UnpinTuple(numCenters);
      HalconAPI.UnpinTuple(covarType);
      HalconAPI.UnpinTuple(preprocessing);
      HalconAPI.UnpinTuple(numComponents);
      HalconAPI.UnpinTuple(randSeed);
      err = HTuple.LoadNew(proc, 0, err, out GMMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Argument-free, like the other ClearAll methods.
    /// </summary>
    public static void ClearAllClassSvm()
    {



      IntPtr proc = HalconAPI.PreCall(1835);

      int err = HalconAPI.CallProcedure(proc);


      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Releases one SVM handle. It has the same shape as ClearClassGmm and ClearClassMlp.
    /// </summary>
    public static void ClearClassSvm(HTuple SVMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1836);
      HalconAPI.Store(proc, 0, SVMHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Single-handle call with no outputs. The model handle itself stays valid for the caller to
    /// reuse.
    /// </summary>
    public static void ClearSamplesClassSvm(HTuple SVMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1837);
      HalconAPI.Store(proc, 0, SVMHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Reverse of SerializeClassSvm. Input slot 0 is the serialized item, and output slot 0 is the
    /// new SVM handle.
    /// </summary>
    public static void DeserializeClassSvm(HTuple serializedItemHandle, out HTuple SVMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1838);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out SVMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Produces a serialized-item handle from the SVM handle. The handle is loaded untyped, as for
    /// every handle output in this file.
    /// </summary>
    public static void SerializeClassSvm(HTuple SVMHandle, out HTuple serializedItemHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1839);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// fileName goes in input slot 0. The loaded model comes back as a new handle through the
    /// untyped LoadNew.
    /// </summary>
    public static void ReadClassSvm(HTuple fileName, out HTuple SVMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1840);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out SVMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Handle in slot 0 and fileName in slot 1, with no output slot initialized.
    /// </summary>
    public static void WriteClassSvm(HTuple SVMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1841);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Reads samples into the model named by SVMHandle. No handle is returned, so the caller keeps
    /// the one it passed.
    /// </summary>
    public static void ReadSamplesClassSvm(HTuple SVMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1842);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same layout as ReadSamplesClassSvm, with a different PreCall integer.
    /// </summary>
    public static void WriteSamplesClassSvm(HTuple SVMHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(1843);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Single DOUBLE output named result, taken from output slot 0 after features is passed in
    /// input slot 1.
    /// </summary>
    public static void EvaluateClassSvm(HTuple SVMHandle, HTuple features, out HTuple result)
    {



      IntPtr proc = HalconAPI.PreCall(1844);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(features);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out result);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// num is stored in slot 2, next to features. classVal is loaded as INTEGER, unlike the DOUBLE
    /// result of EvaluateClassSvm.
    /// </summary>
    public static void ClassifyClassSvm(HTuple SVMHandle, HTuple features, HTuple num, out HTuple classVal)
    {



      IntPtr proc = HalconAPI.PreCall(1845);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, num);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(num);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out classVal);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Returns a separate SVMHandleReduced. The input SVMHandle tuple is only stored and never
    /// reassigned, so the caller ends up holding two handle tuples. method, minRemainingSV and
    /// maxError go in slots 1 to 3.
    /// </summary>
    public static void ReduceClassSvm(HTuple SVMHandle, HTuple method, HTuple minRemainingSV,
                                      HTuple maxError, out HTuple SVMHandleReduced)
    {



      IntPtr proc = HalconAPI.PreCall(1846);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, method);
      HalconAPI.Store(proc, 2, minRemainingSV);
      HalconAPI.Store(proc, 3, maxError);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(minRemainingSV);
      HalconAPI.UnpinTuple(maxError);
      err = HTuple.LoadNew(proc, 0, err, out SVMHandleReduced);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Three inputs and no outputs, so nothing from training is returned here.
    /// GetSupportVectorNumClassSvm reads results back from the same handle.
    /// </summary>
    public static void TrainClassSvm(HTuple SVMHandle, HTuple epsilon, HTuple trainMode)
    {
      IntPtr proc = HalconAPI.PreCall(1847);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, epsilon);
      HalconAPI.Store(proc, 2, trainMode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(epsilon);
      HalconAPI.UnpinTuple(trainMode);
      HalconAPI.PostCall(proc, err);
    }


    /// <summary>
    /// Same slot layout and element types as GetPrepInfoClassGmm, but it works on an SVM handle.
    /// </summary>
    public static void GetPrepInfoClassSvm(HTuple SVMHandle, HTuple preprocessing,
                                           out HTuple informationCont, out HTuple cumInformationCont)
    {



      IntPtr proc = HalconAPI.PreCall(1848);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, preprocessing);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(preprocessing);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out informationCont);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out cumInformationCont);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Two INTEGER outputs: numSupportVectors in slot 0 and numSVPerSVM in slot 1.
    /// </summary>
    public static void GetSupportVectorNumClassSvm(HTuple SVMHandle, out HTuple numSupportVectors,
                                                   out HTuple numSVPerSVM)
    {



      IntPtr proc = HalconAPI.PreCall(1849);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numSupportVectors);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out numSVPerSVM);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// indexSupportVector goes in input slot 1. The output named index is loaded as DOUBLE from
    /// slot 0.
    /// </summary>
    public static void GetSupportVectorClassSvm(HTuple SVMHandle, HTuple indexSupportVector,
                                                out HTuple index)
    {



      IntPtr proc = HalconAPI.PreCall(1850);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, indexSupportVector);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(indexSupportVector);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out index);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// INTEGER sample count from output slot 0. It can serve as the range for indexSample in
    /// GetSampleClassSvm.
    /// </summary>
    public static void GetSampleNumClassSvm(HTuple SVMHandle, out HTuple numSamples)
    {



      IntPtr proc = HalconAPI.PreCall(1851);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numSamples);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// indexSample selects the sample. features is DOUBLE (slot 0) and target is INTEGER (slot 1).
    /// </summary>
    public static void GetSampleClassSvm(HTuple SVMHandle, HTuple indexSample, out HTuple features,
                                         out HTuple target)
    {



      IntPtr proc = HalconAPI.PreCall(1852);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, indexSample);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(indexSample);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out features);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out target);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Three inputs and no outputs: handle, features and classVal in slots 0 to 2.
    /// </summary>
    public static void AddSampleClassSvm(HTuple SVMHandle, HTuple features, HTuple classVal)
    {



      IntPtr proc = HalconAPI.PreCall(1853);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.Store(proc, 1, features);
      HalconAPI.Store(proc, 2, classVal);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(classVal);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Eight output slots, 0 to 7. numFeatures, numClasses and numComponents are INTEGER;
    /// kernelParam and nu are DOUBLE; kernelType, mode and preprocessing use the untyped overload.
    /// Their order matches CreateClassSvm's inputs.
    /// </summary>
    public static void GetParamsClassSvm(HTuple SVMHandle, out HTuple numFeatures, out HTuple kernelType,
                                         out HTuple kernelParam, out HTuple nu, out HTuple numClasses,
                                         out HTuple mode, out HTuple preprocessing, out HTuple numComponents)
    {



      IntPtr proc = HalconAPI.PreCall(1854);
      HalconAPI.Store(proc, 0, SVMHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      HalconAPI.InitOCT(proc, 6);
      HalconAPI.InitOCT(proc, 7);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(SVMHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numFeatures);
      // The untyped load keeps the element type the procedure returned, which matters for
      // text-like values such as kernelType, mode and preprocessing.
      err = HTuple.LoadNew(proc, 1, err, out kernelType);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out kernelParam);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out nu);
      err = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, err, out numClasses);
      err = HTuple.LoadNew(proc, 5, err, out mode);
      err = HTuple.LoadNew(proc, 6, err, out preprocessing);
      err = HTuple.LoadNew(proc, 7, HTupleType.INTEGER, err, out numComponents);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Eight inputs in the same order that GetParamsClassSvm returns them, plus one handle output.
    /// Keeping the two orders aligned means the parameters read from one model can be passed
    /// straight into creating another.
    /// </summary>
    public static void CreateClassSvm(HTuple numFeatures, HTuple kernelType, HTuple kernelParam,
                                      HTuple nu, HTuple numClasses, HTuple mode, HTuple preprocessing,
                                      HTuple numComponents, out HTuple SVMHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1855);
      HalconAPI.Store(proc, 0, numFeatures);
      HalconAPI.Store(proc, 1, kernelType);
      HalconAPI.Store(proc, 2, kernelParam);
      HalconAPI.Store(proc, 3, nu);
      HalconAPI.Store(proc, 4, numClasses);
      HalconAPI.Store(proc, 5, mode);
      HalconAPI.Store(proc, 6, preprocessing);
      HalconAPI.Store(proc, 7, numComponents);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(numFeatures);
      HalconAPI.UnpinTuple(kernelType);
      HalconAPI.UnpinTuple(kernelParam);
      HalconAPI.UnpinTuple(nu);
      HalconAPI.UnpinTuple(numClasses);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(preprocessing);
      HalconAPI.UnpinTuple(numComponents);
      err = HTuple.LoadNew(proc, 0, err, out SVMHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Argument-free clear for MLP handles, matching ClearAllClassGmm and ClearAllClassSvm.
    /// </summary>
    public static void ClearAllClassMlp()
    {



      IntPtr proc = HalconAPI.PreCall(1856);

      int err = HalconAPI.CallProcedure(proc);


      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Releases one MLP handle. Only input slot 0 is used.
    /// </summary>
    public static void ClearClassMlp(HTuple MLPHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1857);
      HalconAPI.Store(proc, 0, MLPHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Same single-handle shape as ClearClassMlp, but with its own PreCall integer and no output.
    /// </summary>
    public static void ClearSamplesClassMlp(HTuple MLPHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1858);
      HalconAPI.Store(proc, 0, MLPHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Turns a serialized-item handle into an MLP handle. This is one of the two sources of MLP
    /// handles in this file.
    /// </summary>
    public static void DeserializeClassMlp(HTuple serializedItemHandle, out HTuple MLPHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1859);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out MLPHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// Reverse of DeserializeClassMlp. The MLP handle goes in and a serialized-item handle comes
    /// out of slot 0.
    /// </summary>
    public static void SerializeClassMlp(HTuple MLPHandle, out HTuple serializedItemHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1860);
      HalconAPI.Store(proc, 0, MLPHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(MLPHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);



    }


    /// <summary>
    /// The other source of MLP handles here. fileName goes in slot 0, and the untyped load returns
    /// the model handle that CreateClassLutMlp and the MLP clear methods accept.
    /// </summary>
    public static void ReadClassMlp(HTuple fileName, out HTuple MLPHandle)
    {



      IntPtr proc = HalconAPI.PreCall(1861);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out MLPHandle);
      HalconAPI.PostCall(proc, err);



    }


  }
}
