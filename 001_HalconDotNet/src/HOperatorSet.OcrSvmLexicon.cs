/*
 * Wraps native OCR and lexicon procedures as static methods, each of which makes exactly one call
 * into the native library. The methods cover SVM and MLP classifiers, lexica, and feature-subset
 * selection. Every method runs the same sequence: PreCall with a fixed constant, Store for each
 * input, InitOCT for each output slot, then CallProcedure, UnpinTuple for each input tuple,
 * HTuple.LoadNew for each output, and finally PostCall with the error code. Handles come back as
 * out tuples from the Create, Read, Import, Deserialize and SelectFeatureSet methods and are
 * passed back in as inputs to the other methods. Image objects given as inputs are kept reachable
 * with GC.KeepAlive until after PostCall.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Resources;
using System.Windows.Forms;


namespace HalconDotNet
{
  public partial class HOperatorSet
  {


    // Chapter: OCR
    // Short Description: Select an optimal feature subset for OCR with MLPs from a protected training file.
    public static void SelectFeatureSetTrainfMlpProtected(HTuple trainingFile, HTuple password, HTuple featureList, HTuple selectionMethod, HTuple width, HTuple height, HTuple genParamName, HTuple genParamValue, out HTuple OCRHandle, out HTuple featureSet, out HTuple score)
    {



      // Each method in this file passes its own constant to PreCall. The returned proc pointer is
      // used by every later step and must reach PostCall last, so nothing that touches proc may
      // move below PostCall.
      IntPtr proc = HalconAPI.PreCall(661);
      // Control inputs are numbered from 0 in parameter order. Because this protected form puts
      // password at slot 1, every later input sits one slot higher than in
      // SelectFeatureSetTrainfMlp, and genParamValue ends at slot 7.
      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, password);
      HalconAPI.Store(proc, 2, featureList);
      HalconAPI.Store(proc, 3, selectionMethod);
      HalconAPI.Store(proc, 4, width);
      HalconAPI.Store(proc, 5, height);
      HalconAPI.Store(proc, 6, genParamName);
      HalconAPI.Store(proc, 7, genParamValue);
      // One output slot is prepared for each of the three out parameters. The indices 0 to 2 must
      // match the LoadNew calls below.
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      // The error code is not checked here. It is carried through the unpin and load steps and
      // evaluated only by PostCall, so the inputs are still unpinned when the native call fails.
      int err = HalconAPI.CallProcedure(proc);
      // Each tuple handed to Store is unpinned once CallProcedure has returned. Nothing after this
      // point reads the inputs, and all eight are released before any output is loaded.
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      HalconAPI.UnpinTuple(featureList);
      HalconAPI.UnpinTuple(selectionMethod);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // LoadNew takes the error code so far and returns a new one, so the value PostCall receives
      // reflects both the call and every load. OCRHandle and featureSet are loaded without a
      // requested type.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      err = HTuple.LoadNew(proc, 1, err, out featureSet);
      // Only score is loaded with an explicit element type, DOUBLE.
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Select an optimal feature subset for OCR with MLPs.
    public static void SelectFeatureSetTrainfMlp(HTuple trainingFile, HTuple featureList, HTuple selectionMethod, HTuple width, HTuple height, HTuple genParamName, HTuple genParamValue, out HTuple OCRHandle, out HTuple featureSet, out HTuple score)
    {



      // Follows the same steps as the protected MLP form but has no password. As a result
      // featureList through genParamValue occupy slots 1 to 6 instead of 2 to 7.
      IntPtr proc = HalconAPI.PreCall(662);
      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, featureList);
      HalconAPI.Store(proc, 2, selectionMethod);
      HalconAPI.Store(proc, 3, width);
      HalconAPI.Store(proc, 4, height);
      HalconAPI.Store(proc, 5, genParamName);
      HalconAPI.Store(proc, 6, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(featureList);
      HalconAPI.UnpinTuple(selectionMethod);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // The outputs are read in slot order 0, 1, 2, with the same types as the protected form.
      // Only score is forced to DOUBLE.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      err = HTuple.LoadNew(proc, 1, err, out featureSet);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Select an optimal feature subset for OCR with SVMs.
    public static void SelectFeatureSetTrainfSvmProtected(HTuple trainingFile, HTuple password, HTuple featureList, HTuple selectionMethod, HTuple width, HTuple height, HTuple genParamName, HTuple genParamValue, out HTuple OCRHandle, out HTuple featureSet, out HTuple score)
    {



      // The SVM counterpart of SelectFeatureSetTrainfMlpProtected uses an identical slot layout.
      // Password is at slot 1, the generic parameter name and value are at 6 and 7, and there are
      // three outputs.
      IntPtr proc = HalconAPI.PreCall(663);
      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, password);
      HalconAPI.Store(proc, 2, featureList);
      HalconAPI.Store(proc, 3, selectionMethod);
      HalconAPI.Store(proc, 4, width);
      HalconAPI.Store(proc, 5, height);
      HalconAPI.Store(proc, 6, genParamName);
      HalconAPI.Store(proc, 7, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      HalconAPI.UnpinTuple(featureList);
      HalconAPI.UnpinTuple(selectionMethod);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // OCRHandle is an output here, so the caller receives a classifier handle from this call
      // rather than supplying one. That handle can then go to the other class_svm methods below.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      err = HTuple.LoadNew(proc, 1, err, out featureSet);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Select an optimal feature subset for OCR with SVMs.
    public static void SelectFeatureSetTrainfSvm(HTuple trainingFile, HTuple featureList, HTuple selectionMethod, HTuple width, HTuple height, HTuple genParamName, HTuple genParamValue, out HTuple OCRHandle, out HTuple featureSet, out HTuple score)
    {



      // The unprotected SVM form has seven inputs at slots 0 to 6 and three outputs, matching
      // SelectFeatureSetTrainfMlp slot for slot.
      IntPtr proc = HalconAPI.PreCall(664);
      HalconAPI.Store(proc, 0, trainingFile);
      HalconAPI.Store(proc, 1, featureList);
      HalconAPI.Store(proc, 2, selectionMethod);
      HalconAPI.Store(proc, 3, width);
      HalconAPI.Store(proc, 4, height);
      HalconAPI.Store(proc, 5, genParamName);
      HalconAPI.Store(proc, 6, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(featureList);
      HalconAPI.UnpinTuple(selectionMethod);
      HalconAPI.UnpinTuple(width);
      HalconAPI.UnpinTuple(height);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // As in the other three selection methods, the handle and the feature set keep the type the
      // native side returns, and score is requested as DOUBLE.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      err = HTuple.LoadNew(proc, 1, err, out featureSet);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Clear all lexica.
    public static void ClearAllLexica()
    {


      // This method has no inputs and no outputs, so there is no Store, InitOCT, UnpinTuple or
      // LoadNew between PreCall and PostCall.
      IntPtr proc = HalconAPI.PreCall(665);

      // With nothing to load, the error code from CallProcedure goes straight to PostCall.
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Clear an existing lexicon.
    public static void ClearLexicon(HTuple lexiconHandle)
    {



      // The lexicon handle is the only input and there is no output. The handle tuple is unpinned
      // before PostCall sees the error code, so it is unpinned whether or not the call failed.
      IntPtr proc = HalconAPI.PreCall(666);
      HalconAPI.Store(proc, 0, lexiconHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(lexiconHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Suggest corrections for a word not in the lexicon.
    public static void SuggestLexicon(HTuple lexiconHandle, HTuple word, out HTuple suggestion, out HTuple numCorrections)
    {



      // Takes a lexicon handle at slot 0 and the word at slot 1, and fills two output slots.
      IntPtr proc = HalconAPI.PreCall(667);
      HalconAPI.Store(proc, 0, lexiconHandle);
      HalconAPI.Store(proc, 1, word);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(lexiconHandle);
      HalconAPI.UnpinTuple(word);
      err = HTuple.LoadNew(proc, 0, err, out suggestion);
      // suggestion keeps its native element type, while numCorrections is requested as INTEGER.
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out numCorrections);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Look up a word in a lexicon.
    public static void LookupLexicon(HTuple lexiconHandle, HTuple word, out HTuple found)
    {



      // Uses the same two inputs as SuggestLexicon but has a single output slot.
      IntPtr proc = HalconAPI.PreCall(668);
      HalconAPI.Store(proc, 0, lexiconHandle);
      HalconAPI.Store(proc, 1, word);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(lexiconHandle);
      HalconAPI.UnpinTuple(word);
      // found is the only output and is loaded as INTEGER.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out found);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Gets all words contained in the lexicon.
    public static void InspectLexicon(HTuple lexiconHandle, out HTuple words)
    {



      // The lexicon handle is the one input and the word list is the one output, both at slot 0.
      IntPtr proc = HalconAPI.PreCall(669);
      HalconAPI.Store(proc, 0, lexiconHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(lexiconHandle);
      // words is loaded without a requested type, so it holds whatever element type the native
      // side returns.
      err = HTuple.LoadNew(proc, 0, err, out words);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Import a lexicon from a file.
    public static void ImportLexicon(HTuple name, HTuple fileName, out HTuple lexiconHandle)
    {



      // ImportLexicon and CreateLexicon share a layout. The name is at slot 0, and slot 1 holds
      // the word source: a file name here, or a word tuple in CreateLexicon. The resulting handle
      // is what ClearLexicon, SuggestLexicon, LookupLexicon and InspectLexicon take at slot 0.
      IntPtr proc = HalconAPI.PreCall(670);
      HalconAPI.Store(proc, 0, name);
      HalconAPI.Store(proc, 1, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(name);
      HalconAPI.UnpinTuple(fileName);
      // The handle is loaded only after both inputs are unpinned, which is the same order used
      // throughout the file.
      err = HTuple.LoadNew(proc, 0, err, out lexiconHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: Lexicon
    // Short Description: Create a lexicon.
    public static void CreateLexicon(HTuple name, HTuple words, out HTuple lexiconHandle)
    {



      // Same slots as ImportLexicon, except that slot 1 takes the words directly instead of a file
      // name.
      IntPtr proc = HalconAPI.PreCall(671);
      HalconAPI.Store(proc, 0, name);
      HalconAPI.Store(proc, 1, words);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(name);
      HalconAPI.UnpinTuple(words);
      // lexiconHandle is loaded without a requested type, like the handle returned by
      // ImportLexicon.
      err = HTuple.LoadNew(proc, 0, err, out lexiconHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Clear all OCR classifiers from type 'class_svm'.
    public static void ClearAllOcrClassSvm()
    {


      // Has the same parameterless shape as ClearAllLexica: no inputs, no outputs, only the error
      // code.
      IntPtr proc = HalconAPI.PreCall(672);

      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Clear an OCR classifier from type 'class_svm’.
    public static void ClearOcrClassSvm(HTuple OCRHandle)
    {



      // The classifier handle is the only input; no output slot is prepared.
      IntPtr proc = HalconAPI.PreCall(673);
      HalconAPI.Store(proc, 0, OCRHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Deserialize an OCR classifier of type 'class_svm'.
    public static void DeserializeOcrClassSvm(HTuple serializedItemHandle, out HTuple OCRHandle)
    {



      // DeserializeOcrClassSvm and SerializeOcrClassSvm form a pair. One turns a serialized-item
      // handle into a classifier handle and the other goes the other way, each with one input and
      // one output at slot 0.
      IntPtr proc = HalconAPI.PreCall(674);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      // The classifier handle is loaded without a requested type, as in ReadOcrClassSvm and
      // CreateOcrClassSvm.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Serialize an OCR classifier of type 'class_svm'.
    public static void SerializeOcrClassSvm(HTuple OCRHandle, out HTuple serializedItemHandle)
    {



      // The classifier handle goes in at slot 0 and a serialized-item handle comes out at slot 0.
      // DeserializeOcrClassSvm accepts that handle as its input.
      IntPtr proc = HalconAPI.PreCall(675);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Read an OCR classifier of type 'class_svm'.
    public static void ReadOcrClassSvm(HTuple fileName, out HTuple OCRHandle)
    {



      // Takes a file name and yields a classifier handle, using the same input and output shape as
      // DeserializeOcrClassSvm.
      IntPtr proc = HalconAPI.PreCall(676);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Write an OCR classifer of type 'class_svm’ to file.
    public static void WriteOcrClassSvm(HTuple OCRHandle, HTuple fileName)
    {



      // Takes two inputs, the handle at slot 0 and the file name at slot 1, and has no outputs, so
      // only the error code comes back.
      IntPtr proc = HalconAPI.PreCall(677);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Compute the features of a character for the OCR classifier.
    public static void GetFeaturesOcrClassSvm(HObject character, HTuple OCRHandle, HTuple transform, out HTuple features)
    {



      // Needs one image object and two control tuples, and produces a single feature output.
      IntPtr proc = HalconAPI.PreCall(678);
      // The character object goes in through the HObject overload of Store at index 1, while
      // control inputs start at 0. The transform tuple also uses index 1, but through the HTuple
      // overload.
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, transform);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // Only the two tuples are passed to UnpinTuple. The HObject is instead kept reachable by
      // GC.KeepAlive below.
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(transform);
      // The feature vector is requested as DOUBLE.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out features);
      HalconAPI.PostCall(proc, err);
      // Placed after PostCall, this keeps the character object from being collected before the
      // native call and its error handling have finished with it. Without it, the object could
      // become unreachable right after Store.
      GC.KeepAlive(character);
      return;
    }

    // Chapter: OCR
    // Short Description: Read a word using an OCR classifier of type 'class_svm'.
    public static void DoOcrWordSvm(HObject character, HObject image, HTuple OCRHandle, HTuple expression, HTuple numAlternatives, HTuple numCorrections, out HTuple classVal, out HTuple word, out HTuple score)
    {



      // The two image objects go in at object indices 1 and 2. The four control inputs take slots
      // 0 to 3, and three output slots are prepared.
      IntPtr proc = HalconAPI.PreCall(679);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, expression);
      HalconAPI.Store(proc, 2, numAlternatives);
      HalconAPI.Store(proc, 3, numCorrections);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(expression);
      HalconAPI.UnpinTuple(numAlternatives);
      HalconAPI.UnpinTuple(numCorrections);
      // classVal and word keep their native types, while score is loaded as DOUBLE.
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      err = HTuple.LoadNew(proc, 1, err, out word);
      err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);
      // Both objects are kept alive until after PostCall, for the same reason as in
      // GetFeaturesOcrClassSvm.
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }

    // Chapter: OCR
    // Short Description: Read a character using an OCR classifier of type 'class_svm'.
    public static void DoOcrMultiClassSvm(HObject character, HObject image, HTuple OCRHandle, out HTuple classVal)
    {



      // Takes the same objects as DoOcrWordSvm but only the handle as a control input, and returns
      // a single class result.
      IntPtr proc = HalconAPI.PreCall(680);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      // classVal is loaded without a requested type.
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }

    // Chapter: OCR
    // Short Description: Compare a character against a character class with an OCR classifier of type 'class_svm'.
    public static void DoOcrSingleClassSvm(HObject character, HObject image, HTuple OCRHandle, HTuple num, out HTuple classVal)
    {



      // Like DoOcrMultiClassSvm, but adds num at control slot 1.
      IntPtr proc = HalconAPI.PreCall(681);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, num);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(num);
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      HalconAPI.PostCall(proc, err);
      // Only the tuples were unpinned above; these calls cover the two image objects.
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }

    // Chapter: OCR
    // Short Description: Reduce an OCR classifier of type 'class_svm' to its essential support vectors.
    public static void ReduceOcrClassSvm(HTuple OCRHandle, HTuple method, HTuple minRemainingSV, HTuple maxError, out HTuple OCRHandleReduced)
    {



      // Takes the existing handle and three settings at slots 0 to 3. The reduced classifier comes
      // back as a separate out tuple, OCRHandleReduced, rather than in OCRHandle.
      IntPtr proc = HalconAPI.PreCall(682);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, method);
      HalconAPI.Store(proc, 2, minRemainingSV);
      HalconAPI.Store(proc, 3, maxError);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(method);
      HalconAPI.UnpinTuple(minRemainingSV);
      HalconAPI.UnpinTuple(maxError);
      // The reduced handle is loaded without a requested type, like every other handle in this
      // file.
      err = HTuple.LoadNew(proc, 0, err, out OCRHandleReduced);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Train an OCR classifier of type 'class_svm'.
    public static void TrainfOcrClassSvmProtected(HTuple OCRHandle, HTuple trainingFile, HTuple password, HTuple epsilon, HTuple trainMode)
    {



      // Takes five inputs and produces no output tuples. The result can only be seen through the
      // classifier handle in later calls or through the error code given to PostCall.
      IntPtr proc = HalconAPI.PreCall(683);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, password);
      HalconAPI.Store(proc, 3, epsilon);
      HalconAPI.Store(proc, 4, trainMode);
      // password at slot 2 pushes epsilon and trainMode to slots 3 and 4.
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(password);
      HalconAPI.UnpinTuple(epsilon);
      HalconAPI.UnpinTuple(trainMode);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Train an OCR classifier of type 'class_svm'.
    public static void TrainfOcrClassSvm(HTuple OCRHandle, HTuple trainingFile, HTuple epsilon, HTuple trainMode)
    {



      // The unprotected form drops password, so epsilon and trainMode move down to slots 2 and 3.
      IntPtr proc = HalconAPI.PreCall(684);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, epsilon);
      HalconAPI.Store(proc, 3, trainMode);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(epsilon);
      HalconAPI.UnpinTuple(trainMode);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Get information about the reduction and cumulation of preprocessing dimensions.
    public static void GetPrepInfoOcrClassSvm(HTuple OCRHandle, HTuple trainingFile, HTuple preprocessing, out HTuple informationCont, out HTuple cumInformationCont)
    {



      // Takes the handle, a training file and a preprocessing setting, and returns two outputs.
      IntPtr proc = HalconAPI.PreCall(685);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, trainingFile);
      HalconAPI.Store(proc, 2, preprocessing);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(trainingFile);
      HalconAPI.UnpinTuple(preprocessing);
      // Both outputs are requested as DOUBLE.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out informationCont);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out cumInformationCont);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Get the number of support vectors of an OCR classifier of type 'class_svm'.
    public static void GetSupportVectorNumOcrClassSvm(HTuple OCRHandle, out HTuple numSupportVectors, out HTuple numSVPerSVM)
    {



      // The handle is the only input, and there are two output slots.
      IntPtr proc = HalconAPI.PreCall(686);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      // Both support-vector counts are requested as INTEGER.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numSupportVectors);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out numSVPerSVM);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Get a specific support vector of the training data.
    public static void GetSupportVectorOcrClassSvm(HTuple OCRHandle, HTuple indexSupportVector, out HTuple index)
    {



      // indexSupportVector goes in at slot 1, and the single output comes back at slot 0.
      IntPtr proc = HalconAPI.PreCall(687);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, indexSupportVector);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(indexSupportVector);
      // index is loaded as DOUBLE.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out index);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Return the parameters with which an OCR classifier of type 'class_svm' was trained.
    public static void GetParamsOcrClassSvm(HTuple OCRHandle, out HTuple widthCharacter, out HTuple heightCharacter, out HTuple interpolation, out HTuple features, out HTuple characters, out HTuple kernelType, out HTuple kernelParam, out HTuple nu, out HTuple mode, out HTuple preprocessing, out HTuple numComponents)
    {



      // Prepares eleven output slots, 0 to 10, whose order matches the eleven inputs of
      // CreateOcrClassSvm.
      IntPtr proc = HalconAPI.PreCall(688);
      HalconAPI.Store(proc, 0, OCRHandle);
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
      HalconAPI.InitOCT(proc, 10);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      // The width, height and numComponents outputs are forced to INTEGER, kernelParam and nu to
      // DOUBLE, and the rest keep their native types.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out widthCharacter);
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out heightCharacter);
      err = HTuple.LoadNew(proc, 2, err, out interpolation);
      err = HTuple.LoadNew(proc, 3, err, out features);
      err = HTuple.LoadNew(proc, 4, err, out characters);
      err = HTuple.LoadNew(proc, 5, err, out kernelType);
      err = HTuple.LoadNew(proc, 6, HTupleType.DOUBLE, err, out kernelParam);
      err = HTuple.LoadNew(proc, 7, HTupleType.DOUBLE, err, out nu);
      err = HTuple.LoadNew(proc, 8, err, out mode);
      err = HTuple.LoadNew(proc, 9, err, out preprocessing);
      err = HTuple.LoadNew(proc, 10, HTupleType.INTEGER, err, out numComponents);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Create an OCR classifier of type 'class_svm'.
    public static void CreateOcrClassSvm(HTuple widthCharacter, HTuple heightCharacter, HTuple interpolation, HTuple features, HTuple characters, HTuple kernelType, HTuple kernelParam, HTuple nu, HTuple mode, HTuple preprocessing, HTuple numComponents, out HTuple OCRHandle)
    {



      // Takes eleven inputs at slots 0 to 10, in the same order in which GetParamsOcrClassSvm
      // returns them, and returns one handle.
      IntPtr proc = HalconAPI.PreCall(689);
      HalconAPI.Store(proc, 0, widthCharacter);
      HalconAPI.Store(proc, 1, heightCharacter);
      HalconAPI.Store(proc, 2, interpolation);
      HalconAPI.Store(proc, 3, features);
      HalconAPI.Store(proc, 4, characters);
      HalconAPI.Store(proc, 5, kernelType);
      HalconAPI.Store(proc, 6, kernelParam);
      HalconAPI.Store(proc, 7, nu);
      HalconAPI.Store(proc, 8, mode);
      HalconAPI.Store(proc, 9, preprocessing);
      HalconAPI.Store(proc, 10, numComponents);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // All eleven inputs are unpinned before the handle is loaded.
      HalconAPI.UnpinTuple(widthCharacter);
      HalconAPI.UnpinTuple(heightCharacter);
      HalconAPI.UnpinTuple(interpolation);
      HalconAPI.UnpinTuple(features);
      HalconAPI.UnpinTuple(characters);
      HalconAPI.UnpinTuple(kernelType);
      HalconAPI.UnpinTuple(kernelParam);
      HalconAPI.UnpinTuple(nu);
      HalconAPI.UnpinTuple(mode);
      HalconAPI.UnpinTuple(preprocessing);
      HalconAPI.UnpinTuple(numComponents);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Clear all OCR classifiers from type 'class_mlp'.
    public static void ClearAllOcrClassMlp()
    {


      // Has the same parameterless shape as ClearAllOcrClassSvm.
      IntPtr proc = HalconAPI.PreCall(690);

      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Clear an OCR classifier from type 'class_mlp’.
    public static void ClearOcrClassMlp(HTuple OCRHandle)
    {



      // Mirrors ClearOcrClassSvm: one handle input and no output.
      IntPtr proc = HalconAPI.PreCall(691);
      HalconAPI.Store(proc, 0, OCRHandle);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Deserialize an OCR classifier of type 'class_mlp'.
    public static void DeserializeOcrClassMlp(HTuple serializedItemHandle, out HTuple OCRHandle)
    {



      // Mirrors DeserializeOcrClassSvm for class_mlp, with one input and one output at slot 0.
      IntPtr proc = HalconAPI.PreCall(692);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Serialize an OCR classifier of type 'class_mlp'.
    public static void SerializeOcrClassMlp(HTuple OCRHandle, out HTuple serializedItemHandle)
    {



      // Returns the serialized-item handle that DeserializeOcrClassMlp accepts.
      IntPtr proc = HalconAPI.PreCall(693);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Read an OCR classifier of type 'class_mlp'.
    public static void ReadOcrClassMlp(HTuple fileName, out HTuple OCRHandle)
    {



      // Takes a file name and returns a class_mlp handle.
      IntPtr proc = HalconAPI.PreCall(694);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out OCRHandle);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Write an OCR classifer of type 'class_mlp’ to file.
    public static void WriteOcrClassMlp(HTuple OCRHandle, HTuple fileName)
    {



      // The handle is at slot 0, the file name is at slot 1, and there are no outputs.
      IntPtr proc = HalconAPI.PreCall(695);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);

      return;
    }

    // Chapter: OCR
    // Short Description: Compute the features of a character for the OCR classifier.
    public static void GetFeaturesOcrClassMlp(HObject character, HTuple OCRHandle, HTuple transform, out HTuple features)
    {



      // Uses the same object and tuple layout as GetFeaturesOcrClassSvm: the object at index 1,
      // the handle at slot 0 and the transform at slot 1.
      IntPtr proc = HalconAPI.PreCall(696);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, transform);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(transform);
      // The feature vector is requested as DOUBLE.
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out features);
      HalconAPI.PostCall(proc, err);
      // Keeps the character object alive until after PostCall.
      GC.KeepAlive(character);
      return;
    }

    // Chapter: OCR
    // Short Description: Read a word using an OCR classifier of type 'class_mlp'.
    public static void DoOcrWordMlp(HObject character, HObject image, HTuple OCRHandle, HTuple expression, HTuple numAlternatives, HTuple numCorrections, out HTuple classVal, out HTuple confidence, out HTuple word, out HTuple score)
    {



      // Has the same inputs as DoOcrWordSvm but four output slots. confidence takes slot 1, which
      // pushes word to slot 2 and score to slot 3.
      IntPtr proc = HalconAPI.PreCall(697);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, expression);
      HalconAPI.Store(proc, 2, numAlternatives);
      HalconAPI.Store(proc, 3, numCorrections);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      HalconAPI.InitOCT(proc, 2);
      HalconAPI.InitOCT(proc, 3);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(expression);
      HalconAPI.UnpinTuple(numAlternatives);
      HalconAPI.UnpinTuple(numCorrections);
      // confidence and score are requested as DOUBLE, while classVal and word keep their native
      // types.
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out confidence);
      err = HTuple.LoadNew(proc, 2, err, out word);
      err = HTuple.LoadNew(proc, 3, HTupleType.DOUBLE, err, out score);
      HalconAPI.PostCall(proc, err);
      // Both image objects stay reachable until after PostCall.
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }

    // Chapter: OCR
    // Short Description: Read a character using an OCR classifier of type 'class_mlp'.
    public static void DoOcrMultiClassMlp(HObject character, HObject image, HTuple OCRHandle, out HTuple classVal, out HTuple confidence)
    {



      // Has the same inputs as DoOcrMultiClassSvm plus a second output slot for confidence.
      IntPtr proc = HalconAPI.PreCall(698);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      // confidence is loaded as DOUBLE and classVal keeps its native type.
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out confidence);
      HalconAPI.PostCall(proc, err);
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }

    // Chapter: OCR
    // Short Description: Compare a character against a character class with an OCR classifier of type 'class_mlp'.
    public static void DoOcrSingleClassMlp(HObject character, HObject image, HTuple OCRHandle, HTuple num, out HTuple classVal, out HTuple confidence)
    {



      // Like DoOcrMultiClassMlp, but adds num at control slot 1.
      IntPtr proc = HalconAPI.PreCall(699);
      HalconAPI.Store(proc, 1, character);
      HalconAPI.Store(proc, 2, image);
      HalconAPI.Store(proc, 0, OCRHandle);
      HalconAPI.Store(proc, 1, num);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(OCRHandle);
      HalconAPI.UnpinTuple(num);
      err = HTuple.LoadNew(proc, 0, err, out classVal);
      // The outputs are read in slot order: classVal untyped, then confidence as DOUBLE.
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out confidence);
      HalconAPI.PostCall(proc, err);
      // The objects are released for collection only after PostCall has handled the error code.
      GC.KeepAlive(character);
      GC.KeepAlive(image);
      return;
    }
  }
}
