/*
 * Subclasses System.UnauthorizedAccessException; the message and optional inner exception pass
 * through unchanged to the base constructors.
 */
namespace OBSADEX.Exception
{
	using System;

	public class UnauthorizedAccessException : System.UnauthorizedAccessException
	{
		public UnauthorizedAccessException()
			:base()
		{
		}

		public UnauthorizedAccessException(string msg)
			:base(msg)
		{
		}

		public UnauthorizedAccessException(string msg, System.Exception inner)
			:base(msg, inner)
		{
		}
	}
}
