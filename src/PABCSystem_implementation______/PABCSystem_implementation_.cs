/*
 * SliceType records a slice's situation, bounds and step, starting with both bounds uninverted and
 * count at -1. NotPinnableWrapper holds a per-thread set of types.
 */
namespace PABCSystem_implementation______
{
	public class SliceType
	{
		internal int situation;
		internal int from;
		internal int to;
		internal int step;
		internal int count;
		internal bool fromInverted;
		internal bool toInverted;
		public void Init() {}
		internal SliceType(int sit, int f, int t, int st = 1)
		{
			Init();
			situation = sit;
			from = f;
			to = t;
			fromInverted = false;
			toInverted = false;
			step = st;
			// -1 is a value that no element count can equal.
			count = -1;
		}
		protected internal SliceType()
		{
			Init();
		}
	}
}
namespace PABCSystem_implementation______
{
	public class NotPinnableWrapper
	{
		/// <summary>
		/// ThreadStatic gives each thread its own copy, which stays null until that thread assigns
		/// it.
		/// </summary>
		[System.ThreadStatic]internal static System.Collections.Generic.HashSet<System.Type> notPinnableTypes;
		public void Init() {}
		public NotPinnableWrapper()
		{
			Init();
		}
	}
}
