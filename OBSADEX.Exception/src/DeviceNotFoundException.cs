/*
 * Also a FileNotFoundException subclass; both constructors just forward to the base.
 */
namespace OBSADEX.Exception
{
	using System;

	public class DeviceNotFoundException : System.IO.FileNotFoundException
	{
		public DeviceNotFoundException()
			: base()
		{
		}

		public DeviceNotFoundException(string msg)
			: base(msg)
		{
		}
	}
}
