/*
 * Represents one slot of a long tuple as an element over LArr at the stored index. An int is
 * widened to long when stored. A read is converted to the requested type: narrowed to int, widened
 * to double, or boxed as a long object.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleInt64
    internal class HTupleElementInt64 : HTupleElementImplementation
    {
        internal HTupleElementInt64(HTupleInt64 source, int index) : base(source, index)
        {
        }

        public override int getI()
        {
            // With C#'s default unchecked conversion, only the low 32 bits are kept. For example,
            // 4294967297 (2^32 + 1) reads back as 1.
            return (int)this.source.LArr[this.index];
        }

        public override void setI(int i)
        {
            this.source.LArr[this.index] = (long)i;
        }

        public override long getL()
        {
            return (long)this.source.LArr[this.index];
        }

        public override void setL(long l)
        {
            this.source.LArr[this.index] = l;
        }

        public override double getD()
        {
            // A double holds 53 significant bits, so large values can round. For example, 2^53 + 1
            // reads back as 2^53.
            return (double)this.source.LArr[this.index];
        }

        public override object getO()
        {
            return (long)this.source.LArr[this.index];
        }

        public override HTupleType getType()
        {
            return HTupleType.LONG;
        }
    }
}
