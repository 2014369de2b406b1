/*
 * Subclasses System.FormatException, not IOException, so catch blocks for IOException do not catch
 * it.
 */
namespace OBSADEX.Exception
{
	using System;

	public class FileFormatException : System.FormatException
	{
		public FileFormatException()
			:base()
		{
		}

		public FileFormatException(string msg)
			:base(msg)
		{
		}

		public FileFormatException(string msg, System.Exception innerException)
			:base(msg, innerException)
		{
		}

	}
}
