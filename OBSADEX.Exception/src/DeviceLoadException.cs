/*
 * Derives from FileNotFoundException, so handlers for IOException catch it too.
 */
namespace OBSADEX.Exception
{
	using System;

	public class DeviceLoadException : System.IO.FileNotFoundException
	{
		public DeviceLoadException()
			:base()
		{
		}

		public DeviceLoadException(string msg)
			:base(msg)
		{
		}
	}
}
