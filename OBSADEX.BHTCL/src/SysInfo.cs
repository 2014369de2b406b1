using System;
using OBSADEX.Exception;

namespace OBSADEX.BHTCL
{
	public class SysInfo
	{
		public SysInfo()
		{
		}

		/// <summary>
		/// System information and settings utility class. 
		/// </summary>
		public class Settings
		{
			/// <summary>
			/// All members are static, so this class is never instantiated.
			/// </summary>
			private Settings()
			{
			}

			#region ENUMURATIONS

			/// <summary>
			/// System Settings Flags
			/// </summary>
			private enum EN_SETTINGS_INT
			{
				RAM_SIZE				= 2,
				ROM_SIZE				= 3,
				RAM_SIZE_MB				= 11,
				ROM_SIZE_MB				= 12,
			}

			/// <summary>
			/// System Settings Flags
			/// </summary>
			private enum EN_SETTINGS_STR
			{
				OS_VERSION				= 0,
				MACHINE_NAME			= 4,
				MACHINE_NUMBER			= 5,
				SERIAL_NUMBER			= 6,
				BOOT_VERSION			= 7,
				IPL_VERSION				= 8,
				FPGA_VERSION			= 9,
				SUBCPU_VERSION			= 10,
			}

			#endregion

			#region CONSTANTS

			/// <summary>
			/// Each limit is the length passed to GetSysSettingWCS for its string. Raising or
			/// lowering one changes how much of the device string can be returned.
			/// </summary>
			private const uint MAX_LEN_OSVERSION			= 5;
			private const uint MAX_LEN_BOOTVERSION			= 5;
			private const uint MAX_LEN_IPLVERSION			= 5;
			private const uint MAX_LEN_MACHINENAME			= 8;
			private const uint MAX_LEN_MACHINENUMBER		= 16;
			private const uint MAX_LEN_SERIALNUMBER			= 6;

			#endregion

			#region PROPERTIES

			public static string OSVersion
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.OS_VERSION, EN_SETTINGS_STR.OS_VERSION.ToString(), MAX_LEN_OSVERSION );
				}
			}

			public static string BootVersion
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.BOOT_VERSION, EN_SETTINGS_STR.BOOT_VERSION.ToString(), MAX_LEN_BOOTVERSION );
				}
			}

			public static string IPLVersion
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.IPL_VERSION, EN_SETTINGS_STR.IPL_VERSION.ToString(), MAX_LEN_IPLVERSION );
				}
			}

			public static string MachineName
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.MACHINE_NAME, EN_SETTINGS_STR.MACHINE_NAME.ToString(), MAX_LEN_MACHINENAME );
				}
			}

			public static string MachineNumber
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.MACHINE_NUMBER, EN_SETTINGS_STR.MACHINE_NUMBER.ToString(), MAX_LEN_MACHINENUMBER );
				}
			}

			public static string SerialNumber
			{
				get
				{
					return SysSettings.GetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.SERIAL_NUMBER, EN_SETTINGS_STR.SERIAL_NUMBER.ToString(), MAX_LEN_SERIALNUMBER );
				}
				set
				{
					// Unlike the getter, the setter passes no length limit, so any length check
					// depends on SysSettings.
					SysSettings.SetSysSettingWCS( (uint)Settings.EN_SETTINGS_STR.SERIAL_NUMBER, value, EN_SETTINGS_STR.SERIAL_NUMBER.ToString() );
				}
			}

			/// <summary>
			/// Get RAM size of MB.
			/// </summary>
			public static int RAMSizeMB
			{
				get
				{
					// This reads the MB-unit setting ID 11, which is separate from the byte-unit
					// RAM_SIZE ID 2.
					return SysSettings.GetSysSettingDW( (uint)Settings.EN_SETTINGS_INT.RAM_SIZE_MB, EN_SETTINGS_INT.RAM_SIZE_MB.ToString());
				}
			}

			/// <summary>
			/// Get ROM size of MB.
			/// </summary>
			public static int ROMSizeMB
			{
				get
				{
					return SysSettings.GetSysSettingDW((uint)Settings.EN_SETTINGS_INT.ROM_SIZE_MB, EN_SETTINGS_INT.ROM_SIZE_MB.ToString());
				}
			}

			// Values of RAMSize ,ROMSize  are clamped if The values exceeds the threshold value of INT. 

			/// <summary>
			/// Get RAM size of Byte. 
			/// Return value is clamped to 2GB.
			/// </summary>
			public static int RAMSize
			{
				get
				{
					// This reads the raw DWORD as an int, so RAMSize and RAMSizeMB come from two
					// independent settings.
					return SysSettings.GetSysSettingDW( (uint)Settings.EN_SETTINGS_INT.RAM_SIZE, EN_SETTINGS_INT.RAM_SIZE.ToString());					
				}
			}

			/// <summary>
			/// Get ROM size of Byte.
			/// Return value is clamped to 2GB.
			/// </summary>
			public static int ROMSize
			{
				get
				{
					return SysSettings.GetSysSettingDW( (uint)Settings.EN_SETTINGS_INT.ROM_SIZE, EN_SETTINGS_INT.ROM_SIZE.ToString());
				}
			}

			#endregion
		}
	}
}
