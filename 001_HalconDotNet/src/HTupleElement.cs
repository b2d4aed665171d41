/*
 * Gives read and write access to one position of an HTuple through an implementation object tied
 * to the parent tuple's storage and an index. Each typed setter first tries a direct write. If the
 * storage rejects it with HTupleAccessException, the element asks the parent to convert to mixed
 * storage and retries once. The base implementation throws for every get and set, so only
 * overridden accessors succeed. Implicit conversions move values between primitives and elements,
 * building new one-element tuples for the element side.
 */
namespace HalconDotNet
{
	using System;

	public class HTupleElement
	{
		/// <summary>
		/// The current accessor, bound to the parent's storage; ConvertToMixed replaces it, so
		/// after a rejected write it points at mixed storage of the same parent.
		/// </summary>
		HTupleElementImplementation element;
		HTuple parent;
		//! Data access.

		public int I {
			set {
				try {
					element.I = value;
				}
				catch (HTupleAccessException ) {
					// The typed storage could not hold this value. ConvertToMixed swaps in a mixed
					// accessor at the same index, and the retry writes to it. If the element was
					// already mixed, ConvertToMixed throws instead, so there is at most one retry.
					ConvertToMixed();
					element.I = value;
				}
			}
			
			get { return element.I; }
		}
		
		public long L {
			set {
				try {
					element.L = value;
				}
				catch (HTupleAccessException ) {
					ConvertToMixed();
					element.L = value;
				}
			}
			
			get { return element.L; }
		}
		
		public double D {
			set {
				try {
					element.D = value;
				}
				catch (HTupleAccessException ) {
					ConvertToMixed();
					element.D = value;
				}
			}
			
			get { return element.D; }
		}
		
		public string S {
			set {
				try {
					element.S = value;
				}
				catch (HTupleAccessException ) {
					ConvertToMixed();
					element.S = value;
				}
			}
			
			get { return element.S;}
		}
		
		public Object O {
			set {
				// Mixed storage takes any object directly. Otherwise the value is dispatched on
				// its runtime type to a typed setter, so it follows the same try-then-convert
				// path. For example, a boxed long goes to L.
				if (element is HTupleElementMixed) {
					element.O = value;
				} else {
					switch (HTupleImplementation.GetObjectType(value)) {
					case HTupleType.INTEGER:
						this.I = (int)value;
						break;
						
					case HTupleType.LONG:
						this.L = (long)value;
						break;
						
					case HTupleType.DOUBLE:
						this.D = (double)value;
						break;
						
					case HTupleType.FLOAT:
						this.F = (float)value;
						break;
						
					case HTupleType.STRING:
						this.S = (string)value;
						break;
						
					case HTupleType.HANDLE:
						this.IP = (IntPtr)value;
						break;
						
					default:
						throw new HTupleAccessException("Attempting to assign object containing invalid type");
					}
				}
			}
			
			get { return element.O; }
		}
		
		public float F {
			// Floats are stored as doubles, and the getter narrows back, so a float round-trips
			// but any double written through D is rounded on read.
			set { this.D = value; }
			get { return (float)(this.D); }
		}
		
		public IntPtr IP {
			set {
				// The handle width follows the platform: a 64-bit process stores it as a long, a
				// 32-bit process as an int.
				if (HalconAPI.isPlatform64) {
					this.L = value.ToInt64();
				} else {
					this.I = value.ToInt32();
				}
			}
			
			get {
				// A LONG element yields a pointer only on 64-bit. An INTEGER element is accepted
				// on either platform. Any other type throws.
				if (HalconAPI.isPlatform64 && this.Type == HTupleType.LONG) {
					return new IntPtr(this.L);
				} else if (this.Type == HTupleType.INTEGER) {
					return new IntPtr(this.I);
				} else {
					throw new HTupleAccessException("Value does not represent a pointer on this platform");
				}
			}
		}
		
		public HTupleType Type {
			get { return element.Type; }
		}

		public HHandle H {
			get { return new HHandle(IP); }
		}

		//! Data conversions
		
		public static implicit operator Boolean(HTupleElement hte) {
			return hte.I != 0;
		}
		
		public static implicit operator int(HTupleElement hte) {
			return hte.I;
		}
		
		public static implicit operator long(HTupleElement hte) {
			return hte.L;
		}
		
		public static implicit operator IntPtr(HTupleElement hte) {
			return (IntPtr)hte.IP;
		}
		
