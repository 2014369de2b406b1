/*
 * Derives from InvalidOperationException; its three constructors forward the message and inner
 * exception unchanged to the base.
 */
using System;

namespace OBSADEX.Exception
{
	public class ExclusiveOperationException : System.InvalidOperationException
	{
		public ExclusiveOperationException()
			:base()
		{
		}

		public ExclusiveOperationException(string msg)
			:base(msg)
		{
		}

		public ExclusiveOperationException(string msg, System.Exception innerException)
			:base(msg, innerException)
		{
		}
	}
}
