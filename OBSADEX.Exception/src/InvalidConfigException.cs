/*
 * Derives from System.IO.IOException, so IOException handlers catch it; its constructors just
 * forward to the base.
 */
using System;

namespace OBSADEX.Exception
{
	public class InvalidConfigException : System.IO.IOException
	{
		public InvalidConfigException()
			:base()
		{
		}

		public InvalidConfigException(string msg)
			:base(msg)
		{
		}

		public InvalidConfigException(string msg, System.Exception innerException)
			:base(msg, innerException)
		{
		}
	}
}
