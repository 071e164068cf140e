/*
 * Defines a NullReferenceException subtype whose four constructors each pass their arguments to
 * the matching base constructor and then call the empty Init.
 */
namespace EggsAsyncUnit
{
	public class StateMachineNullException: System.NullReferenceException
	{
		public void Init() {}
		public StateMachineNullException() : base()
		{
			Init();
		}
		public StateMachineNullException(string message) : base(message)
		{
			Init();
		}
		public StateMachineNullException(string message, System.Exception innerException) : base(message, innerException)
		{
			Init();
		}
		/// <summary>
		/// The serialization constructor, reachable only from this assembly or derived types.
		/// </summary>
		protected internal StateMachineNullException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init();
		}
	}
}
