using System;

namespace HalconDotNet
{
  public partial class HOperatorSet
  {
        /// <summary>
        /// Derived from tuple operators: Select substrings matching a regular expression.
        /// </summary>
        /// <param name="data">input tuple</param>
        /// <param name="expression">Regular expression</param>
        /// <param name="selection">matched strings</param>
        public static void TupleRegexpSelect(HTuple data, HTuple expression,
                                      out HTuple selection)
        {

            // Inputs go into slots 0 and 1 in parameter order. The native side reads them by slot,
            // so swapping the two Store calls would swap data and expression.
            IntPtr proc = HalconAPI.PreCall( 110 );  HalconAPI.Store( proc, 0, data );
            HalconAPI.Store( proc, 1, expression ); 
            // Prepares output slot 0 before the call, so LoadNew below has a slot to read.
            HalconAPI.InitOCT( proc,0 );
            // The error code is not checked here. It is carried through LoadNew and PostCall so
            // that clean-up still runs when the operation fails.
            int err = HalconAPI.CallProcedure( proc );
            // The inputs are unpinned only after CallProcedure returns, because the native side
            // reads them during the call.
            HalconAPI.UnpinTuple( data );    HalconAPI.UnpinTuple( expression );
            // LoadNew receives the call's error code and returns the code that PostCall gets. With
            // a failed call, selection is still assigned, because it is an out parameter.
            err = HTuple.LoadNew(proc, 0, err, out selection);
            // PostCall always comes last and gets the final error code, so proc is finished even
            // when the call or the load failed.
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Check if substrings match a regular expression.
        /// </summary>
        /// <param name="data">input tuple</param>
        /// <param name="expression">Regular expression</param>
        /// <param name="numMatches">number of matches</param>
        public static void TupleRegexpTest(HTuple data, HTuple expression,
                                    out HTuple numMatches)
        {

            // Same order as the other wrappers: store the inputs, prepare the output, call, unpin,
            // load, post.
            IntPtr proc = HalconAPI.PreCall( 111 );  HalconAPI.Store( proc, 0, data );
            HalconAPI.Store( proc, 1, expression ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( data );    HalconAPI.UnpinTuple( expression );
            // The result is loaded as integers, because it is a count of matches.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out numMatches);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Replace substrings matching a regular expression.
        /// </summary>
        /// <param name="data">input tuple</param>
        /// <param name="expression">Regular expression</param>
        /// <param name="replace">Replacement</param>
        /// <param name="result">substituted strings</param>
        public static void TupleRegexpReplace(HTuple data, HTuple expression,
                                       HTuple replace, out HTuple result)
        {

            // The three inputs take slots 0, 1 and 2 in parameter order; replace must sit in slot
            // 2.
            IntPtr proc = HalconAPI.PreCall( 112 );  HalconAPI.Store( proc, 0, data );
            HalconAPI.Store( proc, 1, expression ); HalconAPI.Store( proc, 2, replace );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( data );    HalconAPI.UnpinTuple( expression );
            // All three inputs are unpinned after the call, including replace.
            HalconAPI.UnpinTuple( replace );
            err = HTuple.LoadNew(proc, 0, err, out result);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find non-overlapping substrings matching a regular expression.
        /// </summary>
        /// <param name="data">input tuple</param>
        /// <param name="expression">Regular expression</param>
        /// <param name="matches">The concatenated, non-overlapping, and non-empty strings of all matches</param>
        public static void TupleRegexpMatch(HTuple data, HTuple expression,
                                     out HTuple matches)
        {

            // Per the summary, empty and overlapping matches are not returned; the output is the
            // concatenation of the non-empty matches.
            IntPtr proc = HalconAPI.PreCall( 113 );  HalconAPI.Store( proc, 0, data );
            HalconAPI.Store( proc, 1, expression ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( data );    HalconAPI.UnpinTuple( expression );
            err = HTuple.LoadNew(proc, 0, err, out matches);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Return random numbers.
        /// </summary>
        /// <param name="length">Number of random numbers</param>
        /// <param name="rand">Random numbers</param>
        public static void TupleRand(HTuple length, out HTuple rand)
        {

            // The only input is the count of random numbers to produce.
            IntPtr proc = HalconAPI.PreCall( 114 );  HalconAPI.Store( proc, 0, length );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( length );
            // The result is loaded as doubles. For example, a length of 3 gives three double
            // values.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out rand);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Get the number of elements of a tuple.
        /// </summary>
        /// <param name="tuple">The input tuple</param>
        /// <param name="length">The resulting length</param>
        public static void TupleLength(HTuple tuple, out HTuple length)
        {

            // Returns the element count of the tuple. An empty tuple gives 0.
            IntPtr proc = HalconAPI.PreCall( 115 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            // The result is loaded as integers.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out length);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: The sign of the elements of a tuple.
        /// </summary>
        /// <param name="t">Numerical input tuple</param>
        /// <param name="sgn">Sign of the corresponding element</param>
        public static void TupleSgn(HTuple t, out HTuple sgn)
        {

            // The sign is taken per element. For example, [-3, 0, 2.5] gives [-1, 0, 1].
            IntPtr proc = HalconAPI.PreCall( 116 );  HalconAPI.Store( proc, 0, t );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t );
            // The result is loaded as integers, even for double input.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out sgn);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: The maximum of two tuples.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="max2">Resulting tuple containing maxima</param>
        public static void TupleMax2(HTuple t1, HTuple t2, out HTuple max2)
        {

            // Maxima are taken pairwise, element by element. For example, [1, 5] and [4, 2] give
            // [4, 5].
            IntPtr proc = HalconAPI.PreCall( 117 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            // No type is forced here, so the result keeps whatever type the native side produces.
            err = HTuple.LoadNew(proc, 0, err, out max2);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: The minimum of two tuples.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="min2">Resulting tuple containing minima</param>
        public static void TupleMin2(HTuple t1, HTuple t2, out HTuple min2)
        {

            // This is the pairwise counterpart of TupleMax2. For example, [1, 5] and [4, 2] give
            // [1, 2].
            IntPtr proc = HalconAPI.PreCall( 118 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, err, out min2);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Returns the maximum of a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="max">Resulting maximum of the tuple</param>
        public static void TupleMax(HTuple tuple, out HTuple max)
        {

            // This reduces the whole tuple to a single value, unlike TupleMax2, which compares two
            // tuples pairwise.
            IntPtr proc = HalconAPI.PreCall( 119 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            // No result type is forced, so integer input can come back as an integer.
            err = HTuple.LoadNew(proc, 0, err, out max);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Returns the minimum of a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="min">Resulting minimum of the tuple</param>
        public static void TupleMin(HTuple tuple, out HTuple min)
        {

            // This reduces the whole tuple to a single value, unlike TupleMin2.
            IntPtr proc = HalconAPI.PreCall( 120 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out min);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Cumulative sum of the elements of a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="cumul">Accumulation of the input tuple</param>
        public static void TupleCumul(HTuple tuple, out HTuple cumul)
        {

            // Running totals. For example, [1, 2, 3] gives [1, 3, 6], with the same length as the
            // input.
            IntPtr proc = HalconAPI.PreCall( 121 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out cumul);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select entries from a tuple by rank.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="rankIndex">Index in the sorted tuple</param>
        /// <param name="selected">Target tuple with selected element</param>
        public static void TupleSelectRank(HTuple tuple, HTuple rankIndex,
                                    out HTuple selected)
        {

            // rankIndex is a position in the sorted order of the tuple, not in the tuple as given.
            IntPtr proc = HalconAPI.PreCall( 122 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, rankIndex ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( rankIndex );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Calculate the median value of a tuple.
        /// </summary>
        /// <param name="tuple">Tuple on which to calculate the median value</param>
        /// <param name="median">Median value</param>
        public static void TupleMedian(HTuple tuple, out HTuple median)
        {

            // The median is taken over the sorted values. For example, [7, 1, 4] gives 4.
            IntPtr proc = HalconAPI.PreCall( 123 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out median);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Calculate the sum of the values of a tuple.
        /// </summary>
        /// <param name="tuple">Tuple on which to calculate the sum</param>
        /// <param name="sum">Sum of the values of a tuple</param>
        public static void TupleSum(HTuple tuple, out HTuple sum)
        {

            // No result type is forced, so an integer tuple can give an integer sum.
            IntPtr proc = HalconAPI.PreCall( 124 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out sum);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Calculate the mean value of a tuple.
        /// </summary>
        /// <param name="tuple">Tuple on which to calculate the mean value</param>
        /// <param name="mean">Mean value of tuple</param>
        public static void TupleMean(HTuple tuple, out HTuple mean)
        {

            // The mean of [1, 2] is 1.5, which is why the result is forced to DOUBLE below.
            IntPtr proc = HalconAPI.PreCall( 125 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            // Forcing DOUBLE keeps fractional means; integer input still yields a double.
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out mean);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Calculate the standard deviation of a tuple.
        /// </summary>
        /// <param name="tuple">Tuple on which to calculate the standard deviation</param>
        /// <param name="deviation">Standard deviation of tuple</param>
        public static void TupleDeviation(HTuple tuple, out HTuple deviation)
        {

            // The deviation is loaded as a double, like the mean.
            IntPtr proc = HalconAPI.PreCall( 126 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, HTupleType.DOUBLE, err, out deviation);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Sort a tuple and remove double elements.
        /// </summary>
        /// <param name="tuple">Tuple to sort</param>
        /// <param name="uniq">Resulting tuple</param>
        public static void TupleUniq(HTuple tuple, out HTuple uniq)
        {

            // Per the summary, the tuple is sorted before duplicates are dropped. For example, [3,
            // 1, 3] gives [1, 3], so the input order is not kept.
            IntPtr proc = HalconAPI.PreCall( 127 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out uniq);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find last element of tuple(s) and return its index.
        /// </summary>
        /// <param name="tuple">Tuple</param>
        /// <param name="toFind">Tuple with element to find</param>
        /// <param name="index">Index of last found element, -1 if tuple does not contain 'toFind'</param>
        public static void TupleFindLast(HTuple tuple, HTuple toFind, out HTuple index)
        {

            // Per the parameter docs, the result is -1 when toFind does not occur in the tuple.
            IntPtr proc = HalconAPI.PreCall( 128 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( toFind );
            // The index is loaded as an integer, so -1 stays -1 rather than becoming -1.0.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find first element of tuple(s) and return its index.
        /// </summary>
        /// <param name="tuple">Tuple</param>
        /// <param name="toFind">Tuple with element to find</param>
        /// <param name="index">Index of first found element, -1 if tuple does not contain 'toFind'</param>
        public static void TupleFindFirst(HTuple tuple, HTuple toFind,
                                   out HTuple index)
        {

            // This searches from the front. Per the parameter docs, -1 means the element was not
            // found.
            IntPtr proc = HalconAPI.PreCall( 129 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out index);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find element sof tuple(s) and return their indices.
        /// </summary>
        /// <param name="tuple">Tuple</param>
        /// <param name="toFind">Tuple with elements to find</param>
        /// <param name="indices">Indices of found elements, -1 if tuple does not contain 'toFind'</param>
        public static void TupleFind(HTuple tuple, HTuple toFind, out HTuple indices)
        {

            // Unlike TupleFindFirst and TupleFindLast, this can return several indices. Per the
            // parameter docs, -1 means no match.
            IntPtr proc = HalconAPI.PreCall( 130 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out indices);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Sort the elements of a tuple in a special order.
        /// </summary>
        /// <param name="tuple">Tuple to sort.</param>
        /// <param name="indices">Tuple with indices of sorted tuple</param>
        public static void TupleSortIndex(HTuple tuple, out HTuple indices)
        {

            // The result holds indices into the input, in sorted order. For example, [30, 10, 20]
            // gives [1, 2, 0].
            IntPtr proc = HalconAPI.PreCall( 131 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            // The indices are loaded as integers so they can be passed straight to TupleSelect.
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out indices);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Sort the elements of a tuple in a special order.
        /// </summary>
        /// <param name="tuple">Tuple to sort.</param>
        /// <param name="sorted">Sorted tuple</param>
        public static void TupleSort(HTuple tuple, out HTuple sorted)
        {

            // Returns the sorted values themselves; TupleSortIndex returns their positions
            // instead.
            IntPtr proc = HalconAPI.PreCall( 132 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out sorted);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Invert the whole tuple or each element of a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="inverted">Inverted tuple</param>
        public static void TupleInverse(HTuple tuple, out HTuple inverted)
        {

            // Per the summary, this reverses the whole tuple or each element.
            IntPtr proc = HalconAPI.PreCall( 133 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );
            err = HTuple.LoadNew(proc, 0, err, out inverted);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Concatenate the contents of two tuples.
        /// </summary>
        /// <param name="t1">First tuple for concatenation</param>
        /// <param name="t2">Second tuple for concatenation</param>
        /// <param name="concat">Resulting tuple</param>
        public static void TupleConcat(HTuple t1, HTuple t2, out HTuple concat)
        {

            // The order matters: t1's elements come before t2's in the result.
            IntPtr proc = HalconAPI.PreCall( 134 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, err, out concat);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select several entries from a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="leftindex">Leftmost index of tuple sequence</param>
        /// <param name="rightindex">Rightmost index of tuple sequence</param>
        /// <param name="selected">Target tuple with selected elements</param>
        public static void TupleSelectRange(HTuple tuple, HTuple leftindex,
                                     HTuple rightindex, out HTuple selected)
        {

            // leftindex and rightindex must go to slots 1 and 2 in that order. Both mark ends of
            // the selected range.
            IntPtr proc = HalconAPI.PreCall( 135 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, leftindex ); HalconAPI.Store( proc, 2, rightindex );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( leftindex );
            HalconAPI.UnpinTuple( rightindex );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select last N elements from a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="index">Index of last element to select</param>
        /// <param name="selected">Target tuple with last elements</param>
        public static void TupleLastN(HTuple tuple, HTuple index, out HTuple selected)
        {

            // index names a position, not a count: the selection runs from index to the end of the
            // tuple.
            IntPtr proc = HalconAPI.PreCall( 136 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select first N elements from a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="index">Index of last element to select</param>
        /// <param name="selected">Target tuple with first elements</param>
        public static void TupleFirstN(HTuple tuple, HTuple index, out HTuple selected)
        {

            // index names a position, not a count: the selection runs from the start of the tuple
            // up to index.
            IntPtr proc = HalconAPI.PreCall( 137 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Inserts a new element to a tuple or another element.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="index">Position at which to insert new elements</param>
        /// <param name="insertTuple">Value(s) to be inserted</param>
        /// <param name="extended">Resulting tuple</param>
        public static void TupleInsert(HTuple tuple, HTuple index, HTuple insertTuple,
                                out HTuple extended)
        {

            // The three inputs take slots 0, 1 and 2: the tuple, the position, then the values to
            // insert.
            IntPtr proc = HalconAPI.PreCall( 138 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); HalconAPI.Store( proc, 2, insertTuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            HalconAPI.UnpinTuple( insertTuple );
            err = HTuple.LoadNew(proc, 0, err, out extended);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Replace entries of some tuple(s) with new entries.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="index">Indices of elements to be replaced</param>
        /// <param name="replaceTuple">New values for elements</param>
        /// <param name="replaced">Resulting tuple</param>
        public static void TupleReplace(HTuple tuple, HTuple index,
                                 HTuple replaceTuple, out HTuple replaced)
        {

            // index and replaceTuple pair up: the elements at the given indices take the new
            // values.
            IntPtr proc = HalconAPI.PreCall( 139 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); HalconAPI.Store( proc, 2, replaceTuple );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            HalconAPI.UnpinTuple( replaceTuple );
            err = HTuple.LoadNew(proc, 0, err, out replaced);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Remove entries of a tuple.
        /// </summary>
        /// <param name="tuple">Input tuple</param>
        /// <param name="index">Indices of elements to be deleted</param>
        /// <param name="reduced">Number of deletions</param>
        public static void TupleRemove(HTuple tuple, HTuple index, out HTuple reduced)
        {

            // index lists the positions of the elements to remove from the tuple.
            IntPtr proc = HalconAPI.PreCall( 140 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            err = HTuple.LoadNew(proc, 0, err, out reduced);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select elements from tuple using a mask tuple.
        /// </summary>
        /// <param name="tuple">Properties tuple</param>
        /// <param name="mask">Mask tuple (values=0,1)</param>
        /// <param name="selected">Target tuple with selected elements</param>
        public static void TupleSelectMask(HTuple tuple, HTuple mask, out HTuple selected)
        {

            // The mask runs parallel to the tuple; 1 keeps an element and 0 drops it. For example,
            // [a, b, c] with [1, 0, 1] gives [a, c].
            IntPtr proc = HalconAPI.PreCall( 141 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, mask ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( mask );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select components from a tuple.
        /// </summary>
        /// <param name="tuple">Tuple</param>
        /// <param name="index">Tuple of indices</param>
        /// <param name="selected">Resulting tuple</param>
        public static void TupleSelect(HTuple tuple, HTuple index, out HTuple selected)
        {

            // Elements are picked by index in the order given. For example, [a, b, c] with [2, 0]
            // gives [c, a].
            IntPtr proc = HalconAPI.PreCall( 142 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select components from a tuple of strings.
        /// </summary>
        /// <param name="tuple">Tuple</param>
        /// <param name="index">Tuple of indices</param>
        /// <param name="selected">Resulting tuple</param>
        public static void TupleStrBitSelect(HTuple tuple, HTuple index,
                                      out HTuple selected)
        {

            // Same slot layout as TupleSelect; the tuple is expected to hold strings.
            IntPtr proc = HalconAPI.PreCall( 143 );  HalconAPI.Store( proc, 0, tuple );
            HalconAPI.Store( proc, 1, index ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( tuple );    HalconAPI.UnpinTuple( index );
            err = HTuple.LoadNew(proc, 0, err, out selected);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Generate a sequence of numbers starting with 'start'
        /// </summary>
        /// <param name="start">First number of generated sequence</param>
        /// <param name="end">Last value of generated sequence</param>
        /// <param name="step">Difference between start and second or last value of generated sequence</param>
        /// <param name="sequence">Resulting sequence</param>
        public static void TupleGenSequence(HTuple start, HTuple end, HTuple step,
                                     out HTuple sequence)
        {

            // The inputs are start, end and step, in slots 0, 1 and 2. For example, 1, 5 and 2
            // give [1, 3, 5].
            IntPtr proc = HalconAPI.PreCall( 144 );  HalconAPI.Store( proc, 0, start );
            HalconAPI.Store( proc, 1, end ); HalconAPI.Store( proc, 2, step );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( start );    HalconAPI.UnpinTuple( end );
            HalconAPI.UnpinTuple( step );
            // No result type is forced, so integer or double input decides the element type.
            err = HTuple.LoadNew(proc, 0, err, out sequence);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Create a tuple of length 'Length' with its elements set to the value 'Const'. 
        /// </summary>
        /// <param name="length">Length of result tuple</param>
        /// <param name="constVal">Constant value</param>
        /// <param name="newtuple">Resulting tuple</param>
        public static void TupleGenConst(HTuple length, HTuple constVal,
                                  out HTuple newtuple)
        {

            // The result has length elements, all equal to constVal. For example, 3 and 0 give [0,
            // 0, 0].
            IntPtr proc = HalconAPI.PreCall( 145 );  HalconAPI.Store( proc, 0, length );
            HalconAPI.Store( proc, 1, constVal ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( length );    HalconAPI.UnpinTuple( constVal );
            err = HTuple.LoadNew(proc, 0, err, out newtuple);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Get the value of environment variables.
        /// </summary>
        /// <param name="names">Names of environment variables</param>
        /// <param name="values">Value of environment variable</param>
        public static void TupleEnvironment(HTuple names, out HTuple values)
        {

            // Looks up environment variables by name, one value per name.
            IntPtr proc = HalconAPI.PreCall( 146 );  HalconAPI.Store( proc, 0, names );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( names );
            err = HTuple.LoadNew(proc, 0, err, out values);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Split string into substrings at separators.
        /// </summary>
        /// <param name="stringVal">String to split</param>
        /// <param name="separator">Separating characters</param>
        /// <param name="substrings">Substrings</param>
        public static void TupleSplit(HTuple stringVal, HTuple separator,
                               out HTuple substrings)
        {

            // The input string goes to slot 0 and the separator characters to slot 1.
            IntPtr proc = HalconAPI.PreCall( 147 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, separator ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( separator );
            err = HTuple.LoadNew(proc, 0, err, out substrings);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select one or two substrings from a string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="position1">Index of first element to select</param>
        /// <param name="position2">Index of last element to select</param>
        /// <param name="substring">Resulting selection</param>
        public static void TupleSubstr(HTuple stringVal, HTuple position1,
                                HTuple position2, out HTuple substring)
        {

            // position1 and position2 mark the first and last character selected, in slots 1 and
            // 2.
            IntPtr proc = HalconAPI.PreCall( 148 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, position1 ); HalconAPI.Store( proc, 2, position2 );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( position1 );
            HalconAPI.UnpinTuple( position2 );
            err = HTuple.LoadNew(proc, 0, err, out substring);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select last N elements or characters from a tuple or string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="position">Index of last element to select</param>
        /// <param name="substring">Resulting selection</param>
        public static void TupleStrLastN(HTuple stringVal, HTuple position,
                                  out HTuple substring)
        {

            // position is where the selection starts; it runs through to the end of the string.
            IntPtr proc = HalconAPI.PreCall( 149 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, position ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( position );
            err = HTuple.LoadNew(proc, 0, err, out substring);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Select first N elements or characters of a tuple or string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="position">Index of first element to select</param>
        /// <param name="substring">Resulting selection</param>
        public static void TupleStrFirstN(HTuple stringVal, HTuple position,
                                   out HTuple substring)
        {

            // position is where the selection ends; it starts at the beginning of the string.
            IntPtr proc = HalconAPI.PreCall( 150 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, position ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( position );
            err = HTuple.LoadNew(proc, 0, err, out substring);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find the last occurence of a character in a string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="toFind">Character to find</param>
        /// <param name="position">Index of character, -1 if toFind is not in stringVal</param>
        public static void TupleStrrchr(HTuple stringVal, HTuple toFind,
                                 out HTuple position)
        {

            // Per the parameter docs, -1 means the character does not occur. The result is forced
            // to integer.
            IntPtr proc = HalconAPI.PreCall( 151 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out position);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find the first occurence of a character in a string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="toFind">Character to find</param>
        /// <param name="position">Index of character, -1 if toFind is not in stringVal</param>
        public static void TupleStrchr(HTuple stringVal, HTuple toFind,
                                out HTuple position)
        {

            // Searches from the front. Per the parameter docs, -1 means the character was not
            // found.
            IntPtr proc = HalconAPI.PreCall( 152 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out position);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find the last occurence of a string in a string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="toFind">String to find</param>
        /// <param name="position">Index of the first character of the substring, -1 if toFind is not in stringVal</param>
        public static void TupleStrrstr(HTuple stringVal, HTuple toFind,
                                 out HTuple position)
        {

            // The result is the index of the first character of the last occurrence, or -1 if the
            // string does not occur.
            IntPtr proc = HalconAPI.PreCall( 153 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out position);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Find the first occurence of a string in a string.
        /// </summary>
        /// <param name="stringVal">Whole string</param>
        /// <param name="toFind">String to find</param>
        /// <param name="position">Index of the first character of the substring, -1 if toFind is not in stringVal</param>
        public static void TupleStrstr(HTuple stringVal, HTuple toFind,
                                out HTuple position)
        {

            // The result is the index of the first character of the first occurrence, or -1 if the
            // string does not occur.
            IntPtr proc = HalconAPI.PreCall( 154 );  HalconAPI.Store( proc, 0, stringVal );
            HalconAPI.Store( proc, 1, toFind ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( stringVal );    HalconAPI.UnpinTuple( toFind );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out position);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Return the length of strings.
        /// </summary>
        /// <param name="t1">First string</param>
        /// <param name="length">Number of characters of first string</param>
        public static void TupleStrlen(HTuple t1, out HTuple length)
        {

            // Gives the length in characters of each string.
            IntPtr proc = HalconAPI.PreCall( 155 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out length);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( &lt;= elementwise --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="lesseq">Flag for tuple1 &lt;= tuple2</param>
        public static void TupleLessEqualElem(HTuple t1, HTuple t2, out HTuple lesseq)
        {

            // The Elem comparisons give one flag per element pair, unlike TupleLessEqual, which
            // gives one flag for the whole tuple.
            IntPtr proc = HalconAPI.PreCall( 156 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out lesseq);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( &lt; elementwise --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="less">Flag for tuple1 less tuple2</param>
        public static void TupleLessElem(HTuple t1, HTuple t2, out HTuple less)
        {

            // This is an element-wise strict less-than; each flag is loaded as an integer.
            IntPtr proc = HalconAPI.PreCall( 157 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out less);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( >= elementwise --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="greatereq">Flag for tuple1 greater equal tuple2</param>
        public static void TupleGreaterEqualElem(HTuple t1, HTuple t2,
                                          out HTuple greatereq)
        {

            // This is an element-wise greater-or-equal, giving one integer flag per pair.
            IntPtr proc = HalconAPI.PreCall( 158 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out greatereq);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( > elementwise --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="greater">Flag for tuple1 greater tuple2</param>
        public static void TupleGreaterElem(HTuple t1, HTuple t2, out HTuple greater)
        {

            // This is an element-wise strict greater-than, giving one integer flag per pair.
            IntPtr proc = HalconAPI.PreCall( 159 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out greater);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Test if tuples are NOT equal elementwise.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="nequal">Flag for tuple1 != tuple2</param>
        public static void TupleNotEqualElem(HTuple t1, HTuple t2, out HTuple nequal)
        {

            // This is an element-wise inequality, giving one integer flag per pair.
            IntPtr proc = HalconAPI.PreCall( 160 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out nequal);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Test if tuples are equal elementwise.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="equal">Flag for tuple1 == tuple2</param>
        public static void TupleEqualElem(HTuple t1, HTuple t2, out HTuple equal)
        {

            // This is an element-wise equality. For example, [1, 2] and [1, 3] give [1, 0].
            IntPtr proc = HalconAPI.PreCall( 161 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out equal);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( &lt;= as vector --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="lesseq">Flag for tuple1 &lt;= tuple2</param>
        public static void TupleLessEqual(HTuple t1, HTuple t2, out HTuple lesseq)
        {

            // This compares the tuples as whole vectors and gives a single integer flag, not one
            // per element.
            IntPtr proc = HalconAPI.PreCall( 162 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out lesseq);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( &lt; as vector --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="less">Flag for tuple1 less tuple2</param>
        public static void TupleLess(HTuple t1, HTuple t2, out HTuple less)
        {

            // This is a whole-tuple strict less-than with a single integer flag.
            IntPtr proc = HalconAPI.PreCall( 163 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out less);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( >= as vector --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="greatereq">Flag for tuple1 greater equal tuple2</param>
        public static void TupleGreaterEqual(HTuple t1, HTuple t2, out HTuple greatereq)
        {

            // This is a whole-tuple greater-or-equal with a single integer flag.
            IntPtr proc = HalconAPI.PreCall( 164 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out greatereq);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Comparison of tuples ( > as vector --> subset).
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="greater">Flag for tuple1 greater tuple2</param>
        public static void TupleGreater(HTuple t1, HTuple t2, out HTuple greater)
        {

            // This is a whole-tuple strict greater-than with a single integer flag.
            IntPtr proc = HalconAPI.PreCall( 165 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out greater);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Test if tuples are NOT equal.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="nequal">Flag for tuple1 != tuple2</param>
        public static void TupleNotEqual(HTuple t1, HTuple t2, out HTuple nequal)
        {

            // This is a whole-tuple inequality. For example, [1, 2] and [1, 3] give 1.
            IntPtr proc = HalconAPI.PreCall( 166 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out nequal);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Test if tuples are equal.
        /// </summary>
        /// <param name="t1">First tuple</param>
        /// <param name="t2">Second tuple</param>
        /// <param name="equal">Flag for tuple1 == tuple2</param>
        public static void TupleEqual(HTuple t1, HTuple t2, out HTuple equal)
        {

            // This is a whole-tuple equality with a single integer flag.
            IntPtr proc = HalconAPI.PreCall( 167 );  HalconAPI.Store( proc, 0, t1 );
            HalconAPI.Store( proc, 1, t2 ); 
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t1 );    HalconAPI.UnpinTuple( t2 );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out equal);
            HalconAPI.PostCall( proc, err );
        }
        /// <summary>
        /// Derived from tuple operators: Test if tuple is empty.
        /// </summary>
        /// <param name="t">Input Tuple</param>
        /// <param name="not">tuple is empty</param>
        public static void TupleNot(HTuple t, out HTuple not)
        {

            // The name suggests negation, but the summary describes a test for an empty tuple; the
            // result is loaded as an integer.
            IntPtr proc = HalconAPI.PreCall( 168 );  HalconAPI.Store( proc, 0, t );
            HalconAPI.InitOCT( proc,0 );
            int err = HalconAPI.CallProcedure( proc );
            HalconAPI.UnpinTuple( t );
            err = HTuple.LoadNew(proc, 0, HTupleType.INTEGER, err, out not);
            HalconAPI.PostCall( proc, err );
        }
  }
}
