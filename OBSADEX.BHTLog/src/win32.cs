/*
 * Collects the error codes and coredll entry points that the library uses, plus helpers that open,
 * close, read and write a device handle. The helpers convert failures into exceptions. After a
 * failed call they read Marshal.GetLastWin32Error, which works because every import sets
 * SetLastError=true. A handle returned by OpenDevice is meant to be passed to ReadDevice and
 * WriteDevice and then released with CloseDevice. The deviceName argument appears only in
 * exception messages.
 */
using System;
using System.Runtime.InteropServices;


namespace OBSADEX.BHTLog {

	internal class Win32 {

		/// <summary>
		/// The values below 0x20000000 match the standard Windows system error codes, which lets
		/// GetLastWin32Error results be cast directly into this enum.
		/// </summary>
		internal enum EN_ERROR : uint {
			SUCCESS						= 0x00000000,
			FILE_NOT_FOUND				= 0x00000002,

			PATH_NOT_FOUND				= 0x00000003,
			TOO_MANY_OPEN_FILES			= 0x00000004,
			ACCESS_DENIED				= 0x00000005,

			INVALID_HANDLE_VALUE		= 0x00000006,
			NOT_ENOUGHT_MEMORY			= 0x00000008,
			BAD_FORMAT					= 0x0000000B,

			INVALID_DATA				= 0x0000000D,

			NOT_READY					= 0x00000015,

			WRITE_FAULT					= 0x0000001D,

			GEN_FAILURE					= 0x0000001F,
			SHARING_VIORATION			= 0x00000020,

			NOT_SUPPORTED				= 0x00000032,

			DEV_NOT_EXIST				= 0x00000037,

			INVALID_PARAMETER			= 0x00000057,

			NO_DATA						= 0x000000E8,

			NOT_FOUND					= 0x00000490,


			/// <summary>
			/// The range markers share their values with TAG_NO_DETECT and TAG_CARRIER_TIMEUP, so a
			/// range check such as code &gt;= MIN &amp;&amp; code &lt;= MAX covers every RFID code
			/// from 0x20000100 to 0x20000400.
			/// </summary>
			_RFID_SPECIFIC_MIN_			= 0x20000100,
			TAG_NO_DETECT				= 0x20000100,
			TAG_WRITE_VERIFY_FAILURE	= 0x20000101,
			TAG_COMM_FAILURE			= 0x20000200,
			TAG_ERRCODE_OTHER			= 0x20000300,
			TAG_ERRCODE_MEM_OVERRUN		= 0x20000303,
			TAG_ERRCODE_MEM_LOCK		= 0x20000304,
			TAG_ERRCODE_LOW_POWER		= 0x2000030B,
			TAG_ERRCODE_NON_SPECIFIC	= 0x2000030F,
			TAG_CARRIER_TIMEUP			= 0x20000400,
			_RFID_SPECIFIC_MAX_			= 0x20000400,

			LAST_ERROR					= 0xffffffff,
		}

		internal enum EN_FILE_ACCESS : uint {
			GENERIC_READ		= 0x80000000,
			GENERIC_WRITE		= 0x40000000,
		}
		internal enum EN_FILE_SHARED : uint {
			READ				= 0x00000001,
			WRITE				= 0x00000002,
		}
		internal enum EN_FILE_MODE : uint {
			CREATE_NEW			= 1,
			CREATE_ALWAYS		= 2,
			OPEN_EXISTING		= 3,
			OPEN_ALWAYS			= 4,
			TRUNCATE_EXISTING	= 5,
		}
		internal enum EN_FILE_ATTRIBUTE : uint {
			ARCHIVE		= 0X00000020,
			HIDDEN		= 0X00000002,
			NORMAL		= 0X00000080,
			READONLY	= 0X00000001,
			SYSTEM		= 0X00000004,
			TEMPORARY	= 0X00000100,
		}
		/// <summary>
		/// Compared with the IntPtr that CreateFile returns, after the constant has been converted
		/// to IntPtr, to detect a failed open.
		/// </summary>
		internal const int INVALID_HANDLE_VALUE = -1;

		internal const int WM_USER				= 0x00000400;
		internal const UInt32 INFINITE_TIME		= 0xffffffff;


