/*
 * Within OBSADEX.Exception the bare name NotSupportedException means this subclass, so the base
 * must be written fully qualified.
 */
namespace OBSADEX.Exception
{
	using System;

	public class NotSupportedException : System.NotSupportedException
	{
		public NotSupportedException()
			:base()
		{
		}

		public NotSupportedException(string msg)
			:base(msg)
		{
		}

		public NotSupportedException(string msg, System.Exception innerException)
			:base(msg, innerException)
		{
		}
	}
}
