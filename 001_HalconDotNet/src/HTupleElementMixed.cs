/*
 * Represents one slot of a mixed tuple, whose OArr holds boxed values of differing types. Each
 * typed getter first asks the tuple for the slot's type, then unboxes to that exact type before
 * converting. This matters because a boxed int cannot be unboxed directly as a long or a double.
 * An unsupported type throws HTupleAccessException naming the index. Setters replace the slot with
 * the given value, whatever it held before.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace HalconDotNet
{
    //Implementation of the contract IHTupleElement for HTupleMixed
    internal class HTupleElementMixed : HTupleElementImplementation
    {
        internal HTupleElementMixed(HTupleMixed source, int index) : base(source, index)
        {
        }

        public override int getI()
        {
            HTupleType type = this.getType();
            if (type == HTupleType.INTEGER)
            {
                return (int)this.source.OArr[this.index];
            }
            if (type == HTupleType.LONG)
            {
                // A long is unboxed first and then narrowed to int. Under default unchecked
                // conversion, values outside int range keep only their low 32 bits.
                return (int)((long)this.source.OArr[this.index]);
            }
            throw new HTupleAccessException(this.source, "Mixed tuple does not contain an integer value at index " + this.index);
        }

        public override long getL()
        {
            HTupleType type = this.getType();
            if (type == HTupleType.LONG)
            {
                return (long)this.source.OArr[this.index];
            }
            if (type == HTupleType.INTEGER)
            {
                // An int must be unboxed as int before it is widened; casting the object straight
                // to long would throw InvalidCastException.
                return (long)((int)this.source.OArr[this.index]);
            }
            throw new HTupleAccessException(this.source, "Mixed tuple does not contain an integer value at index " + this.index);
        }

        public override double getD()
        {
            HTupleType type = this.getType();
            if (type == HTupleType.DOUBLE)
            {
                return (double)this.source.OArr[this.index];
            }
            if (type == HTupleType.INTEGER)
            {
                // Integer slots are unboxed to their own type first and then widened. A long above
                // 2^53 may round in the result.
                return (double)((int)this.source.OArr[this.index]);
            }
            if (type == HTupleType.LONG)
            {
                return (double)((long)this.source.OArr[this.index]);
            }
            throw new HTupleAccessException(this.source, "Mixed tuple does not contain a numeric value at index " + this.index);
        }

        public override string getS()
        {
            HTupleType type = this.getType();
            // Numbers are not formatted as text here, so reading a numeric slot as a string
            // throws.
            if (type != HTupleType.STRING)
            {
                throw new HTupleAccessException(this.source, "Mixed tuple does not contain a string value at index " + this.index);
            }
            return (string)this.source.OArr[this.index];
        }

        public override object getO()
        {
            // The boxed object is returned as stored, with no type check.
            return this.source.OArr[this.index];
        }

        public override void setI(int i)
        {
            this.source.OArr[this.index] = i;
        }

        public override void setL(long l)
        {
            this.source.OArr[this.index] = l;
        }

        public override void setD(double d)
        {
            this.source.OArr[this.index] = d;
        }

        public override void setS(string l)
        {
            this.source.OArr[this.index] = l;
        }

        public override void setO(object o)
        {
            // Any object is stored unchecked, so later typed reads depend on what GetElementType
            // reports for it.
            this.source.OArr[this.index] = o;
        }

        public override HTupleType getType()
        {
            // The type comes from the owning tuple's record of this index, so it stays current
            // after a set.
            return ((HTupleMixed)source).GetElementType(index);
        }
    }
}
