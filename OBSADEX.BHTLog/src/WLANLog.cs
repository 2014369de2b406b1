/*
 * Exposes the WLAN RSSI interval setting as a static property whose getter and setter call
 * SysSettings with one setting code.
 */
namespace OBSADEX.BHTLog {
	public class WLANLog {

		private WLANLog() { }

		public class Settings {

			private enum EN_SETTINGS_INT {
				RSSI_INTERVAL	= 0xE00
			}

			private Settings() { }

			public static int RSSIInterval {
				get {
					// The enum member's name is passed as funcName, so it appears in any exception
					// messages.
					return SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.RSSI_INTERVAL, EN_SETTINGS_INT.RSSI_INTERVAL.ToString());
				}
				set {
					SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.RSSI_INTERVAL, value, EN_SETTINGS_INT.RSSI_INTERVAL.ToString());
				}
			}
		}
	}
}
