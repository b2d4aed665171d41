/*
 * Exposes HALCON tuple operators (logical, bit-wise, string conversion, type conversion,
 * arithmetic, transcendental, serialization and file I/O) and 3D pose and quaternion operators as
 * static methods, each using one fixed call sequence against HalconAPI. PreCall with a per-method
 * constant returns a procedure handle. Store places each input tuple at consecutive input indices
 * and InitOCT prepares each output slot. CallProcedure runs the operator and yields an error code,
 * UnpinTuple is applied to every stored input, and HTuple.LoadNew fills each out parameter while
 * passing the code along. PostCall finally receives the handle and the resulting code, and no
 * state is shared between methods beyond that per-call handle.
 */
using System;
using System.ComponentModel;

namespace HalconDotNet
{
    /// <summary>
    ///  Container class for operators of the HALCON/.NET interface.
    ///
    /// This part holds static methods of the HOperatorSet class that correspond to HALCON tuple
    /// operators and to operators for 3D poses and quaternions.
    /// </summary>
    public partial class HOperatorSet
    {

        /// <summary>Compute the logical exclusive or of two tuples.</summary>
        public static void TupleXor(HTuple t1, HTuple t2, out HTuple xor)
        {
            // The constant given to PreCall is distinct in every method here, running in order
            // from 169 in this method up to 230 in PoseToQuat. The returned handle is used by
            // every following HalconAPI call in the method and must finally reach PostCall.
            IntPtr proc = HalconAPI.PreCall(169);
            // Input indices follow parameter order, so t1 goes to index 0 and t2 to index 1. For
            // the symmetric logical operators, swapping them does not change the meaning, but for
            // the ordered ones further down it would swap the operands.
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            // Output slot 0 is prepared before CallProcedure. Throughout this class, each index
            // later read by LoadNew has a matching InitOCT with the same index, and both must be
            // added together when an output is added.
            HalconAPI.InitOCT(proc, 0);
            // The code is captured but not tested here; the method always continues to unpinning
            // and loading, whatever its value.
            int err = HalconAPI.CallProcedure(proc);
            // Each tuple handed to Store is unpinned exactly once after the call. This happens
            // even when err reports a failure, because nothing branches on err, and the unpin list
            // must stay in step with the Store list.
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            // LoadNew receives the current err and its return value replaces err, so PostCall gets
            // the code after the load, not the raw call result. Because LoadNew has an out
            // argument, the caller's xor is assigned on every normal return. INTEGER is passed as
            // the element type for the logical result.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out xor);
            // Always the final step: it gets the handle from PreCall and the last err. This method
            // itself does nothing else with the code.
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compute the logical or of two tuples.</summary>
        public static void TupleOr(HTuple t1, HTuple t2, out HTuple or)
        {
            // Same sequence as TupleXor; only the PreCall constant and the name of the out
            // parameter differ.
            IntPtr proc = HalconAPI.PreCall(170);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out or);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compute the logical and of two tuples.</summary>
        public static void TupleAnd(HTuple t1, HTuple t2, out HTuple and)
        {
            IntPtr proc = HalconAPI.PreCall(171);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            // The logical AND result is loaded as INTEGER, the same as XOR and OR above.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out and);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>bit-wise complement of an integer tuple</summary>
        public static void TupleBnot(HTuple t, out HTuple BNot)
        {
            // Single-input form: one Store at index 0 is matched by one UnpinTuple after the call.
            IntPtr proc = HalconAPI.PreCall(172);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The bit-wise complement is loaded with INTEGER, like every bit-wise and shift result
            // in this group.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out BNot);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compute the bit-wise XOR of two integer tuples.</summary>
        public static void TupleBxor(HTuple t1, HTuple t2, out HTuple BXor)
        {
            IntPtr proc = HalconAPI.PreCall(173);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            // Two-input bit-wise operators (XOR here, OR and AND below) store t1 at 0 and t2 at 1
            // and load one INTEGER result.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out BXor);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compute the bit-wise OR of two integer tuples.</summary>
        public static void TupleBor(HTuple t1, HTuple t2, out HTuple BOr)
        {
            IntPtr proc = HalconAPI.PreCall(174);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out BOr);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compute the bit-wise AND of two integer tuples.</summary>
        public static void TupleBand(HTuple t1, HTuple t2, out HTuple BAnd)
        {
            IntPtr proc = HalconAPI.PreCall(175);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out BAnd);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Shift bits of an integer tuple the right.</summary>
        public static void TupleRsh(HTuple t, HTuple shift, out HTuple rsh)
        {
            IntPtr proc = HalconAPI.PreCall(176);
            // The value tuple t is stored at index 0 and the shift count at index 1. Unlike the
            // bit-wise AND, OR and XOR, these two inputs are not interchangeable, so their order
            // must be kept.
            HalconAPI.Store(proc, 0, t);
            HalconAPI.Store(proc, 1, shift);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            HalconAPI.UnpinTuple(shift);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out rsh);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Shift bits of an integer tuple the left.</summary>
        public static void TupleLsh(HTuple t, HTuple shift, out HTuple lsh)
        {
            IntPtr proc = HalconAPI.PreCall(177);
            // Same ordering rule as TupleRsh: the value tuple goes to index 0 and the shift count
            // to index 1.
            HalconAPI.Store(proc, 0, t);
            HalconAPI.Store(proc, 1, shift);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            HalconAPI.UnpinTuple(shift);
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out lsh);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert a tuple of ASCII codes into a string.</summary>
        public static void TupleChrt(HTuple t, out HTuple chrt)
        {
            IntPtr proc = HalconAPI.PreCall(178);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // This LoadNew overload is called without an HTupleType. The string result therefore
            // has no numeric element type requested, in contrast to TupleOrds and TupleOrd, which
            // request INTEGER for the codes.
            err = HTuple.LoadNew(proc, 0, err, out chrt);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert strings into a tuple of their ASCII codes.</summary>
        public static void TupleOrds(HTuple t, out HTuple ords)
        {
            IntPtr proc = HalconAPI.PreCall(179);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The character codes are loaded as INTEGER.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out ords);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert an ASCII code given as integer into the corresponding character.</summary>
        public static void TupleChr(HTuple t, out HTuple chr)
        {
            IntPtr proc = HalconAPI.PreCall(180);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // Like TupleChrt, the character result is loaded without an element type.
            err = HTuple.LoadNew(proc, 0, err, out chr);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert characters to their ASCII code.</summary>
        public static void TupleOrd(HTuple t, out HTuple ord)
        {
            IntPtr proc = HalconAPI.PreCall(181);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The codes are loaded as INTEGER, mirroring TupleOrds.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out ord);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert tuples of any type to string tuples.</summary>
        public static void TupleString(HTuple t, HTuple format, out HTuple stringVal)
        {
            IntPtr proc = HalconAPI.PreCall(182);
            HalconAPI.Store(proc, 0, t);
            // The format tuple is stored at index 1, after the values at index 0; the string
            // result is loaded without an element type.
            HalconAPI.Store(proc, 1, format);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            HalconAPI.UnpinTuple(format);
            err = HTuple.LoadNew(proc, 0, err, out stringVal);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Test if the elements of a tuple represent numbers.</summary>
        public static void TupleIsNumber(HTuple t, out HTuple isNumber)
        {
            IntPtr proc = HalconAPI.PreCall(183);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The per-element test result is loaded as INTEGER, like the logical operators.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out isNumber);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert string tuples to tuples of a numerical type.</summary>
        public static void TupleNumber(HTuple t, out HTuple number)
        {
            IntPtr proc = HalconAPI.PreCall(184);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The result is loaded without an HTupleType. By contrast, TupleRound and TupleInt
            // below pass INTEGER and TupleReal passes DOUBLE, so the element type of the result
            // here is not fixed by the wrapper.
            err = HTuple.LoadNew(proc, 0, err, out number);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert tuples of any numerical type to long integer tuples by rounding.</summary>
        public static void TupleRound(HTuple t, out HTuple round)
        {
            IntPtr proc = HalconAPI.PreCall(185);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // Rounded values are loaded as INTEGER. TupleCeil and TupleFloor further down load
            // their rounded values as DOUBLE instead.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out round);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert tuples of any numerical type to integer tuples.</summary>
        public static void TupleInt(HTuple t, out HTuple intVal)
        {
            IntPtr proc = HalconAPI.PreCall(186);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The converted values are loaded as INTEGER, the same as TupleRound.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out intVal);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert tuples of any numerical type to real tuples.</summary>
        public static void TupleReal(HTuple t, out HTuple real)
        {
            IntPtr proc = HalconAPI.PreCall(187);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The converted values are loaded as DOUBLE, the only type used for the conversion to
            // real.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out real);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate an ldexp.</summary>
        public static void TupleLdexp(HTuple t1, HTuple t2, out HTuple ldexp)
        {
            IntPtr proc = HalconAPI.PreCall(188);
            HalconAPI.Store(proc, 0, t1);
            // t1 at index 0 and t2 at index 1 are not interchangeable for ldexp, which scales the
            // first argument by a power of two given by the second. For example, ldexp(3, 2) is 12
            // but ldexp(2, 3) is 16.
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ldexp);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate a remainder for floating point values.</summary>
        public static void TupleFmod(HTuple t1, HTuple t2, out HTuple fmod)
        {
            IntPtr proc = HalconAPI.PreCall(189);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            // The floating-point remainder is loaded as DOUBLE, while TupleMod right below loads
            // its integer remainder as INTEGER; both store t1 as dividend at index 0.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out fmod);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate a remainder for integers (t1 and t2).</summary>
        public static void TupleMod(HTuple t1, HTuple t2, out HTuple mod)
        {
            IntPtr proc = HalconAPI.PreCall(190);
            HalconAPI.Store(proc, 0, t1);
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            // The integer remainder uses INTEGER, keeping it distinct from TupleFmod's DOUBLE
            // result.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out mod);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Return the next integer (rounded up).</summary>
        public static void TupleCeil(HTuple t, out HTuple ceil)
        {
            IntPtr proc = HalconAPI.PreCall(191);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The rounded-up values are passed DOUBLE as element type, as in TupleFloor, not
            // INTEGER as in TupleRound.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ceil);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Return the next integer (rounded down).</summary>
        public static void TupleFloor(HTuple t, out HTuple floor)
        {
            IntPtr proc = HalconAPI.PreCall(192);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The rounded-down values are also loaded as DOUBLE.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out floor);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate a power.</summary>
        public static void TuplePow(HTuple t1, HTuple t2, out HTuple pow)
        {
            IntPtr proc = HalconAPI.PreCall(193);
            HalconAPI.Store(proc, 0, t1);
            // t1 stays at index 0 and t2 at index 1. A power is not symmetric, so swapping them
            // would give, for example, 3 to the power 2, which is 9, instead of 2 to the power 3,
            // which is 8.
            HalconAPI.Store(proc, 1, t2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t1);
            HalconAPI.UnpinTuple(t2);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out pow);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the logarithm of base 10.</summary>
        public static void TupleLog10(HTuple t, out HTuple log)
        {
            IntPtr proc = HalconAPI.PreCall(194);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The logarithmic, exponential and hyperbolic wrappers that follow all take one input
            // at index 0 and load one DOUBLE result at slot 0.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out log);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the natural logarithm.</summary>
        public static void TupleLog(HTuple t, out HTuple log)
        {
            IntPtr proc = HalconAPI.PreCall(195);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out log);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the exponential.</summary>
        public static void TupleExp(HTuple t, out HTuple exp)
        {
            IntPtr proc = HalconAPI.PreCall(196);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out exp);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the hyperbolic tangent.</summary>
        public static void TupleTanh(HTuple t, out HTuple tanh)
        {
            IntPtr proc = HalconAPI.PreCall(197);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out tanh);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the hyperbolic cosine.</summary>
        public static void TupleCosh(HTuple t, out HTuple cosh)
        {
            IntPtr proc = HalconAPI.PreCall(198);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out cosh);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the hyperbolic sine.</summary>
        public static void TupleSinh(HTuple t, out HTuple sinh)
        {
            IntPtr proc = HalconAPI.PreCall(199);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out sinh);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert from degree to radian.</summary>
        public static void TupleRad(HTuple deg, out HTuple rad)
        {
            IntPtr proc = HalconAPI.PreCall(200);
            // The single input named deg is stored at index 0; the converted angle is loaded as
            // DOUBLE.
            HalconAPI.Store(proc, 0, deg);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(deg);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out rad);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert from radian to degree.</summary>
        public static void TupleDeg(HTuple rad, out HTuple deg)
        {
            IntPtr proc = HalconAPI.PreCall(201);
            HalconAPI.Store(proc, 0, rad);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(rad);
            // The inverse conversion has the same shape, with rad stored as the input and deg
            // loaded as DOUBLE.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out deg);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the arc tangent.</summary>
        public static void TupleAtan2(HTuple y, HTuple x, out HTuple ATan)
        {
            IntPtr proc = HalconAPI.PreCall(202);
            // y is stored before x, matching the parameter order. Swapping them changes the angle:
            // atan2(1, 0) is about 1.5708, while atan2(0, 1) is 0.
            HalconAPI.Store(proc, 0, y);
            HalconAPI.Store(proc, 1, x);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(y);
            HalconAPI.UnpinTuple(x);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ATan);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the arc tangent.</summary>
        public static void TupleAtan(HTuple t, out HTuple ATan)
        {
            IntPtr proc = HalconAPI.PreCall(203);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The single-argument arc tangent, and the arc cosine, arc sine, tangent, cosine and
            // sine after it, each load one DOUBLE result.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ATan);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the arc cosine.</summary>
        public static void TupleAcos(HTuple t, out HTuple ACos)
        {
            IntPtr proc = HalconAPI.PreCall(204);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ACos);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the arc sine.</summary>
        public static void TupleAsin(HTuple t, out HTuple ASin)
        {
            IntPtr proc = HalconAPI.PreCall(205);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out ASin);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the tangens.</summary>
        public static void TupleTan(HTuple t, out HTuple tan)
        {
            IntPtr proc = HalconAPI.PreCall(206);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out tan);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the cosine.</summary>
        public static void TupleCos(HTuple t, out HTuple cos)
        {
            IntPtr proc = HalconAPI.PreCall(207);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out cos);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the sine.</summary>
        public static void TupleSin(HTuple t, out HTuple sin)
        {
            IntPtr proc = HalconAPI.PreCall(208);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out sin);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the absolute value of a number.</summary>
        public static void TupleFabs(HTuple t, out HTuple abs)
        {
            IntPtr proc = HalconAPI.PreCall(209);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // This absolute value is loaded as DOUBLE. TupleAbs below uses an overload without an
            // element type, so the two methods can differ in the type of their result.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out abs);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the square root.</summary>
        public static void TupleSqrt(HTuple t, out HTuple sqrt)
        {
            IntPtr proc = HalconAPI.PreCall(210);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // The square root is loaded as DOUBLE, like the other transcendental results.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out sqrt);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the absolute value of a number.</summary>
        public static void TupleAbs(HTuple t, out HTuple abs)
        {
            IntPtr proc = HalconAPI.PreCall(211);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // Unlike TupleFabs, no HTupleType is passed, so the element type of the absolute
            // values is not set by this wrapper.
            err = HTuple.LoadNew(proc, 0, err, out abs);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Change the sign of a tuple of numbers.</summary>
        public static void TupleNeg(HTuple t, out HTuple neg)
        {
            IntPtr proc = HalconAPI.PreCall(212);
            HalconAPI.Store(proc, 0, t);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(t);
            // Negation is also loaded without an element type.
            err = HTuple.LoadNew(proc, 0, err, out neg);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Divide two tuples of numbers.</summary>
        public static void TupleDiv(HTuple q1, HTuple q2, out HTuple quot)
        {
            IntPtr proc = HalconAPI.PreCall(213);
            HalconAPI.Store(proc, 0, q1);
            // The dividend q1 goes to index 0 and the divisor q2 to index 1. The quotient is
            // loaded without an element type, like the other three arithmetic wrappers.
            HalconAPI.Store(proc, 1, q2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(q1);
            HalconAPI.UnpinTuple(q2);
            err = HTuple.LoadNew(proc, 0, err, out quot);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Multiply two tuples of numbers.</summary>
        public static void TupleMult(HTuple p1, HTuple p2, out HTuple prod)
        {
            IntPtr proc = HalconAPI.PreCall(214);
            HalconAPI.Store(proc, 0, p1);
            HalconAPI.Store(proc, 1, p2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(p1);
            HalconAPI.UnpinTuple(p2);
            err = HTuple.LoadNew(proc, 0, err, out prod);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Subtract two tuples of numbers.</summary>
        public static void TupleSub(HTuple d1, HTuple d2, out HTuple diff)
        {
            IntPtr proc = HalconAPI.PreCall(215);
            // The minuend d1 is stored at index 0 and the subtrahend d2 at index 1, so the result
            // is d1 minus d2.
            HalconAPI.Store(proc, 0, d1);
            HalconAPI.Store(proc, 1, d2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(d1);
            HalconAPI.UnpinTuple(d2);
            err = HTuple.LoadNew(proc, 0, err, out diff);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Add up two tuples of numbers.</summary>
        public static void TupleAdd(HTuple s1, HTuple s2, out HTuple sum)
        {
            IntPtr proc = HalconAPI.PreCall(216);
            // For addition and multiplication the two input indices are interchangeable in
            // meaning, but they still follow parameter order.
            HalconAPI.Store(proc, 0, s1);
            HalconAPI.Store(proc, 1, s2);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(s1);
            HalconAPI.UnpinTuple(s2);
            err = HTuple.LoadNew(proc, 0, err, out sum);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Deserialize a tuple.</summary>
        public static void DeserializeTuple(HTuple serializedItemHandle, out HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(217);
            // The handle input is stored at index 0, and the restored tuple is loaded without an
            // element type.
            HalconAPI.Store(proc, 0, serializedItemHandle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(serializedItemHandle);
            err = HTuple.LoadNew(proc, 0, err, out tuple);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Serialize a tuple.</summary>
        public static void SerializeTuple(HTuple tuple, out HTuple serializedItemHandle)
        {
            IntPtr proc = HalconAPI.PreCall(218);
            HalconAPI.Store(proc, 0, tuple);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(tuple);
            // The resulting handle is loaded as a plain tuple without an element type, so callers
            // receive it as an HTuple.
            err = HTuple.LoadNew(proc, 0, err, out serializedItemHandle);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Write a tuple into a file.</summary>
        public static void WriteTuple(HTuple tuple, HTuple fileName)
        {
            IntPtr proc = HalconAPI.PreCall(219);
            HalconAPI.Store(proc, 0, tuple);
            HalconAPI.Store(proc, 1, fileName);
            // There is no InitOCT and no LoadNew here because the method has no out parameter, so
            // the code from CallProcedure goes unchanged to PostCall.
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(tuple);
            // Both stored inputs, the tuple and the file name, are unpinned before PostCall.
            HalconAPI.UnpinTuple(fileName);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Read a tuple from a file.</summary>
        public static void ReadTuple(HTuple fileName, out HTuple tuple)
        {
            IntPtr proc = HalconAPI.PreCall(220);
            HalconAPI.Store(proc, 0, fileName);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(fileName);
            // The read tuple is loaded without an element type, so its content decides the element
            // types.
            err = HTuple.LoadNew(proc, 0, err, out tuple);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate an average over a series of poses.</summary>
        public static void PoseAverage(HTuple poses, HTuple weights, HTuple mode, HTuple sigmaT, 
            HTuple sigmaR, out HTuple averagePose, out HTuple quality)
        {
            IntPtr proc = HalconAPI.PreCall(221);
            // The five inputs occupy indices 0 to 4 in parameter order: poses, weights, mode,
            // sigmaT and sigmaR. Reordering the parameters requires renumbering these Store calls.
            HalconAPI.Store(proc, 0, poses);
            HalconAPI.Store(proc, 1, weights);
            HalconAPI.Store(proc, 2, mode);
            HalconAPI.Store(proc, 3, sigmaT);
            HalconAPI.Store(proc, 4, sigmaR);
            HalconAPI.InitOCT(proc, 0);
            // Two output slots are prepared, one for each out parameter, before the call.
            HalconAPI.InitOCT(proc, 1);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(poses);
            HalconAPI.UnpinTuple(weights);
            HalconAPI.UnpinTuple(mode);
            HalconAPI.UnpinTuple(sigmaT);
            HalconAPI.UnpinTuple(sigmaR);
            // The loads are chained. The first receives err from the call, and the second receives
            // the err returned by the first. The average pose is loaded without an element type,
            // while quality is loaded as DOUBLE.
            err = HTuple.LoadNew(proc, 0, err, out averagePose);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out quality);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Rotate a 3D point using a unit quaternion.</summary>
        public static void QuatRotatePoint3d(HTuple quaternion, HTuple px, HTuple py, HTuple pz, 
            out HTuple qx, out HTuple qy, out HTuple qz)
        {
            IntPtr proc = HalconAPI.PreCall(222);
            // The quaternion is stored at index 0 and the point coordinates px, py and pz at
            // indices 1 to 3.
            HalconAPI.Store(proc, 0, quaternion);
            HalconAPI.Store(proc, 1, px);
            HalconAPI.Store(proc, 2, py);
            HalconAPI.Store(proc, 3, pz);
            HalconAPI.InitOCT(proc, 0);
            HalconAPI.InitOCT(proc, 1);
            // Three output slots, 0 to 2, are prepared, one for each rotated coordinate.
            HalconAPI.InitOCT(proc, 2);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(quaternion);
            HalconAPI.UnpinTuple(px);
            HalconAPI.UnpinTuple(py);
            HalconAPI.UnpinTuple(pz);
            // The three coordinate loads are chained through err in slot order, and each is loaded
            // as DOUBLE, so the code reaching PostCall reflects all of them.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out qx);
            err = HTuple.LoadNew(proc, 1, HTupleType.DOUBLE, err, out qy);
            err = HTuple.LoadNew(proc, 2, HTupleType.DOUBLE, err, out qz);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the conjugate of a quaternion.</summary>
        public static void QuatConjugate(HTuple quaternion, out HTuple conjugatedQuaternion)
        {
            IntPtr proc = HalconAPI.PreCall(223);
            HalconAPI.Store(proc, 0, quaternion);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(quaternion);
            // The conjugated quaternion is loaded as DOUBLE, the same as QuatNormalize below.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out conjugatedQuaternion);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Normalize a quaternion.</summary>
        public static void QuatNormalize(HTuple quaternion, out HTuple normalizedQuaternion)
        {
            IntPtr proc = HalconAPI.PreCall(224);
            HalconAPI.Store(proc, 0, quaternion);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(quaternion);
            // The normalized quaternion is loaded as DOUBLE.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out normalizedQuaternion);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert axis and angle to a quaternion.</summary>
        public static void AxisAngleToQuat(HTuple axisX, HTuple axisY, HTuple axisZ, HTuple angle, 
            out HTuple quaternion)
        {
            IntPtr proc = HalconAPI.PreCall(225);
            // The axis components go to indices 0 to 2 and the angle to index 3, in parameter
            // order.
            HalconAPI.Store(proc, 0, axisX);
            HalconAPI.Store(proc, 1, axisY);
            HalconAPI.Store(proc, 2, axisZ);
            HalconAPI.Store(proc, 3, angle);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(axisX);
            HalconAPI.UnpinTuple(axisY);
            HalconAPI.UnpinTuple(axisZ);
            HalconAPI.UnpinTuple(angle);
            // Unlike the other quaternion results in this class, this one is loaded without an
            // element type.
            err = HTuple.LoadNew(proc, 0, err, out quaternion);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert quaternions into 3D poses.</summary>
        public static void QuatToPose(HTuple quaternion, out HTuple pose)
        {
            IntPtr proc = HalconAPI.PreCall(226);
            HalconAPI.Store(proc, 0, quaternion);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(quaternion);
            // The pose is loaded without an element type, while PoseToQuat at the end loads its
            // quaternion as DOUBLE.
            err = HTuple.LoadNew(proc, 0, err, out pose);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Invert a 3D pose.</summary>
        public static void PoseInvert(HTuple pose, out HTuple poseInvert)
        {
            IntPtr proc = HalconAPI.PreCall(227);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            // The inverted pose is loaded without an element type, like the other pose results.
            err = HTuple.LoadNew(proc, 0, err, out poseInvert);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Compose two 3D poses.</summary>
        public static void PoseCompose(HTuple poseLeft, HTuple poseRight, out HTuple poseCompose)
        {
            IntPtr proc = HalconAPI.PreCall(228);
            // poseLeft is stored at index 0 and poseRight at index 1. Composing rigid
            // transformations is generally not commutative, so swapping them would change the
            // result.
            HalconAPI.Store(proc, 0, poseLeft);
            HalconAPI.Store(proc, 1, poseRight);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(poseLeft);
            HalconAPI.UnpinTuple(poseRight);
            err = HTuple.LoadNew(proc, 0, err, out poseCompose);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Calculate the rotation matrix corresponding to a quaternion.</summary>
        public static void QuatToHomMat3d(HTuple quaternion, out HTuple rotationMatrix)
        {
            IntPtr proc = HalconAPI.PreCall(229);
            HalconAPI.Store(proc, 0, quaternion);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(quaternion);
            // The rotation matrix is loaded as DOUBLE.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out rotationMatrix);
            HalconAPI.PostCall(proc, err);
        }

        /// <summary>Convert 3D poses into quaternions.</summary>
        public static void PoseToQuat(HTuple pose, out HTuple quaternion)
        {
            IntPtr proc = HalconAPI.PreCall(230);
            HalconAPI.Store(proc, 0, pose);
            HalconAPI.InitOCT(proc, 0);
            int err = HalconAPI.CallProcedure(proc);
            HalconAPI.UnpinTuple(pose);
            // The quaternion is loaded as DOUBLE. It is the reverse of QuatToPose, which loads its
            // pose without an element type.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out quaternion);
            HalconAPI.PostCall(proc, err);
        }

    }
}
