/*
 * Subclasses System.ArgumentException, passing each constructor's arguments unchanged to the base.
 */
namespace OBSADEX.Exception
{
	using System;

	public class ArgumentException : System.ArgumentException
	{
		public ArgumentException()
			: base()
		{
		}

		public ArgumentException(string msg)
			: base(msg)
		{
		}

		public ArgumentException(string msg, System.Exception innerException)
			: base(msg, innerException)
		{
		}

		/// <summary>
		/// The base stores arg as the parameter name (ParamName).
		/// </summary>
		public ArgumentException(string msg, string arg)
			: base(msg, arg)
		{
		}
	}
}
