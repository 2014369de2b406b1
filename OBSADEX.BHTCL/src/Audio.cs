/*
 * Exposes audio output and volume settings as static properties, each a pass-through to
 * SysSettings.GetSysSettingDW or SetSysSettingDW with an id from a private enum plus that member's
 * name. Nothing is cached, so every get and set reaches SysSettings.
 */
using OBSADEX.Exception;

namespace OBSADEX.BHTCL
{
	public class Audio
	{
		/// <summary>
		/// Private, so Audio is never instantiated; its settings are static members of the nested
		/// Settings class.
		/// </summary>
		private Audio()
		{
		}

		/// <summary>
		/// Audio settings utility class.
		/// </summary>
		public class Settings
		{
			/// <summary>
			/// Setting ids passed to SysSettings as uint; renumbering one makes its property read
			/// and write a different setting.
			/// </summary>
			private enum EN_SETTINGS_INT
			{
				OUTPUT_RECEIVER			= 3328,
				RECEIVER_VOLUME			= 3329,
				OUTPUT_DEVICE			= 3330,
				MIC_VOLUME				= 3331,
			}

			#region PUBLIC ENUM

			public enum EN_OUTPUT_DEVICE
			{
				RECEIVER	= 1,
				SPEAKER		= 2,
			}

			public enum EN_OUT_ENABLE
			{
				DISABLE		= 0,
				ENABLE		= 1,
			}

			#endregion

			#region PROPERTIES

			public static Audio.Settings.EN_OUT_ENABLE EnabledOutReceiver
			{
				get
				{
					// The raw int is cast unchecked, so a stored 5 returns as an unnamed
					// EN_OUT_ENABLE value, not an exception.
					return (Audio.Settings.EN_OUT_ENABLE)SysSettings.GetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.OUTPUT_RECEIVER, EN_SETTINGS_INT.OUTPUT_RECEIVER.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.OUTPUT_RECEIVER, (int)value, EN_SETTINGS_INT.OUTPUT_RECEIVER.ToString() );
				}
			}
			
			public static Audio.Settings.EN_OUTPUT_DEVICE OutputDevice
			{
				get
				{
					return (Audio.Settings.EN_OUTPUT_DEVICE)SysSettings.GetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.OUTPUT_DEVICE, EN_SETTINGS_INT.OUTPUT_DEVICE.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.OUTPUT_DEVICE, (int)value, EN_SETTINGS_INT.OUTPUT_DEVICE.ToString() );
				}
			}
			
			public static int ReceiverVolume
			{
				get
				{
					return SysSettings.GetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.RECEIVER_VOLUME, EN_SETTINGS_INT.RECEIVER_VOLUME.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.RECEIVER_VOLUME, value, EN_SETTINGS_INT.RECEIVER_VOLUME.ToString() );
				}
			}
			
			/// <summary>
			/// Backed by the MIC_VOLUME id; values pass through unchecked here.
			/// </summary>
			public static int MicSensitivity
			{
				get
				{
					return SysSettings.GetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.MIC_VOLUME,EN_SETTINGS_INT.MIC_VOLUME.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)Audio.Settings.EN_SETTINGS_INT.MIC_VOLUME, value, EN_SETTINGS_INT.MIC_VOLUME.ToString() );
				}
			}

			#endregion
		}
	}
}
