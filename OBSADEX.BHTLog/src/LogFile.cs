/*
 * Asks the native bhtlib library to produce a log of a chosen kind and turns its result code into
 * managed exceptions. Both public Output overloads go through one private method, and the overload
 * without a name passes an empty string as the name. A successful call returns nothing to the
 * caller.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;


namespace OBSADEX.BHTLog {
	public class LogFile {
		public enum EN_TYPE {
			WLAN_STATUS		= 0x00000001,
			TCPIP_PACKET	= 0x00000002,
			WLAN_EVENT		= 0x00000003,
			EVENT			= 0x00000004,
			RAS				= 0x00000005,
			ERROR_EVENT		= 0x00000006,
			REGISTRY		= 0x00000007,
		}


		[DllImport("bhtlib", EntryPoint="BHT_CreateLogFile", SetLastError=true)]
		private static extern Win32.EN_ERROR CREATE_LOGFILE(uint type, string strCode, int size);
		/// <summary>
		/// A private constructor stops instances from being created, so the class is used only
		/// through its static members.
		/// </summary>
		private LogFile() { }

		public static void Output(EN_TYPE type, int size) {
			CreateLogFile(type, String.Empty, size);
		}

		public static void Output(EN_TYPE type, string name, int size) {
			CreateLogFile(type, name, size);
		}

		private static void CreateLogFile(EN_TYPE type, string name, int size) {
			Win32.EN_ERROR error = CREATE_LOGFILE((uint)type, name, size);

			// Codes not listed here, such as FILE_NOT_FOUND or NOT_SUPPORTED, fall to default and
			// become a bare SystemException that does not carry the native code.
			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					break;
				case Win32.EN_ERROR.ACCESS_DENIED:
				case Win32.EN_ERROR.SHARING_VIORATION:
					throw new IOException("Specified file " + name + " is already opened.");
				case Win32.EN_ERROR.INVALID_PARAMETER:
					throw new OBSADEX.Exception.ArgumentException("Specified parameter is invalid.");
				case Win32.EN_ERROR.PATH_NOT_FOUND:
					throw new OBSADEX.Exception.ArgumentException("Specified path is invalid.");
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("Output log is not supported.");
				default:
					throw new SystemException();
			}
		}
	}
}