		public static implicit operator double(HTupleElement hte) {
			return hte.D;
		}
		
		public static implicit operator string(HTupleElement hte) {
			return hte.S;
		}
		
		public static implicit operator HTupleElement(int i) {
			// Each of these builds a fresh one-element tuple and returns its element 0, so the
			// result belongs to that new tuple and not to any existing one.
			return new HTuple(i)[0];
		}
		
		public static implicit operator HTupleElement(long l) {
			return new HTuple(l)[0];
		}
		
		public static implicit operator HTupleElement(IntPtr ip) {
			return new HTuple(ip)[0];
		}
		
		public static implicit operator HTupleElement(double d) {
			return new HTuple(d)[0];
		}
		
		public static implicit operator HTupleElement(string s) {
			return new HTuple(s)[0];
		}


		//
		// These constructors are used internally.  They are
		// called by the HTuple class when it creates new
		// elements to be accessed via [].
		//
		internal HTupleElement(HTuple parent, HTupleInt32 source, int index) {
			
			this.parent = parent;
			this.element = new HTupleElementInt32(source, index);
		}
		
		internal HTupleElement(HTuple parent, HTupleInt64 tupleImp, int index) {
			this.parent = parent;
			this.element = new HTupleElementInt64(tupleImp, index);
		}

		internal HTupleElement(HTuple parent, HTupleDouble tupleImp, int index) {
			this.parent = parent;
			this.element = new HTupleElementDouble(tupleImp, index);
		}

		internal HTupleElement(HTuple parent, HTupleString tupleImp, int index) {
			this.parent = parent;
			this.element = new HTupleElementString(tupleImp, index);
		}
		
		internal HTupleElement(HTuple parent, HTupleMixed tupleImp, int index) {
			this.parent = parent;
			this.element = new HTupleElementMixed(tupleImp, index);
		}
		

		/// <summary>
		/// Throwing when already mixed stops the setters' catch blocks from looping. Otherwise the
		/// parent converts its storage and hands back a mixed accessor for the same index.
		/// </summary>
		internal void ConvertToMixed() {
			if (element is HTupleElementMixed) {
				throw new HTupleAccessException();
			}
			
			element = parent.ConvertToMixed(element.getIndex());
		}
	}

	//
	// These implementations are used internally.  They
	// provide control over the degree of intelligence
	// HTupleElement possesses.  These are used by HTuple[]
	// to return different access types for different
	// underlying tuple implementations.
	//
	internal class HTupleElementImplementation {
		/// <summary>
		/// Position of this element within source.
		/// </summary>
		protected int index;

		protected HTupleImplementation source;
		public HTupleElementImplementation (HTupleImplementation source, int index) {
			this.source = source;
			this.index = index;
		}
		
		public int getIndex() {
			return index;
		}

		public int I {
			set {
				// Each setter checks the index against source via AssertSize before the virtual
				// write. The getters do no such check.
				this.source.AssertSize(index);
				this.setI(value);
			}
			
			get { return this.getI(); }
		}
		
		public long L {
			set {
				this.source.AssertSize(index);
				this.setL(value);
			}
			
			get { return this.getL(); }
		}
		
		public double D {
			set {
				this.source.AssertSize(index);
				this.setD(value);
			}
			
			get { return this.getD(); }
		}
		
		public string S {
			set {
				this.source.AssertSize(index);
				this.setS(value);
			}
			
			get { return this.getS(); }
		}
		
		public object O {
			set {
				this.source.AssertSize(index);
				this.setO(value);
			}
			
			get { return this.getO(); }
		}
		
		public HTupleType Type {
			get { return this.getType(); }
		}

		/// <summary>
		/// Every default accessor throws HTupleAccessException carrying source. This is the
		/// exception HTupleElement's setters catch to trigger conversion to mixed.
		/// </summary>
		public virtual int getI() {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual long getL() {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual double getD() {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual string getS() {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual object getO() {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual void setI(int i) {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual void setL(long l) {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual void setD(double d) {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual void setS(string s) {
			throw new HTupleAccessException(this.source);
		}
		
		public virtual void setO(object o) {
			throw new HTupleAccessException(this.source);
		}
		
		/// <summary>
		/// The base class also has no type, so Type on an instance that does not override getType
		/// throws.
		/// </summary>
		public virtual HTupleType getType() {
			throw new HTupleAccessException(this.source);
		}
	}
}
