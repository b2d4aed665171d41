/*
 * Wraps native matrix operations, sample identifier create, train, apply and storage operations,
 * and shape model read and serialization, each as one static method that makes a single call
 * through HalconAPI. Every method runs the same sequence: PreCall gives a proc handle, each input
 * goes in with Store at a fixed index, InitOCT prepares the output slots, CallProcedure runs, the
 * stored tuples are unpinned, LoadNew fills the out parameters, and PostCall gets the final error
 * code. Handles flow between methods as HTuple values. CreateMatrix or CreateSampleIdentifier
 * produce them, the other methods take them, and the Clear methods are given them at the end.
 * Methods ending in Mod set up no output slot, so their effect stays on a matrix they were handed.
 */
using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
    /// <summary>
    /// Uses the shared sequence with two inputs and one output. The result is loaded without a type
    /// hint, so matrixPowID holds whatever tuple the native side writes to output slot 0.
    /// </summary>
    public static void PowScalarElementMatrix(HTuple matrixID,
        HTuple power, out HTuple matrixPowID)
    {
      IntPtr proc = HalconAPI.PreCall(864);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, power);
      // Output slot 0 is prepared before the call. The LoadNew below reads the same index, so the
      // two numbers must stay in step.
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      // Unpinning comes straight after CallProcedure and does not depend on err, so inputs are
      // released on a failed call as well.
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(power);
      // LoadNew receives the call's err and returns the status that is passed on. PostCall sees
      // this returned value, not the raw result of CallProcedure.
      err = HTuple.LoadNew(proc, 0, err, out matrixPowID);
      // PostCall runs last, after every output is loaded, and nothing uses proc after it.
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// No output slot is prepared and nothing is loaded, so any result can only appear on the
    /// matrix behind matrixID. SqrtMatrix is the variant that returns a separate handle.
    /// </summary>
    public static void SqrtMatrixMod(HTuple matrixID)
    {
      IntPtr proc = HalconAPI.PreCall(865);
      HalconAPI.Store(proc, 0, matrixID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same single-input form as AbsMatrix and CopyMatrix. The only differences are the PreCall
    /// constant and the out parameter name.
    /// </summary>
    public static void SqrtMatrix(HTuple matrixID, out HTuple matrixSqrtID)
    {
      IntPtr proc = HalconAPI.PreCall(866);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      err = HTuple.LoadNew(proc, 0, err, out matrixSqrtID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// In-place counterpart of AbsMatrix. It has one input and no out parameter, so the caller
    /// keeps using matrixID afterwards.
    /// </summary>
    public static void AbsMatrixMod(HTuple matrixID)
    {
      IntPtr proc = HalconAPI.PreCall(867);
      HalconAPI.Store(proc, 0, matrixID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns its result as a handle in matrixAbsID. matrixID is passed in slot 0 and is not an
    /// out parameter here.
    /// </summary>
    public static void AbsMatrix(HTuple matrixID, out HTuple matrixAbsID)
    {
      IntPtr proc = HalconAPI.PreCall(868);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      err = HTuple.LoadNew(proc, 0, err, out matrixAbsID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Unlike the handle-returning methods, the output is loaded with HTupleType.DOUBLE, so value
    /// arrives as a double tuple. normType in slot 1 selects the variant on the native side.
    /// </summary>
    public static void NormMatrix(HTuple matrixID, HTuple normType,
        out HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(869);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, normType);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(normType);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE,
                           err, out value);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// meanType travels in slot 1 next to the matrix handle in slot 0. The result comes back
    /// untyped as matrixMeanID.
    /// </summary>
    public static void MeanMatrix(HTuple matrixID, HTuple meanType,
        out HTuple matrixMeanID)
    {
      IntPtr proc = HalconAPI.PreCall(870);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, meanType);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(meanType);
      err = HTuple.LoadNew(proc, 0, err, out matrixMeanID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same layout as MeanMatrix, with sumType in slot 1 and an untyped result handle in
    /// matrixSumID.
    /// </summary>
    public static void SumMatrix(HTuple matrixID, HTuple sumType,
        out HTuple matrixSumID)
    {
      IntPtr proc = HalconAPI.PreCall(871);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, sumType);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(sumType);
      err = HTuple.LoadNew(proc, 0, err, out matrixSumID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Both handles go in and nothing comes out. matrixAID sits in slot 0 and matrixBID in slot 1,
    /// so swapping the arguments swaps the operands the native side sees.
    /// </summary>
    public static void DivElementMatrixMod(HTuple matrixAID, HTuple matrixBID)
    {
      IntPtr proc = HalconAPI.PreCall(872);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same operand order as DivElementMatrixMod, but InitOCT and LoadNew return the quotient as a
    /// new handle in matrixDivID.
    /// </summary>
    public static void DivElementMatrix(HTuple matrixAID,
        HTuple matrixBID, out HTuple matrixDivID)
    {
      IntPtr proc = HalconAPI.PreCall(873);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      err = HTuple.LoadNew(proc, 0, err, out matrixDivID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// In-place element-wise product. The two tuples are unpinned in the order they were stored.
    /// </summary>
    public static void MultElementMatrixMod(HTuple matrixAID,
        HTuple matrixBID)
    {
      IntPtr proc = HalconAPI.PreCall(874);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns the element-wise product as matrixMultID, with the operands in slots 0 and 1.
    /// </summary>
    public static void MultElementMatrix(HTuple matrixAID,
        HTuple matrixBID, out HTuple matrixMultID)
    {
      IntPtr proc = HalconAPI.PreCall(875);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      err = HTuple.LoadNew(proc, 0, err, out matrixMultID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// factor is stored in slot 1 alongside the matrix handle. No output is loaded, so scaling
    /// stays on the matrix passed in.
    /// </summary>
    public static void ScaleMatrixMod(HTuple matrixID, HTuple factor)
    {
      IntPtr proc = HalconAPI.PreCall(876);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, factor);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(factor);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Handle-returning form of ScaleMatrixMod, giving the result in matrixScaledID.
    /// </summary>
    public static void ScaleMatrix(HTuple matrixID, HTuple factor,
        out HTuple matrixScaledID)
    {
      IntPtr proc = HalconAPI.PreCall(877);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, factor);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(factor);
      err = HTuple.LoadNew(proc, 0, err, out matrixScaledID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// In-place difference with matrixAID in slot 0 and matrixBID in slot 1, so argument order
    /// decides which matrix is subtracted.
    /// </summary>
    public static void SubMatrixMod(HTuple matrixAID, HTuple matrixBID)
    {
      IntPtr proc = HalconAPI.PreCall(878);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns the difference as a new handle. The operand order matches SubMatrixMod.
    /// </summary>
    public static void SubMatrix(HTuple matrixAID, HTuple matrixBID,
        out HTuple matrixSubID)
    {
      IntPtr proc = HalconAPI.PreCall(879);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      err = HTuple.LoadNew(proc, 0, err, out matrixSubID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// In-place sum of the two matrices. It has no outputs, so PostCall receives err directly from
    /// CallProcedure.
    /// </summary>
    public static void AddMatrixMod(HTuple matrixAID, HTuple matrixBID)
    {
      IntPtr proc = HalconAPI.PreCall(880);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns the sum handle in matrixSumID through output slot 0.
    /// </summary>
    public static void AddMatrix(HTuple matrixAID, HTuple matrixBID,
        out HTuple matrixSumID)
    {
      IntPtr proc = HalconAPI.PreCall(881);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      err = HTuple.LoadNew(proc, 0, err, out matrixSumID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes three inputs, with multType in slot 2, and has no output. It is the only Mod method
    /// here with a third control argument besides the two matrices.
    /// </summary>
    public static void MultMatrixMod(HTuple matrixAID, HTuple matrixBID,
        HTuple multType)
    {
      IntPtr proc = HalconAPI.PreCall(882);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.Store(proc, 2, multType);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.UnpinTuple(multType);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same three inputs as MultMatrixMod, plus one output slot for the product handle
    /// matrixMultID.
    /// </summary>
    public static void MultMatrix(HTuple matrixAID, HTuple matrixBID,
        HTuple multType, out HTuple matrixMultID)
    {
      IntPtr proc = HalconAPI.PreCall(883);
      HalconAPI.Store(proc, 0, matrixAID);
      HalconAPI.Store(proc, 1, matrixBID);
      HalconAPI.Store(proc, 2, multType);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixAID);
      HalconAPI.UnpinTuple(matrixBID);
      HalconAPI.UnpinTuple(multType);
      err = HTuple.LoadNew(proc, 0, err, out matrixMultID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Two outputs, both loaded as HTupleType.INTEGER, so rows and columns come back as integer
    /// tuples.
    /// </summary>
    public static void GetSizeMatrix(HTuple matrixID, out HTuple rows,
        out HTuple columns)
    {
      IntPtr proc = HalconAPI.PreCall(884);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.InitOCT(proc, 0);
      // Output slot 1 has to be prepared as well, because the second LoadNew below reads from
      // index 1.
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out rows);
      // Receives the err returned by the rows load, so a failure at the call or at the first load
      // still reaches PostCall.
      err = HTuple.LoadNew(proc, 1, HTupleType.INTEGER, err, out columns);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// rows and columns are inputs here, in slots 1 and 2, unlike GetSizeMatrix where they are
    /// outputs.
    /// </summary>
    public static void RepeatMatrix(HTuple matrixID, HTuple rows, HTuple columns,
        out HTuple matrixRepeatedID)
    {
      IntPtr proc = HalconAPI.PreCall(885);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, rows);
      HalconAPI.Store(proc, 2, columns);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(rows);
      HalconAPI.UnpinTuple(columns);
      err = HTuple.LoadNew(proc, 0, err, out matrixRepeatedID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// One input and one output. The result arrives as its own handle tuple in matrixCopyID, next
    /// to the unchanged matrixID argument.
    /// </summary>
    public static void CopyMatrix(HTuple matrixID, out HTuple matrixCopyID)
    {
      IntPtr proc = HalconAPI.PreCall(886);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      err = HTuple.LoadNew(proc, 0, err, out matrixCopyID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Three inputs and no output: the matrix handle, a vector handle and the diagonal selector in
    /// slot 2. The effect stays on matrixID.
    /// </summary>
    public static void SetDiagonalMatrix(HTuple matrixID, HTuple vectorID,
        HTuple diagonal)
    {
      IntPtr proc = HalconAPI.PreCall(887);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, vectorID);
      HalconAPI.Store(proc, 2, diagonal);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(vectorID);
      HalconAPI.UnpinTuple(diagonal);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// vectorID comes out as an untyped handle, the same form SetDiagonalMatrix takes as its
    /// vectorID input.
    /// </summary>
    public static void GetDiagonalMatrix(HTuple matrixID, HTuple diagonal,
        out HTuple vectorID)
    {
      IntPtr proc = HalconAPI.PreCall(888);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, diagonal);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(diagonal);
      err = HTuple.LoadNew(proc, 0, err, out vectorID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Four inputs with no output. matrixSubID goes in slot 1, and row and column in slots 2 and 3
    /// give the placement.
    /// </summary>
    public static void SetSubMatrix(HTuple matrixID, HTuple matrixSubID,
        HTuple row, HTuple column)
    {
      IntPtr proc = HalconAPI.PreCall(889);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, matrixSubID);
      HalconAPI.Store(proc, 2, row);
      HalconAPI.Store(proc, 3, column);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(matrixSubID);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Five inputs, slots 0 to 4: handle, start row and column, then the extent rowsSub and
    /// columnsSub. The extracted part returns as matrixSubID.
    /// </summary>
    public static void GetSubMatrix(HTuple matrixID, HTuple row,
        HTuple column, HTuple rowsSub, HTuple columnsSub,
        out HTuple matrixSubID)
    {
      IntPtr proc = HalconAPI.PreCall(890);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, rowsSub);
      HalconAPI.Store(proc, 4, columnsSub);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(rowsSub);
      HalconAPI.UnpinTuple(columnsSub);
      err = HTuple.LoadNew(proc, 0, err, out matrixSubID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// values goes in slot 1, and no output slot is prepared.
    /// </summary>
    public static void SetFullMatrix(HTuple matrixID, HTuple values)
    {
      IntPtr proc = HalconAPI.PreCall(891);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, values);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(values);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The output is loaded as HTupleType.DOUBLE, so values comes back as a double tuple rather
    /// than a handle.
    /// </summary>
    public static void GetFullMatrix(HTuple matrixID, out HTuple values)
    {
      IntPtr proc = HalconAPI.PreCall(892);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE,
                           err, out values);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Four inputs with no output. row and column in slots 1 and 2 address the entry, and value in
    /// slot 3 supplies it.
    /// </summary>
    public static void SetValueMatrix(HTuple matrixID, HTuple row,
        HTuple column, HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(893);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.Store(proc, 3, value);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      HalconAPI.UnpinTuple(value);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same addressing as SetValueMatrix. The single entry is loaded as HTupleType.DOUBLE.
    /// </summary>
    public static void GetValueMatrix(HTuple matrixID, HTuple row,
        HTuple column, out HTuple value)
    {
      IntPtr proc = HalconAPI.PreCall(894);
      HalconAPI.Store(proc, 0, matrixID);
      HalconAPI.Store(proc, 1, row);
      HalconAPI.Store(proc, 2, column);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.UnpinTuple(row);
      HalconAPI.UnpinTuple(column);
      err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE,
                           err, out value);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes and returns nothing, so there is no Store, InitOCT, unpin or LoadNew step, only
    /// PreCall, CallProcedure and PostCall.
    /// </summary>
    public static void ClearAllMatrices()
    {
      IntPtr proc = HalconAPI.PreCall(895);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// The handle to release is passed in slot 0, and nothing is returned.
    /// </summary>
    public static void ClearMatrix(HTuple matrixID)
    {
      IntPtr proc = HalconAPI.PreCall(896);
      HalconAPI.Store(proc, 0, matrixID);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(matrixID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Produces the matrixID that the other matrix methods take. rows, columns and value are stored
    /// in slots 0 to 2.
    /// </summary>
    public static void CreateMatrix(HTuple rows, HTuple columns,
        HTuple value, out HTuple matrixID)
    {
      IntPtr proc = HalconAPI.PreCall(897);
      HalconAPI.Store(proc, 0, rows);
      HalconAPI.Store(proc, 1, columns);
      HalconAPI.Store(proc, 2, value);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(rows);
      HalconAPI.UnpinTuple(columns);
      HalconAPI.UnpinTuple(value);
      err = HTuple.LoadNew(proc, 0, err, out matrixID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Runs with no arguments, in the same bare form as ClearAllMatrices.
    /// </summary>
    public static void ClearAllSampleIdentifiers()
    {
      IntPtr proc = HalconAPI.PreCall(898);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Releases one identifier handle passed in slot 0. It has no output slot.
    /// </summary>
    public static void ClearSampleIdentifier(HTuple sampleIdentifier)
    {
      IntPtr proc = HalconAPI.PreCall(899);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes the serializedItemHandle form that SerializeSampleIdentifier produces and returns an
    /// identifier handle.
    /// </summary>
    public static void DeserializeSampleIdentifier(HTuple serializedItemHandle,
        out HTuple sampleIdentifier)
    {
      IntPtr proc = HalconAPI.PreCall(900);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out sampleIdentifier);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes a fileName tuple and returns an identifier handle. WriteSampleIdentifier takes the
    /// same fileName in slot 1.
    /// </summary>
    public static void ReadSampleIdentifier(HTuple fileName,
        out HTuple sampleIdentifier)
    {
      IntPtr proc = HalconAPI.PreCall(901);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out sampleIdentifier);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns a serialized item handle that DeserializeSampleIdentifier accepts as its input.
    /// </summary>
    public static void SerializeSampleIdentifier(HTuple sampleIdentifier,
        out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(902);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Two inputs with no output: the identifier in slot 0 and fileName in slot 1.
    /// </summary>
    public static void WriteSampleIdentifier(HTuple sampleIdentifier,
        HTuple fileName)
    {
      IntPtr proc = HalconAPI.PreCall(903);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, fileName);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(fileName);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Takes one image object plus five control tuples and returns two outputs: integer object
    /// indices and double ratings.
    /// </summary>
    public static void ApplySampleIdentifier(HObject image,
        HTuple sampleIdentifier, HTuple numResults,
        HTuple ratingThreshold, HTuple genParamName, HTuple genParamValue,
        out HTuple objectIdx, out HTuple rating)
    {
      IntPtr proc = HalconAPI.PreCall(904);
      // The image goes in through the HObject overload of Store at index 1, apart from the control
      // tuples that follow, which are numbered from 0. It is not unpinned below, and GC.KeepAlive
      // covers it instead.
      HalconAPI.Store(proc, 1, image);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, numResults);
      HalconAPI.Store(proc, 2, ratingThreshold);
      HalconAPI.Store(proc, 3, genParamName);
      HalconAPI.Store(proc, 4, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      HalconAPI.InitOCT(proc, 1);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(numResults);
      HalconAPI.UnpinTuple(ratingThreshold);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // objectIdx is loaded as integers and rating as doubles. The err from this load feeds the
      // rating load, so the first failure is carried through to PostCall.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER,
                           err, out objectIdx);
      err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE,
                           err, out rating);
      HalconAPI.PostCall(proc, err);
      // Keeps the image wrapper reachable until after PostCall, so the garbage collector cannot
      // finalize it while the native call may still be using it.
      GC.KeepAlive(image);
    }

    /// <summary>
    /// genParamName in slot 1 picks the value to read. The result is loaded without a type hint
    /// because its type depends on the name.
    /// </summary>
    public static void GetSampleIdentifierParam(HTuple sampleIdentifier,
        HTuple genParamName, out HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(905);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(genParamName);
      err = HTuple.LoadNew(proc, 0, err, out genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Three inputs and no output: identifier, parameter name and the new value, in that slot
    /// order.
    /// </summary>
    public static void SetSampleIdentifierParam(HTuple sampleIdentifier,
        HTuple genParamName, HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(906);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// objectIdx in slot 1 and infoName in slot 2 select the entry. infoValue is loaded untyped.
    /// </summary>
    public static void GetSampleIdentifierObjectInfo(HTuple sampleIdentifier,
        HTuple objectIdx, HTuple infoName, out HTuple infoValue)
    {
      IntPtr proc = HalconAPI.PreCall(907);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, infoName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(infoName);
      err = HTuple.LoadNew(proc, 0, err, out infoValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Mirrors GetSampleIdentifierObjectInfo, with infoValue passed in as slot 3 instead of being
    /// returned.
    /// </summary>
    public static void SetSampleIdentifierObjectInfo(HTuple sampleIdentifier,
        HTuple objectIdx, HTuple infoName, HTuple infoValue)
    {
      IntPtr proc = HalconAPI.PreCall(908);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, infoName);
      HalconAPI.Store(proc, 3, infoValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(infoName);
      HalconAPI.UnpinTuple(infoValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// objectIdx and objectSampleIdx address the samples to remove. These are the same indices
    /// AddSampleIdentifierTrainingData returns.
    /// </summary>
    public static void RemoveSampleIdentifierTrainingData(
        HTuple sampleIdentifier, HTuple objectIdx, HTuple objectSampleIdx)
    {
      IntPtr proc = HalconAPI.PreCall(909);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, objectSampleIdx);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(objectSampleIdx);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same slot layout as RemoveSampleIdentifierTrainingData, but it uses its own PreCall constant
    /// and targets preparation data.
    /// </summary>
    public static void RemoveSampleIdentifierPreparationData(
        HTuple sampleIdentifier, HTuple objectIdx, HTuple objectSampleIdx)
    {
      IntPtr proc = HalconAPI.PreCall(910);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, objectSampleIdx);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(objectSampleIdx);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Three inputs and no output, so any training result stays on the identifier handle.
    /// </summary>
    public static void TrainSampleIdentifier(HTuple sampleIdentifier,
        HTuple genParamName, HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(911);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, genParamName);
      HalconAPI.Store(proc, 2, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Adds one image sample. The image uses the HObject overload at index 1 and the tuples are
    /// numbered from 0, as in ApplySampleIdentifier.
    /// </summary>
    public static void AddSampleIdentifierTrainingData(HObject sampleImage,
        HTuple sampleIdentifier, HTuple objectIdx, HTuple genParamName,
        HTuple genParamValue, out HTuple objectSampleIdx)
    {
      IntPtr proc = HalconAPI.PreCall(912);
      HalconAPI.Store(proc, 1, sampleImage);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      // The returned objectSampleIdx is loaded as integers. It is the index that
      // RemoveSampleIdentifierTrainingData accepts.
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER,
                           err, out objectSampleIdx);
      HalconAPI.PostCall(proc, err);
      // Holds the sample image wrapper alive past PostCall so it is not finalized during the
      // native call.
      GC.KeepAlive(sampleImage);
    }

    /// <summary>
    /// Four inputs with no output. removePreparationData in slot 1 sits between the identifier and
    /// the generic parameter pairs.
    /// </summary>
    public static void PrepareSampleIdentifier(HTuple sampleIdentifier,
        HTuple removePreparationData, HTuple genParamName, HTuple genParamValue)
    {
      IntPtr proc = HalconAPI.PreCall(913);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, removePreparationData);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(removePreparationData);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same layout and integer output as AddSampleIdentifierTrainingData, but with its own PreCall
    /// constant, so samples go to preparation data.
    /// </summary>
    public static void AddSampleIdentifierPreparationData(HObject sampleImage,
        HTuple sampleIdentifier, HTuple objectIdx, HTuple genParamName,
        HTuple genParamValue, out HTuple objectSampleIdx)
    {
      IntPtr proc = HalconAPI.PreCall(914);
      HalconAPI.Store(proc, 1, sampleImage);
      HalconAPI.Store(proc, 0, sampleIdentifier);
      HalconAPI.Store(proc, 1, objectIdx);
      HalconAPI.Store(proc, 2, genParamName);
      HalconAPI.Store(proc, 3, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(sampleIdentifier);
      HalconAPI.UnpinTuple(objectIdx);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER,
                           err, out objectSampleIdx);
      HalconAPI.PostCall(proc, err);
      // Keeps the sample image alive until after PostCall, for the same reason as in the training
      // variant.
      GC.KeepAlive(sampleImage);
    }

    /// <summary>
    /// Creates the identifier handle that all the sample identifier methods above take. Only the
    /// generic parameter pair goes in.
    /// </summary>
    public static void CreateSampleIdentifier(HTuple genParamName,
        HTuple genParamValue, out HTuple sampleIdentifier)
    {
      IntPtr proc = HalconAPI.PreCall(915);
      HalconAPI.Store(proc, 0, genParamName);
      HalconAPI.Store(proc, 1, genParamValue);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(genParamName);
      HalconAPI.UnpinTuple(genParamValue);
      err = HTuple.LoadNew(proc, 0, err, out sampleIdentifier);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Same single-input, single-handle form as DeserializeSampleIdentifier, returning a modelID.
    /// </summary>
    public static void DeserializeShapeModel(HTuple serializedItemHandle,
        out HTuple modelID)
    {
      IntPtr proc = HalconAPI.PreCall(916);
      HalconAPI.Store(proc, 0, serializedItemHandle);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(serializedItemHandle);
      err = HTuple.LoadNew(proc, 0, err, out modelID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// fileName goes in slot 0, and the loaded model comes back as the handle modelID.
    /// </summary>
    public static void ReadShapeModel(HTuple fileName, out HTuple modelID)
    {
      IntPtr proc = HalconAPI.PreCall(917);
      HalconAPI.Store(proc, 0, fileName);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(fileName);
      err = HTuple.LoadNew(proc, 0, err, out modelID);
      HalconAPI.PostCall(proc, err);
    }

    /// <summary>
    /// Returns a serialized item handle for modelID, the form that DeserializeShapeModel accepts.
    /// </summary>
    public static void SerializeShapeModel(HTuple modelID,
        out HTuple serializedItemHandle)
    {
      IntPtr proc = HalconAPI.PreCall(918);
      HalconAPI.Store(proc, 0, modelID);
      HalconAPI.InitOCT(proc, 0);
      int err = HalconAPI.CallProcedure(proc);
      HalconAPI.UnpinTuple(modelID);
      err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
      HalconAPI.PostCall(proc, err);
    }
  }
}
