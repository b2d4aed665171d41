/*
 * Represents one slot of a double tuple as an element: getD, setD and getO read or write DArr at
 * the stored index directly, so any change is visible in the source tuple. getO returns the value
 * boxed.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleDouble
    internal class HTupleElementDouble : HTupleElementImplementation
    {
        internal HTupleElementDouble(HTupleDouble source, int index) : base(source, index)
        {
        }

        public override double getD()
        {
            return this.source.DArr[this.index];
        }

        public override void setD(double d)
        {
            this.source.DArr[this.index] = d;
        }

        public override object getO()
        {
            return (double)this.source.DArr[this.index];
        }

        public override HTupleType getType()
        {
            return HTupleType.DOUBLE;
        }
    }
}
