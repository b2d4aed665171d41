using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleInt32
    internal class HTupleElementInt32 : HTupleElementImplementation
    {
        /// <summary>
        /// Wraps one slot of an int array. Reads widen without loss, but setL narrows.
        /// </summary>
        internal HTupleElementInt32(HTupleInt32 source, int index) : base(source, index)
        {
        }

        public override int getI()
        {
            return this.source.IArr[this.index];
        }

        public override void setI(int i)
        {
            this.source.IArr[this.index] = i;
        }

        public override long getL()
        {
            return (long)this.source.IArr[this.index];
        }

        public override void setL(long l)
        {
            // The cast keeps only the low 32 bits in an unchecked context, so 4294967297 is stored
            // as 1.
            this.source.IArr[this.index] = (int)l;
        }

        public override double getD()
        {
            return (double)this.source.IArr[this.index];
        }

        public override object getO()
        {
            return this.source.IArr[this.index];
        }

        public override HTupleType getType()
        {
            return HTupleType.INTEGER;
        }
    }
}
