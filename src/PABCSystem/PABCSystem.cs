/*
 * CharRange and RealRange pair a low and a high bound, with equality and hashing based on both
 * bounds. SystemIndex pairs an int with an inverted flag. The static PABCSystem class writes lines
 * to the console and enumerates characters, and IOStandardSystem reads from standard input through
 * overridable methods.
 */
namespace PABCSystem
{
	public class CharRange: System.Collections.Generic.IEnumerable<char>
	{
		internal char l;
		internal char h;
		public void Init() {}
		public char Low
		{
			get 
			{
				return l;
			}
			
		}
		public char High
		{
			get 
			{
				return h;
			}
			
		}
		/// <summary>
		/// LowBound, RangeStart and FirstChar all read and write the same field l as Low, so
		/// setting any of them changes the others and the enumerated range.
		/// </summary>
		protected internal char LowBound
		{
			get 
			{
				return l;
			}
			set 
			{
l = value;
			}
		}
		protected internal char RangeStart
		{
			get 
			{
				return l;
			}
			set 
			{
l = value;
			}
		}
		protected internal char FirstChar
		{
			get 
			{
				return l;
			}
			set 
			{
l = value;
			}
		}
		public CharRange(char l, char h)
		{
			Init();
			this.l = l;
			this.h = h;
		}
		protected internal CharRange()
		{
			Init();
		}
		public System.Collections.Generic.IEnumerator<char> GetEnumerator()
		{
			// Enumeration goes through PABCSystem.Range, so 'a'..'c' yields a, b, c and a range
			// with l above h yields nothing.
			return PABCSystem.Range(l, h).GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		public override string ToString()
		{
			return string.Format("{0}..{1}", l, h);
		}
		/// <summary>
		/// Two ranges are equal when both bounds match; GetHashCode XORs the bounds' hashes, so
		/// equal ranges hash alike.
		/// </summary>
		public override bool Equals(object o)
		{
			CharRange other = (CharRange)o;
			return l==other.l && h==other.h;
		}
		public override int GetHashCode()
		{
			return l.GetHashCode() ^ h.GetHashCode();
		}
	}
}
namespace PABCSystem
{
	public class RealRange
	{
		internal double l;
		internal double h;
		public void Init() {}
		public double Low
		{
			get 
			{
				return l;
			}
			
		}
		public double High
		{
			get 
			{
				return h;
			}
			
		}
		public RealRange(double l, double h)
		{
			Init();
			this.l = l;
			this.h = h;
		}
		protected internal RealRange()
		{
			Init();
		}
		public override string ToString()
		{
			return string.Format("{0}..{1}", l, h);
		}
		public override bool Equals(object o)
		{
			RealRange other = (RealRange)o;
			// Because this uses ==, a range with a NaN bound is not equal even to itself.
			return l==other.l && h==other.h;
		}
		public override int GetHashCode()
		{
			return l.GetHashCode() ^ h.GetHashCode();
		}
	}
}
namespace PABCSystem
{
	public class SystemIndex
	{
		internal int val;
		/// <summary>
		/// Set only by the constructor and exposed read-only by IsInverted, while IndexValue can be
		/// reassigned.
		/// </summary>
		internal bool inverted;
		public void Init() {}
		public int IndexValue
		{
			get 
			{
				return val;
			}
			set 
			{
val = value;
			}
		}
		public bool IsInverted
		{
			get 
			{
				return inverted;
			}
			
		}
		public SystemIndex(int val, bool inverted)
		{
			Init();
			this.val = val;
			this.inverted = inverted;
		}
		protected internal SystemIndex()
		{
			Init();
		}
	}
}

namespace PABCSystem
{
	public static class PABCSystem
	{
		/// <summary>
		/// Writes the items separated by single spaces, then ends the line.
		/// </summary>
		public static void Println(object[] args)
		{
			// string.Join converts each item to text, so { "Cracking ", 2, "eggs" } prints
			// "Cracking  2 eggs", with two spaces after the first item's own trailing space.
			System.Console.WriteLine(string.Join(" ", args));
		}
		public static void Writeln(object o)
		{
			System.Console.WriteLine(o);
		}
		/// <summary>
		/// Every char from l to h inclusive, in order; nothing when l is above h.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<char> Range(char l, char h)
		{
			// The counter is an int so that when h is char.MaxValue it can pass h and stop; a char
			// counter would wrap to zero and never end.
			for(int c = l; c <= h; c++)
				yield return (char)c;
		}
	}
}
namespace PABCSystem
{
	/// <summary>
	/// Reads standard input (System.Console.In).
	/// </summary>
	public class IOStandardSystem
	{
		public virtual int peek()
		{
			// Returns -1 at end of input without consuming anything.
			return System.Console.In.Peek();
		}
		public virtual char read_symbol()
		{
			return (char)System.Console.In.Read();
		}
		public virtual string ReadLine()
		{
			// Returns null at end of input.
			return System.Console.In.ReadLine();
		}
	}
}
