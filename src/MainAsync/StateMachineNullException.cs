/*
 * Declares a NullReferenceException subtype in this namespace; each constructor forwards to the
 * matching base constructor, then calls the empty Init.
 */
namespace MainAsync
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
		protected internal StateMachineNullException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init();
		}
	}
}
