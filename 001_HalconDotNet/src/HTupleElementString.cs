/*
 * Represents one slot of a string tuple as an element: getS, setS and getO read or write SArr at
 * the stored index directly. Only string access and object access are overridden in this class.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleString
    internal class HTupleElementString : HTupleElementImplementation
    {
        internal HTupleElementString(HTupleString source, int index) : base(source, index)
        {
        }

        public override string getS()
        {
            return this.source.SArr[this.index];
        }

        public override void setS(string s)
        {
            this.source.SArr[this.index] = s;
        }

        public override object getO()
        {
            // The stored string reference is returned as an object without conversion.
            return this.source.SArr[this.index];
        }

        public override HTupleType getType()
        {
            return HTupleType.STRING;
        }
    }
}
