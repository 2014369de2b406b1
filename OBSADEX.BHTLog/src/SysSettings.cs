/*
 * Wraps the bhtlib system-setting and device-information calls, which return a Win32.EN_ERROR
 * code, so that callers get values or exceptions instead. Each wrapper makes one native call and
 * switches on the code: SUCCESS yields the value, NOT_SUPPORTED and GEN_FAILURE become
 * NotSupportedException, and any code not listed becomes a plain SystemException. The setters also
 * map INVALID_PARAMETER to ArgumentException. The funcName and devName arguments are used only to
 * build exception messages. Setting classes such as WLANLog.Settings pass their own setting codes
 * through these methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace OBSADEX.BHTLog {
	internal class SysSettings {

		internal enum EN_DEVICETYPE {
			SCANNER			= 0x00,
			COM				= 0x01,
			ACTIVESYNC		= 0x02,
		}

		/// <summary>
		/// Used to size the string buffer in GetSysSettingWCS: 0x100 * 2 gives a capacity of 512
		/// characters.
		/// </summary>
		private const int MAX_STR_LEN = 0x100;

		[DllImport("bhtlib", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_SetSysSettingDW(uint uiCode, uint uiParam);
		[DllImport("bhtlib", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetSysSettingDW(uint uiCode, out uint puiParam);
		[DllImport("bhtlib", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_SetSysSettingWCS(uint uiCode, string strParam, uint uiLen);
		[DllImport("bhtlib", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetSysSettingWCS(uint uiCode, StringBuilder strParam, uint uiLen, out uint puiActualLen);
		[DllImport("bhtlib", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetDeviceInfo(EN_DEVICETYPE enDevice, out uint uiDevInfo, byte[] byExtInfo);
		private SysSettings() { }

		/// <summary>
		/// The native uint is cast to int, which in an unchecked context turns values above
		/// int.MaxValue negative, for example 0xFFFFFFFF comes back as -1.
		/// </summary>
		internal static int GetSysSettingDW(uint uiCode, string funcName) {
			uint retVal = 0;

			Win32.EN_ERROR error = BHT_GetSysSettingDW(uiCode, out retVal);
			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					return (int)retVal;
				case Win32.EN_ERROR.NOT_SUPPORTED:
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				default:
					throw new SystemException();
			}
		}

		/// <summary>
		/// uiReadLen is passed to the native call exactly as the caller gives it. The length
		/// reported back in actualLen is not used; the returned string is whatever the
		/// StringBuilder holds up to the first null character after marshaling.
		/// </summary>
		internal static string GetSysSettingWCS(uint uiCode, string funcName, uint uiReadLen) {
			StringBuilder retStr = new StringBuilder(MAX_STR_LEN * 2);
			uint actualLen = 0;

			Win32.EN_ERROR error = BHT_GetSysSettingWCS(uiCode, retStr, uiReadLen, out actualLen);
			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					return retStr.ToString();
				case Win32.EN_ERROR.NOT_SUPPORTED:
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				default:
					throw new SystemException();
			}
		}

		internal static void SetSysSettingDW(uint uiCode, int setValue, string funcName) {
			// The int is cast to uint before the call, so in an unchecked context a negative value
			// such as -1 reaches the native side as 0xFFFFFFFF.
			Win32.EN_ERROR error = BHT_SetSysSettingDW(uiCode, (uint)setValue);

			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					break;
				case Win32.EN_ERROR.NOT_SUPPORTED:
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.INVALID_PARAMETER:
					throw new OBSADEX.Exception.ArgumentException("The setting value \"" + setValue.ToString() + "\" specified to the function \"" + funcName + "\" is invalid.");
				default:
					throw new SystemException();
			}
		}

		internal static void SetSysSettingWCS(uint uiCode, string setValue, string funcName) {
			// The length passed is Length, counted in UTF-16 characters and not including a
			// terminator. A null setValue throws NullReferenceException here, before any native
			// call is made.
			Win32.EN_ERROR error = BHT_SetSysSettingWCS(uiCode, setValue, (uint)setValue.Length);

			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					break;
				case Win32.EN_ERROR.NOT_SUPPORTED:
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.INVALID_PARAMETER:
					throw new OBSADEX.Exception.ArgumentException("The setting value \"" + setValue + "\" specified to the function \"" + funcName + "\" is invalid.");
				default:
					throw new SystemException();
			}
		}

		/// <summary>
		/// Unlike the setters, INVALID_PARAMETER is reported here as NotSupportedException.
		/// byExtInfo is handed to the native call as given.
		/// </summary>
		internal static int GetDeviceInfo(EN_DEVICETYPE enDevice, string devName, byte[] byExtInfo) {
			uint retDevInfo = 0;

			Win32.EN_ERROR error = BHT_GetDeviceInfo(enDevice, out retDevInfo, byExtInfo);
			switch (error) {
				case Win32.EN_ERROR.SUCCESS:
					return (int)retDevInfo;
				case Win32.EN_ERROR.NOT_SUPPORTED:
				case Win32.EN_ERROR.INVALID_PARAMETER:
				case Win32.EN_ERROR.GEN_FAILURE:
					throw new OBSADEX.Exception.NotSupportedException("The information of specified device \"" + devName + "\" can not be acquired.");
				default:
					throw new SystemException();
			}
		}
	}
}
