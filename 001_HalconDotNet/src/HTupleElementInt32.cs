using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleInt32
    internal class HTupleElementInt32 : HTupleElementImplementation
    {
        /// <summary>
        /// Wraps one slot of an int array. Reads widen without loss; setL takes only values within int range.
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
            // A value outside int range does not fit this storage: the access exception makes
            // HTupleElement convert the tuple to mixed and store the long there.
            if (l < int.MinValue || l > int.MaxValue)
                throw new HTupleAccessException(this.source);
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
