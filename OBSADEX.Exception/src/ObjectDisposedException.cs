namespace OBSADEX.Exception
{
	using System;

	public class ObjectDisposedException : System.ObjectDisposedException
	{
		/// <summary>
		/// Only message constructors exist; no parameterless form is offered.
		/// </summary>
		public ObjectDisposedException(string msg)
			: base(null, msg)
		{
		}

		/// <summary>
		/// Here the first argument is the message, the second the object name; the base takes them
		/// the other way round.
		/// </summary>
		public ObjectDisposedException(string msg, string objectName)
			: base(objectName, msg)
		{
		}
	}
}
