using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
#if !NO_EXPORT_APP_DOMAIN
using System.Runtime.Remoting;
#endif
namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    ///   Train an OCR classifier with a password protected training file.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="password">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="maxIterations">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="weightTolerance">
    ///   Input parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="errorTolerance">
    ///   Input parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="error">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="errorLog">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void TrainfOcrClassMlpProtected(HTuple OCRHandle, HTuple trainingFile, 
      HTuple password, HTuple maxIterations, HTuple weightTolerance, HTuple errorTolerance, 
      out HTuple error, out HTuple errorLog)
    {



      IntPtr proc = HalconAPI.PreCall(700);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, password);
      HalconAPI.Store(proc, 3, maxIterations);
      HalconAPI.Store(proc, 4, weightTolerance);
      HalconAPI.Store(proc, 5, errorTolerance);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      HalconAPI.UnpinTuple(maxIterations);
      HalconAPI.UnpinTuple(weightTolerance);
      HalconAPI.UnpinTuple(errorTolerance);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out error);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out errorLog);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Train an OCR classifier with a training file.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="maxIterations">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="weightTolerance">
    ///   Input parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="errorTolerance">
    ///   Input parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="error">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="errorLog">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void TrainfOcrClassMlp(HTuple OCRHandle, HTuple trainingFile, 
      HTuple maxIterations, HTuple weightTolerance, HTuple errorTolerance, out HTuple error, 
      out HTuple errorLog)
    {



      IntPtr proc = HalconAPI.PreCall(701);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, maxIterations);
      HalconAPI.Store(proc, 3, weightTolerance);
      HalconAPI.Store(proc, 4, errorTolerance);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(maxIterations);
      HalconAPI.UnpinTuple(weightTolerance);
      HalconAPI.UnpinTuple(errorTolerance);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out error);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out errorLog);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Get a prepared information/cumulated information with evaluated training
    ///   data.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="preprocessing">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="informationCont">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    /// <param name="cumInformationCont">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void GetPrepInfoOcrClassMlp(HTuple OCRHandle, HTuple trainingFile, 
      HTuple preprocessing, out HTuple informationCont, out HTuple cumInformationCont)
    {



      IntPtr proc = HalconAPI.PreCall(702);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, preprocessing);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(preprocessing);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out informationCont);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out cumInformationCont);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Returns the parameters of a rejection class,
    ///   which were set by 'set_rejection_params_ocr_class_mlp'.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="genParamName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="genParamValue">
    ///   Output parameter.
    /// </param>
    public static void GetRejectionParamsOcrClassMlp(HTuple OCRHandle, HTuple genParamName, 
      out HTuple genParamValue)
    {



      IntPtr proc = HalconAPI.PreCall(703);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out genParamValue);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Set the parameters of the rejection class of an OCR classifier.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="genParamName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="genParamValue">
    ///   Input parameter.
    /// </param>
    public static void SetRejectionParamsOcrClassMlp(HTuple OCRHandle, HTuple genParamName, 
      HTuple genParamValue)
    {



      IntPtr proc = HalconAPI.PreCall(704);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Get the actual regularization parameters of the multi-layer perceptron.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="genParamName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="genParamValue">
    ///   Output parameter.
    /// </param>
    public static void GetRegularizationParamsOcrClassMlp(HTuple OCRHandle, 
      HTuple genParamName, out HTuple genParamValue)
    {



      IntPtr proc = HalconAPI.PreCall(705);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out genParamValue);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Set the regularization parameters of the multi-layer perceptron.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="genParamName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="genParamValue">
    ///   Input parameter.
    /// </param>
    public static void SetRegularizationParamsOcrClassMlp(HTuple OCRHandle, 
      HTuple genParamName, HTuple genParamValue)
    {



      IntPtr proc = HalconAPI.PreCall(706);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Return the parameters with which a multi-layer perceptron OCR classifier
    ///   was created.
    /// </summary>
    /// <param name="OCRHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="widthCharacter">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="heightCharacter">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="interpolation">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="features">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characters">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="numHidden">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="preprocessing">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="numComponents">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    public static void GetParamsOcrClassMlp(HTuple OCRHandle, out HTuple widthCharacter, 
      out HTuple heightCharacter, out HTuple interpolation, out HTuple features, 
      out HTuple characters, out HTuple numHidden, out HTuple preprocessing, out HTuple numComponents)
    {



      IntPtr proc = HalconAPI.PreCall(707);

      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      HalconAPI.InitOCT(proc, 6);
      HalconAPI.InitOCT(proc, 7);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out widthCharacter);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out heightCharacter);
      err = HTuple.LoadNew(proc, 2, err, out interpolation);
      err = HTuple.LoadNew(proc, 3, err, out features);
      err = HTuple.LoadNew(proc, 4, err, out characters);
      err = HTuple.LoadNew(proc, 5, HTupleType.INTEGER, err, out numHidden);
      err = HTuple.LoadNew(proc, 6, err, out preprocessing);
      err = HTuple.LoadNew(proc, 7, HTupleType.INTEGER, err, out numComponents);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Create an OCR classifier using a multi-layer perceptron.
    /// </summary>
    /// <param name="widthCharacter">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="heightCharacter">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="interpolation">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="features">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characters">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="numHidden">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="preprocessing">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="numComponents">
    ///   Input parameter.
    /// </param>
    /// <param name="randSeed">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="OCRHandle">
    ///   Output parameter.
    /// </param>
    public static void CreateOcrClassMlp(HTuple widthCharacter, HTuple heightCharacter, 
      HTuple interpolation, HTuple features, HTuple characters, HTuple numHidden, 
      HTuple preprocessing, HTuple numComponents, HTuple randSeed, out HTuple OCRHandle)
    {



      IntPtr proc = HalconAPI.PreCall(708);

      HalconAPI.Store(proc, 0, widthCharacter);
      HalconAPI.Store(proc, 1, heightCharacter);
      HalconAPI.Store(proc, 2, interpolation);
      HalconAPI.Store(proc, 3, features);
      HalconAPI.Store(proc, 4, characters);
      HalconAPI.Store(proc, 5, numHidden);
      HalconAPI.Store(proc, 6, preprocessing);
      HalconAPI.Store(proc, 7, numComponents);
      HalconAPI.Store(proc, 8, randSeed);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(widthCharacter);
      HalconAPI.UnpinTuple(heightCharacter);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(characters);
      HalconAPI.UnpinTuple(numHidden);
      HalconAPI.UnpinTuple(preprocessing);
      HalconAPI.UnpinTuple(numComponents);
      HalconAPI.UnpinTuple(randSeed);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Serialize an OCR classifier.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="serializedItemHandle">
    ///   Output parameter.
    /// </param>
    public static void SerializeOcr(HTuple ocrHandle, out HTuple serializedItemHandle)
    {



      IntPtr proc = HalconAPI.PreCall(709);

      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Deserialize a serialized OCR classifier.
    /// </summary>
    /// <param name="serializedItemHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="ocrHandle">
    ///   Output parameter.
    /// </param>
    public static void DeserializeOcr(HTuple serializedItemHandle, out HTuple ocrHandle)
    {



      IntPtr proc = HalconAPI.PreCall(710);

      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out ocrHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Write an OCR classifier to a file.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="fileName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void WriteOcr(HTuple ocrHandle, HTuple fileName)
    {



      IntPtr proc = HalconAPI.PreCall(711);

      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Read an OCR classifier from a file.
    /// </summary>
    /// <param name="fileName">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="ocrHandle">
    ///   Output parameter.
    /// </param>
    public static void ReadOcr(HTuple fileName, out HTuple ocrHandle)
    {



      IntPtr proc = HalconAPI.PreCall(712);

      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out ocrHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Classify a character using an OCR and return the matching classes and 
    ///   the corresponding confidences.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="classes">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="confidences">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void DoOcrSingle(HObject character, HObject image, HTuple ocrHandle, 
      out HTuple classes, out HTuple confidences)
    {



      IntPtr proc = HalconAPI.PreCall(713);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      err = HTuple.LoadNew(proc, 0, err, out classes);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out confidences);
      HalconAPI.PostCall(proc, err);

      GC.KeepAlive(character);
      GC.KeepAlive(image);
    }

    /// <summary>
    ///   Classify a character using an OCR classifier.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="classVal">
    ///   Output parameter.
    /// </param>
    /// <param name="confidence">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void DoOcrMulti(HObject character, HObject image, HTuple ocrHandle, 
      out HTuple classVal, out HTuple confidence)
    {



      IntPtr proc = HalconAPI.PreCall(714);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out confidence);
      HalconAPI.PostCall(proc, err);

      GC.KeepAlive(character);
      GC.KeepAlive(image);
    }

    /// <summary>
    ///   Return the parameters with which an OCR classifier was created.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="widthPattern">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="heightPattern">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="interpolation">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="widthMaxChar">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="heightMaxChar">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    /// <param name="features">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characters">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void InfoOcrClassBox(HTuple ocrHandle, out HTuple widthPattern, 
      out HTuple heightPattern, out HTuple interpolation, out HTuple widthMaxChar, 
      out HTuple heightMaxChar, out HTuple features, out HTuple characters)
    {



      IntPtr proc = HalconAPI.PreCall(715);

      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      HalconAPI.InitOCT(proc, 4);
      HalconAPI.InitOCT(proc, 5);
      HalconAPI.InitOCT(proc, 6);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out widthPattern);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out heightPattern);
      err = HTuple.LoadNew(proc, 2, HTupleType.INTEGER, err, out interpolation);
      err = HTuple.LoadNew(proc, 3, HTupleType.INTEGER, err, out widthMaxChar);
      err = HTuple.LoadNew(proc, 4, HTupleType.INTEGER, err, out heightMaxChar);
      err = HTuple.LoadNew(proc, 5, err, out features);
      err = HTuple.LoadNew(proc, 6, err, out characters);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Create an OCR classifier in Classification Boxes.
    /// </summary>
    /// <param name="widthPattern">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    /// <param name="heightPattern">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    /// <param name="interpolation">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="features">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="character">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="ocrHandle">
    ///   Output parameter.
    /// </param>
    public static void CreateOcrClassBox(HTuple widthPattern, HTuple heightPattern, 
      HTuple interpolation, HTuple features, HTuple character, out HTuple ocrHandle)
    {



      IntPtr proc = HalconAPI.PreCall(716);

      HalconAPI.Store(proc, 0, widthPattern);
      HalconAPI.Store(proc, 1, heightPattern);
      HalconAPI.Store(proc, 2, interpolation);
      HalconAPI.Store(proc, 3, features);
      HalconAPI.Store(proc, 4, character);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(widthPattern);
      HalconAPI.UnpinTuple(heightPattern);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(character);
      err = HTuple.LoadNew(proc, 0, err, out ocrHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Train an OCR classifier for a character using one sample of that character.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="classVal">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="avgConfidence">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void TraindOcrClassBox(HObject character, HObject image, HTuple ocrHandle, 
      HTuple classVal, out HTuple avgConfidence)
    {



      IntPtr proc = HalconAPI.PreCall(717);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.Store(proc, 1, classVal);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.UnpinTuple(classVal);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out avgConfidence);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);

    }

    /// <summary>
    ///   Train an OCR classifier in a 'classification box' style with the samples
    ///   of a training file.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="avgConfidence">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void TrainfOcrClassBox(HTuple ocrHandle, HTuple trainingFile, out HTuple avgConfidence)
    {



      IntPtr proc = HalconAPI.PreCall(718);

      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.UnpinTuple(trainingFile);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out avgConfidence);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Protect an OCR training file with a password.
    /// </summary>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="password">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="trainingFileProtected">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void ProtectOcrTrainf(HTuple trainingFile, HTuple password, 
      HTuple trainingFileProtected)
    {



      IntPtr proc = HalconAPI.PreCall(719);

      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, password);
      HalconAPI.Store(proc, 2, trainingFileProtected);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      HalconAPI.UnpinTuple(trainingFileProtected);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Write a character image and corresponding character name in a training file.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="classVal">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void WriteOcrTrainf(HObject character, HObject image, HTuple classVal, 
      HTuple trainingFile)
    {



      IntPtr proc = HalconAPI.PreCall(720);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, classVal);
      HalconAPI.Store(proc, 1, trainingFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classVal);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);

    }

    /// <summary>
    ///   Change the character names of a trained OCR.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="character">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void OcrChangeChar(HTuple ocrHandle, HTuple character)
    {



      IntPtr proc = HalconAPI.PreCall(721);

      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.Store(proc, 1, character);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.UnpinTuple(character);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Free the memory of an OCR classifier.
    /// </summary>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    public static void CloseOcr(HTuple ocrHandle)
    {



      IntPtr proc = HalconAPI.PreCall(722);

      HalconAPI.Store(proc, 0, ocrHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Sort regions.
    /// </summary>
    /// <param name="regions">
    ///   Input object(s).
    ///   Original Halcon parameter name: Regions
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="sortedRegions">
    ///   Output object(s).
    ///   Original Halcon parameter name: SortedRegions
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="sortMode">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="order">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="rowOrCol">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void SortRegion(HObject regions, out HObject sortedRegions, 
      HTuple sortMode, HTuple order, HTuple rowOrCol)
    {



      IntPtr proc = HalconAPI.PreCall(723);

      HalconAPI.Store(proc, 1, regions);
      HalconAPI.Store(proc, 0, sortMode);
      HalconAPI.Store(proc, 1, order);
      HalconAPI.Store(proc, 2, rowOrCol);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sortMode);
      HalconAPI.UnpinTuple(order);
      HalconAPI.UnpinTuple(rowOrCol);
      err = HObject.LoadNew(proc, 1, err, out sortedRegions);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(regions);

    }

    /// <summary>
    ///   Free the memory of all OCRs.
    /// </summary>
    public static void CloseAllOcrs()
    {



      IntPtr proc = HalconAPI.PreCall(724);

      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Test an OCR classifier on an image.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="classVal">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="confidence">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void TestdOcrClassBox(HObject character, HObject image, HTuple ocrHandle, 
      HTuple classVal, out HTuple confidence)
    {



      IntPtr proc = HalconAPI.PreCall(725);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.Store(proc, 1, classVal);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      HalconAPI.UnpinTuple(classVal);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out confidence);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);

    }

    /// <summary>
    ///   Crop an image by a rectangle given relative to its domain.
    /// </summary>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="imagePart">
    ///   Output object(s).
    ///   Original Halcon parameter name: ImagePart
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="top">
    ///   Input parameter.
    /// </param>
    /// <param name="left">
    ///   Input parameter.
    /// </param>
    /// <param name="bottom">
    ///   Input parameter.
    /// </param>
    /// <param name="right">
    ///   Input parameter.
    /// </param>
    public static void CropDomainRel(HObject image, out HObject imagePart, HTuple top, 
      HTuple left, HTuple bottom, HTuple right)
    {



      IntPtr proc = HalconAPI.PreCall(726);

      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, top);
      HalconAPI.Store(proc, 1, left);
      HalconAPI.Store(proc, 2, bottom);
      HalconAPI.Store(proc, 3, right);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(top);
      HalconAPI.UnpinTuple(left);
      HalconAPI.UnpinTuple(bottom);
      HalconAPI.UnpinTuple(right);
      err = HObject.LoadNew(proc, 1, err, out imagePart);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(image);

    }

    /// <summary>
    ///   Calculate the features of a character.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="ocrHandle">
    ///   Input parameter.
    /// </param>
    /// <param name="featureVector">
    ///   Output parameter.
    ///   Original Halcon parameter type: double
    /// </param>
    public static void OcrGetFeatures(HObject character, HTuple ocrHandle, out HTuple featureVector)
    {



      IntPtr proc = HalconAPI.PreCall(727);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 0, ocrHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(ocrHandle);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out featureVector);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);

    }

    /// <summary>
    ///   Concatenate single training files.
    /// </summary>
    /// <param name="singleFiles">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="composedFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void ConcatOcrTrainf(HTuple singleFiles, HTuple composedFile)
    {



      IntPtr proc = HalconAPI.PreCall(728);

      HalconAPI.Store(proc, 0, singleFiles);
      HalconAPI.Store(proc, 1, composedFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(singleFiles);
      HalconAPI.UnpinTuple(composedFile);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Write a character image and its corresponding class in a training file.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="classVal">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void WriteOcrTrainfImage(HObject character, HTuple classVal, 
      HTuple trainingFile)
    {



      IntPtr proc = HalconAPI.PreCall(729);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 0, classVal);
      HalconAPI.Store(proc, 1, trainingFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classVal);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);

    }

    /// <summary>
    ///   Append an image to a training file.
    /// </summary>
    /// <param name="character">
    ///   Input object(s).
    ///   Original Halcon parameter name: Character
    /// </param>
    /// <param name="image">
    ///   Input object(s).
    ///   Original Halcon parameter name: Image
    ///   Original Halcon parameter type: image
    ///   Object class: Image 
    /// </param>
    /// <param name="classVal">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void AppendOcrTrainf(HObject character, HObject image, HTuple classVal, 
      HTuple trainingFile)
    {



      IntPtr proc = HalconAPI.PreCall(730);

      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, classVal);
      HalconAPI.Store(proc, 1, trainingFile);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(classVal);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);

    }

    /// <summary>
    ///   Return the names of the characters from a password protected training file.
    /// </summary>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="password">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characterNames">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characterCount">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    public static void ReadOcrTrainfNamesProtected(HTuple trainingFile, HTuple password, 
      out HTuple characterNames, out HTuple characterCount)
    {



      IntPtr proc = HalconAPI.PreCall(731);

      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, password);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      err = HTuple.LoadNew(proc, 0, err, out characterNames);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out characterCount);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Return the names of the characters from a training file.
    /// </summary>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characterNames">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characterCount">
    ///   Output parameter.
    ///   Original Halcon parameter type: long(int)
    /// </param>
    public static void ReadOcrTrainfNames(HTuple trainingFile, out HTuple characterNames, 
      out HTuple characterCount)
    {



      IntPtr proc = HalconAPI.PreCall(732);

      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      err = HTuple.LoadNew(proc, 0, err, out characterNames);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out characterCount);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Read selected training samples from a training file.
    /// </summary>
    /// <param name="characters">
    ///   Output object(s).
    ///   Original Halcon parameter name: Characters
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="searchNames">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="foundNames">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void ReadOcrTrainfSelect(out HObject characters, HTuple trainingFile, 
      HTuple searchNames, out HTuple foundNames)
    {



      IntPtr proc = HalconAPI.PreCall(733);

      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, searchNames);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(searchNames);
      err = HObject.LoadNew(proc, 1, err, out characters);
      err = HTuple.LoadNew(proc, 0, err, out foundNames);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Read training samples from a training file.
    /// </summary>
    /// <param name="characters">
    ///   Output object(s).
    ///   Original Halcon parameter name: Characters
    /// </param>
    /// <param name="trainingFile">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="characterNames">
    ///   Output parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void ReadOcrTrainf(out HObject characters, HTuple trainingFile, 
      out HTuple characterNames)
    {



      IntPtr proc = HalconAPI.PreCall(734);

      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      err = HObject.LoadNew(proc, 1, err, out characters);
      err = HTuple.LoadNew(proc, 0, err, out characterNames);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Prune the branches of a region.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionPrune">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionPrune
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="length">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    public static void Pruning(HObject region, out HObject regionPrune, HTuple length)
    {



      IntPtr proc = HalconAPI.PreCall(735);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, length);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(length);
      err = HObject.LoadNew(proc, 1, err, out regionPrune);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);

    }

    /// <summary>
    ///   Extract the border of a region.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionBorder">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionBorder
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="boundaryType">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    public static void Boundary(HObject region, out HObject regionBorder, HTuple boundaryType)
    {



      IntPtr proc = HalconAPI.PreCall(736);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, boundaryType);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(boundaryType);
      err = HObject.LoadNew(proc, 1, err, out regionBorder);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);

    }

    /// <summary>
    ///   Fit regions with structuring elements.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="structElements">
    ///   Input object(s).
    ///   Original Halcon parameter name: StructElements
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionFitted">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionFitted
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    public static void Fitting(HObject region, HObject structElements, out HObject regionFitted)
    {



      IntPtr proc = HalconAPI.PreCall(737);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElements);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      err = HObject.LoadNew(proc, 1, err, out regionFitted);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
      GC.KeepAlive(structElements);

    }

    /// <summary>
    ///   Generate structuring elements.
    /// </summary>
    /// <param name="structElements">
    ///   Output object(s).
    ///   Original Halcon parameter name: StructElements
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="type">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="row">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    /// <param name="column">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    public static void GenStructElements(out HObject structElements, HTuple type, 
      HTuple row, HTuple column)
    {



      IntPtr proc = HalconAPI.PreCall(738);

      HalconAPI.Store(proc, 0, type);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(type);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      err = HObject.LoadNew(proc, 1, err, out structElements);
      HalconAPI.PostCall(proc, err);


    }

    /// <summary>
    ///   Transpose a region.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="transposed">
    ///   Output object(s).
    ///   Original Halcon parameter name: Transposed
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="row">
    ///   Input parameter.
    /// </param>
    /// <param name="column">
    ///   Input parameter.
    /// </param>
    public static void TransposeRegion(HObject region, out HObject transposed, HTuple row, 
      HTuple column)
    {



      IntPtr proc = HalconAPI.PreCall(739);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      err = HObject.LoadNew(proc, 1, err, out transposed);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);

    }

    /// <summary>
    ///   Thin a region to obtain a skeleton in a sequential way.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionThin">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionThin
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="golayElement">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="iterations">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    public static void ThinningSeq(HObject region, out HObject regionThin, HTuple golayElement, 
      HTuple iterations)
    {



      IntPtr proc = HalconAPI.PreCall(740);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, iterations);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(iterations);
      err = HObject.LoadNew(proc, 1, err, out regionThin);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);

    }

    /// <summary>
    ///   Thin a region using a Golay element.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionThin">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionThin
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="golayElement">
    ///   Input parameter.
    ///   Original Halcon parameter type: string
    /// </param>
    /// <param name="rotation">
    ///   Input parameter.
    /// </param>
    public static void ThinningGolay(HObject region, out HObject regionThin, 
      HTuple golayElement, HTuple rotation)
    {



      IntPtr proc = HalconAPI.PreCall(741);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 0, golayElement);
      HalconAPI.Store(proc, 1, rotation);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(golayElement);
      HalconAPI.UnpinTuple(rotation);
      err = HObject.LoadNew(proc, 1, err, out regionThin);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);

    }

    /// <summary>
    ///   Thin a region using structuring elements.
    /// </summary>
    /// <param name="region">
    ///   Input object(s).
    ///   Original Halcon parameter name: Region
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="structElement1">
    ///   Input object(s).
    ///   Original Halcon parameter name: StructElement1
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="structElement2">
    ///   Input object(s).
    ///   Original Halcon parameter name: StructElement2
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="regionThin">
    ///   Output object(s).
    ///   Original Halcon parameter name: RegionThin
    ///   Original Halcon parameter type: region
    ///   Object class: Region 
    /// </param>
    /// <param name="row">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    /// <param name="column">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    /// <param name="iterations">
    ///   Input parameter.
    ///   Original Halcon parameter type: long(const int)
    /// </param>
    public static void Thinning(HObject region, HObject structElement1, HObject structElement2, 
      out HObject regionThin, HTuple row, HTuple column, HTuple iterations)
    {



      IntPtr proc = HalconAPI.PreCall(742);

      HalconAPI.Store(proc, 1, region);
      HalconAPI.Store(proc, 2, structElement1);
      HalconAPI.Store(proc, 3, structElement2);
      HalconAPI.Store(proc, 0, row);
      HalconAPI.Store(proc, 1, column);
      HalconAPI.Store(proc, 2, iterations);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(iterations);
      err = HObject.LoadNew(proc, 1, err, out regionThin);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(region);
      GC.KeepAlive(structElement1);
      GC.KeepAlive(structElement2);

    }


  }
}