		/// <summary>
		/// Every import below sets SetLastError=true so that the helpers can read the failure
		/// reason through Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool PostMessage(
			IntPtr hWnd,
			UInt32 Msg,
			UInt32 wParam,
			UInt32 lParam
		);
		[DllImport("coredll", EntryPoint="CreateFileW", SetLastError=true)]
		internal static extern IntPtr CreateFile(
			String fileName,
			EN_FILE_ACCESS desiredAccess,
			EN_FILE_SHARED shareMode,
			int security,
			EN_FILE_MODE mode,
			EN_FILE_ATTRIBUTE flagsAndAttributes,
			IntPtr hTemplateFile
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool ReadFile(
			IntPtr hFile,
			out byte buffer,
			UInt32 numberOfRead,
			out UInt32 numberOfBytesRead,
			int lpOverlapped
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool WriteFile(
			IntPtr hFile,
			ref byte buffer,
			UInt32 numberOfWrite,
			out UInt32 numberOfBytesWrite,
			IntPtr lpOverlapped
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool CloseHandle(
			IntPtr handle
		);
		[DllImport("coredll", EntryPoint="CreateEventW", SetLastError=true)]
		internal static extern IntPtr CreateEvent(
			int lpEventAttributes,
			bool bManualReset,
			bool bInitialState,
			String evtName
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool EventModify(
			IntPtr handle,
			UInt32 func
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern UInt32 WaitForMultipleObjects(
			UInt32 nCount,
			IntPtr[] lpHandles,
			bool fWaitAll,
			UInt32 milliseconds
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern UInt32 GetFileSize(
			IntPtr hFile,
			out UInt32 highsize
		);
		[DllImport("coredll", SetLastError=true)]
		internal static extern bool SetFileTime(
			IntPtr hFile,
			ref Int64 creation,
			ref Int64 lastw,
			ref Int64 lasta
		);

		private Win32() { }

		internal static bool _SetEvent(IntPtr handle) {
			// EventModify with function 3 sets the event. This wrapper returns the native result
			// as a bool and does not check it.
			return EventModify(handle, /* EVENT_SET */ 3);
		}
		/// <summary>
		/// Opens an existing device for both reading and writing with a share mode of 0, which
		/// means no sharing. Failure is reported by exception, never by returning the invalid
		/// handle.
		/// </summary>
		internal static IntPtr OpenDevice(String deviceName) {
			IntPtr hPort = (IntPtr)INVALID_HANDLE_VALUE;

			hPort = CreateFile(
				deviceName,
				EN_FILE_ACCESS.GENERIC_READ | EN_FILE_ACCESS.GENERIC_WRITE,
				0					/* no sharing */,
				(int)IntPtr.Zero	/* ignored */,
				EN_FILE_MODE.OPEN_EXISTING,
				0,
				IntPtr.Zero			/* ignored */
			);

			if (hPort == (IntPtr)INVALID_HANDLE_VALUE) {
				EN_ERROR error = (EN_ERROR)(uint)Marshal.GetLastWin32Error();
				// Only TOO_MANY_OPEN_FILES and DEV_NOT_EXIST get specific exceptions; any other
				// error code becomes a SystemException.
				if (error == EN_ERROR.TOO_MANY_OPEN_FILES) {
					throw new OBSADEX.Exception.SecurityException(deviceName + " is already opened.");
				} else if (error == EN_ERROR.DEV_NOT_EXIST) {
					throw new OBSADEX.Exception.DeviceNotFoundException(deviceName + "is not exist");
				} else {
					throw new SystemException();
				}
			} else {
				return hPort;
			}
		}

		/// <summary>
		/// Returns true on success and throws on failure, so it never returns false.
		/// </summary>
		internal static bool CloseDevice(IntPtr hPort, String deviceName) {
			Boolean retVal = false;

			retVal = CloseHandle(hPort);

			if (retVal == false) {
				EN_ERROR error = (EN_ERROR)(uint)Marshal.GetLastWin32Error();
				// INVALID_HANDLE_VALUE here is the error code 6, not the handle constant, and it
				// is read as meaning the device was already closed or never opened.
				if (error == EN_ERROR.INVALID_HANDLE_VALUE) {
					throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened");
				} else {
					throw new SystemException();
				}
			} else {
				return retVal;
			}
		}

		internal static int ReadDevice(IntPtr hPort, string deviceName, byte[] buffer, int offset, int len) {
			UInt32 readBytes = 0;

			// Rejects a range that would run past the end of the array. For example, with a buffer
			// of length 10, offset 8 and len 4, the sum 12 is greater than 10, so it throws.
			if (buffer.Length < (offset + len)) {
				throw new ArgumentException("The invalid range of the buffer is referred to.");
			}

			// Passing buffer[offset] by reference hands the native call the address of that
			// element, so the bytes read are stored in the array starting at offset.
			bool retVal = ReadFile(
				hPort,
				out buffer[offset],
				(UInt32)len,
				out readBytes,
				0						/* NULL */
			);
			if (retVal == false) {
				EN_ERROR error = (EN_ERROR)(uint)Marshal.GetLastWin32Error();
				if (error == EN_ERROR.INVALID_HANDLE_VALUE) {
					throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened.");
				} else {
					throw new SystemException();
				}
			} else {
				// This is the number of bytes actually read, which can be fewer than len.
				return (int)readBytes;
			}
		}

		internal static void WriteDevice(IntPtr hPort, string deviceName, byte[] buffer, int offset, int len) {
			UInt32 writtenBytes = 0;

			// Applies the same range check as ReadDevice before any bytes are written.
			if (buffer.Length < (offset + len)) {
				throw new ArgumentException("The invalid range of the buffer is referred to.");
			}

			bool retVal = WriteFile(
				hPort,
				ref buffer[offset],
				(UInt32)len,
				out writtenBytes,
				IntPtr.Zero				/* NULL */
			);
			// On success the method returns without exposing writtenBytes, so callers cannot see
			// how many bytes the native call reported as written.
			if (retVal == false) {
				EN_ERROR error = (EN_ERROR)(uint)Marshal.GetLastWin32Error();
				if (error == EN_ERROR.INVALID_HANDLE_VALUE) {
					throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened.");
				} else {
					throw new SystemException();
				}
			}
		}
	}
}
