/*
 * Subclass of System.Security.SecurityException; each constructor hands its arguments to the
 * matching base constructor.
 */
namespace OBSADEX.Exception
{
	using System;

	public class SecurityException : System.Security.SecurityException
	{
		public SecurityException()
			:base()
		{
		}

		public SecurityException(string msg)
			:base(msg)
		{
		}

		public SecurityException(string msg, System.Exception innerException)
			:base(msg, innerException)
		{
		}
	}
}
