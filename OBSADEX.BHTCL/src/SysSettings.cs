namespace OBSADEX.BHTCL
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	
	using OBSADEX.Exception;
	
	// The class to operate the system setting via bhtlib.DLL imported methods
	//		lower-level than TouchPanel, Camera, Pac
	internal class SysSettings
	{
		#region Constants
		//----------------------
		// CONSTANTS
		//----------------------
		private const int MAX_STR_LEN		= 256;		// The maximum length of get setting string
		#endregion
		
		#region Enumerations (Methods should be devided due to the device)
		// The device type
		internal enum EN_DEVICETYPE
		{
			SCANNER		= 0,
			COM			= 1,
			ACTIVESYNC	= 2
		}
		#endregion
		
		#region Methods imported from bhtlib.DLL
		//----------------------
		// FUNCTIONS
		//----------------------
		
		[DllImport("bhtlib", EntryPoint="BHT_SetSysSettingDW", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_SetSysSettingDW(uint uiCode, uint uiParam);
		
		/// <summary>
		/// The setting code chooses which value is read. The uint comes back through an out
		/// parameter.
		/// </summary>
		[DllImport("bhtlib", EntryPoint="BHT_GetSysSettingDW", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetSysSettingDW(uint uiCode, out uint puiParam);
		
		[DllImport("bhtlib", EntryPoint="BHT_SetSysSettingWCS", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_SetSysSettingWCS(uint uiCode, string strParam, uint uiLen);
		
		[DllImport("bhtlib", EntryPoint="BHT_GetSysSettingWCS", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetSysSettingWCS(uint uiCode, StringBuilder strParam, uint uiLen, out uint puiActualLen);
		
		[DllImport("bhtlib", EntryPoint="BHT_GetDeviceInfo", SetLastError=true)]
		private static extern Win32.EN_ERROR BHT_GetDeviceInfo(EN_DEVICETYPE enDevice, out uint uiDevInfo, byte[] byExtInfo);
		#endregion
		
		#region Constructor
		
		// Prevents to create its own instance.
		private SysSettings()
		{
		}
		
		#endregion
		
		#region Common methods in static (Shared) manner
		
		//*********************************************************************
		// GetSysSettingDW()
		//
		// DESCRIPTION:
		//		Get system settings (double-word)
		//
		// PARAMETERS:
		//		uint	uiCode		Code to get setting
		//		string	funcName	Function name which specifies the code
		//
		// RETURN VALUE:
		//		int
		//
		// EXCEPTIONS:
		//		NotSupportedException	The specified function is not supported.
		//		InvalidConfigException	Configuration has not been performed.
		//		Exception				Any error.
		//		
		//*********************************************************************
		internal static int GetSysSettingDW(uint uiCode, string funcName)
		{
			// Comes back unsigned and is reinterpreted as int. For example, 0xFFFFFFFF is returned
			// as -1.
			uint getValue;		// Get setting value
			// API error
			Win32.EN_ERROR result = BHT_GetSysSettingDW(uiCode, out getValue);
			
			// Process according to API error
			switch (result)
			{
				// GEN_FAILURE is treated the same as NOT_SUPPORTED, so callers see one exception
				// for both.
				case Win32.EN_ERROR.GEN_FAILURE:
				case Win32.EN_ERROR.NOT_SUPPORTED:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.ACCESS_DENIED:
					// ACCESS_DENIED is only reported for the DW getter and setter. The WCS
					// versions send it to the default branch.
					throw new InvalidConfigException("Configuration has not been performed.");
				case Win32.EN_ERROR.SUCCESS:
					return ((int)getValue);
				default:
					throw new System.SystemException();
			}
		}

		//*********************************************************************
		// GetSysSettingWCS()
		//
		// DESCRIPTION:
		//		Get system settings (wide-character string)
		//
		// PARAMETERS:
		//		uint	uiCode		Code to get setting
		//		string	funcName	Function name which specifies the code
		//		uint	uiReadLen	String length to read (not include null charachter)
		//
		// RETURN VALUE:
		//		string
		//
		// EXCEPTIONS:
		//		NotSupportedException	The specified function is not supported.
		//		Exception				Any error.
		//		
		//*********************************************************************
		internal static string GetSysSettingWCS(uint uiCode, string funcName, uint uiReadLen)
		{
			// Capacity is MAX_STR_LEN*2 = 512 characters. uiReadLen is passed to the native side
			// separately and is not checked against this capacity.
			StringBuilder getValue = new StringBuilder(MAX_STR_LEN*2);	// Get setting value
			uint uiActualLen;						// Acutal string length
			
			// API error
			Win32.EN_ERROR result = BHT_GetSysSettingWCS(uiCode, getValue, uiReadLen, out uiActualLen);
			
			// Process according to API error
			switch (result)
			{
				case Win32.EN_ERROR.GEN_FAILURE:
				case Win32.EN_ERROR.NOT_SUPPORTED:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.SUCCESS:
					// On success, whatever the native side wrote into the builder is returned, up
					// to its first null character.
					return (getValue.ToString());
				default:
					throw new System.SystemException();
			}
		}


		//*********************************************************************
		// SetSysSettingDW()
		//
		// DESCRIPTION:
		//		Set system settings (double-word)
		//
		// PARAMETERS:
		//		uint	uiCode		Code to set setting
		//		int		setValue	The value to set
		//		string	funcName	Function name which specifies the code
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		NotSupportedException	The specified function is not supported.
		//		InvalidConfigException	Configuration has not been performed.
		//		ArgumentException		The parameter setValue is invalid.
		//		Exception				Any error.
		//		
		//*********************************************************************
		internal static void SetSysSettingDW(uint uiCode, int setValue, string funcName)
		{
			// API error
			Win32.EN_ERROR result = BHT_SetSysSettingDW(uiCode, unchecked((uint)setValue));
			
			// Process according to API error
			switch (result)
			{
				case Win32.EN_ERROR.GEN_FAILURE:
				case Win32.EN_ERROR.NOT_SUPPORTED:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.ACCESS_DENIED:
					throw new InvalidConfigException("Configuration has not been performed.");
				// INVALID_PARAMETER becomes ArgumentException here, while the getters send it to
				// the default branch.
				case Win32.EN_ERROR.INVALID_PARAMETER:
					throw new OBSADEX.Exception.ArgumentException("The setting value \"" + setValue.ToString() + "\" specified to the function \"" + funcName + "\" is invalid.");
				case Win32.EN_ERROR.SUCCESS:
					return;
				default:
					throw new System.SystemException();
			}
		}

		//*********************************************************************
		// SetSysSettingWCS()
		//
		// DESCRIPTION:
		//		Set system settings (wide-character string)
		//
		// PARAMETERS:
		//		uint	uiCode		Code to set setting
		//		string	setValue	The value to set
		//		string	funcName	Function name which specifies the code
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		NotSupportedException	The specified function is not supported.
		//		ArgumentException		The parameter setValue is invalid.
		//		Exception				Any error.
		//		
		//*********************************************************************
		internal static void SetSysSettingWCS(uint uiCode, string setValue, string funcName)
		{
			// API error
			Win32.EN_ERROR result = BHT_SetSysSettingWCS(uiCode,setValue, unchecked((uint)setValue.Length));
			
			// Process according to API error
			switch (result)
			{
				// setValue.Length counts UTF-16 characters, not bytes, and leaves out any
				// terminator. A null setValue throws before the native call.
				case Win32.EN_ERROR.GEN_FAILURE:
				case Win32.EN_ERROR.NOT_SUPPORTED:
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + funcName + "\" is not supported.");
				case Win32.EN_ERROR.INVALID_PARAMETER:
					// setValue is quoted back in the message as it was given.
					throw new OBSADEX.Exception.ArgumentException("The setting value \"" + setValue.ToString() + "\" specified to the function \"" + funcName + "\" is invalid.");
				case Win32.EN_ERROR.SUCCESS:
					return;
				default:
					throw new System.SystemException();
			}
		}

		//*********************************************************************
		// GetDeviceInfo()
		//
		// DESCRIPTION:
		//		Get Device Information
		//
		// PARAMETERS:
		//		EN_DEVICETYPE	enDevice		The device to get information.
		//		string			devName			The device name
		//		byte[]			byExtInfo		Extra information
		//
		// RETURN VALUE:
		//		int
		//
		// EXCEPTIONS:
		//		NotSupportedException	The specified function is not supported.
		//		Exception				Any error.
		//		
		//*********************************************************************
		internal static int GetDeviceInfo(EN_DEVICETYPE enDevice, string devName, byte[] byExtInfo)
		{
			// devName is used only in the error message. byExtInfo is passed straight through, and
			// the caller sizes it for the device.
			uint getValue;		// Get setting value
			// API error
			Win32.EN_ERROR result = BHT_GetDeviceInfo(enDevice, out getValue, byExtInfo);
			
			// Process according to API error
			switch (result)
			{
				case Win32.EN_ERROR.GEN_FAILURE:
				case Win32.EN_ERROR.NOT_SUPPORTED:
				// INVALID_PARAMETER is treated as unsupported here, unlike in the setters.
				case Win32.EN_ERROR.INVALID_PARAMETER:
					throw new OBSADEX.Exception.NotSupportedException("The information of specified device \"" + devName + "\" can not be acquired.");
				case Win32.EN_ERROR.SUCCESS:
					return ((int)getValue);
				default:
					throw new System.SystemException();
			}
		}

		#endregion
	}
}
