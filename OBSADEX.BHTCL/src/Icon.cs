/*
 * Icon exposes static properties that read and write enable/disable flags for the device's icon
 * display through SysSettings. The outer Icon class has no members beyond its constructor; all the
 * work is in the nested Settings class. Its private constructor means it can be used only through
 * its static properties. Each property pairs one EN_SETTINGS_INT code with GetSysSettingDW or
 * SetSysSettingDW, passing the code and the member's name, and casts between int and EN_STATUS.
 * Nothing is cached, so every property access is a separate settings call.
 */
using System;
using OBSADEX.BHTCL;


namespace OBSADEX.BHTCL
{
	/// <summary>
	/// アイコン表示の状態取得、設定クラスです。
	/// </summary>
	public class Icon
	{
		//--------------------------------------------------------------------//
		//------------------------- フィールド -------------------------------//
		//--------------------------------------------------------------------//
		#region フィールド

		#endregion

		//--------------------------------------------------------------------//
		//------------------------- コンストラクタ ---------------------------//
		//--------------------------------------------------------------------//
		#region コンストラクタ
		
		/// <summary>
		/// アイコン表示の状態取得、設定クラスのインスタンスを初期化します。
		/// </summary>
		public Icon()
		{
		}

		#endregion

		//--------------------------------------------------------------------//
		//---------------------------- 列挙子 --------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子

		#endregion


		//--------------------------------------------------------------------//
		//--------------------------- サブクラス -----------------------------//
		//--------------------------------------------------------------------//
		#region サブクラス

		/// <summary>
		/// アイコン表示を設定するSettingsクラスです。
		/// </summary>
		public class Settings
		{
			//----------------------------------------------------------------//
			//--------------------------- フィールド -------------------------//
			//----------------------------------------------------------------//
			#region フィールド

			#endregion
		
			//----------------------------------------------------------------//
			//------------------------- コンストラクタ -----------------------//
			//----------------------------------------------------------------//
			#region コンストラクタ

			private Settings()
			{
			}

			#endregion

			//----------------------------------------------------------------//
			//---------------------------- 列挙子 ----------------------------//
			//----------------------------------------------------------------//
			#region 列挙子
			
			/// <summary>
			/// アイコンの表示を表します。
			/// </summary>
			public enum EN_STATUS
			{
				/// <summary>
				/// アイコン表示を無効にします。
				/// </summary>
				DISABLE			= 0x00000000,
				/// <summary>
				/// アイコン表示を有効にします。
				/// </summary>
				ENABLE			= 0x00000001
			}

			/// <summary>
			/// Setting identifiers for SysSettings. The name string each property sends is the
			/// member name here, which does not always match the property name.
			/// </summary>
			private enum EN_SETTINGS_INT : int
			{
				BATTERY			= 0x00000700,
				SHIFTKEY		= 0x00000701,
				STANDBY			= 0x00000702,
				WIRELESS		= 0x00000703,
				SIP				= 0x00000704,
				ALPHABET		= 0x00000705,
				FUNC			= 0x00000706,
				BLUETOOTH		= 0x00000707,
				FUNC2			= 0x00000708,
				NUMERIC			= 0x00000709
			}
			#endregion

			//----------------------------------------------------------------//
			//------------------------ プロパティーメソッド --------------------//
			//----------------------------------------------------------------//
			#region プロパティーメソッド

			/// <summary>
			/// 電池アイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Battery
			{
				// The stored int is cast to EN_STATUS without checking, so 1 reads as ENABLE, 0 as
				// DISABLE, and any other number comes back cast.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.BATTERY,
						EN_SETTINGS_INT.BATTERY.ToString()
						);
				}
				// DISABLE is written as 0 and ENABLE as 1.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.BATTERY,
						(Int32)value,
						EN_SETTINGS_INT.BATTERY.ToString()
						);
				}
			}
			/// <summary>
			/// SHIFTアイコンの表示状態をEN_STATUSで取得・設定をします。<br></br>
			/// </summary>
			public static EN_STATUS ShiftKey
			{
				// Uses the SHIFTKEY code, and the name string "SHIFTKEY" goes with it.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SHIFTKEY,
						EN_SETTINGS_INT.SHIFTKEY.ToString()
						);
				}
				// Writes the SHIFTKEY setting as 0 or 1 for the defined members.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SHIFTKEY,
						(Int32)value,
						EN_SETTINGS_INT.SHIFTKEY.ToString()
						);
				}
			}
			/// <summary>
			/// 待機アイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Standby
			{
				// Same read path as Battery, using the STANDBY code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.STANDBY,
						EN_SETTINGS_INT.STANDBY.ToString()
						);
				}
				// Writes STANDBY with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.STANDBY,
						(Int32)value,
						EN_SETTINGS_INT.STANDBY.ToString()
						);
				}
			}

			/// <summary>
			/// 無線アイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Wireless
			{
				// Same read path, using the WIRELESS code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.WIRELESS,
						EN_SETTINGS_INT.WIRELESS.ToString()
						);
				}
				// Writes WIRELESS with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.WIRELESS,
						(Int32)value,
						EN_SETTINGS_INT.WIRELESS.ToString()
						);
				}
			}

			/// <summary>
			/// ソフトウェアキーボードアイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS SIP
			{
				// Same read path, using the SIP code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SIP,
						EN_SETTINGS_INT.SIP.ToString()
						);
				}
				// Writes SIP with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SIP,
						(Int32)value,
						EN_SETTINGS_INT.SIP.ToString()
						);
				}
			}

			/// <summary>
			/// alphabetアイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Alphabet
			{
				// Same read path, using the ALPHABET code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.ALPHABET,
						EN_SETTINGS_INT.ALPHABET.ToString()
						);
				}
				// Writes ALPHABET with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.ALPHABET,
						(Int32)value,
						EN_SETTINGS_INT.ALPHABET.ToString()
						);
				}
			}

			/// <summary>
			/// 機能アイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Func
			{
				// Same read path, using the FUNC code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.FUNC,
						EN_SETTINGS_INT.FUNC.ToString()
						);
				}
				// Writes FUNC with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.FUNC,
						(Int32)value,
						EN_SETTINGS_INT.FUNC.ToString()
						);
				}
			}

			/// <summary>
			/// Bluetoothアイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS BTPower
			{
				// BTPower uses the BLUETOOTH code, so the name string passed to SysSettings is
				// "BLUETOOTH", not the property name.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.BLUETOOTH,
						EN_SETTINGS_INT.BLUETOOTH.ToString()
						);
				}
				// Writes BLUETOOTH as the int value of the EN_STATUS given.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.BLUETOOTH,
						(Int32)value,
						EN_SETTINGS_INT.BLUETOOTH.ToString()
						);
				}
			}

			/// <summary>
			/// numericアイコンの表示状態をEN_STATUSで取得・設定をします。
			/// </summary>
			public static EN_STATUS Numeric
			{
				// Same read path, using the NUMERIC code.
				get
				{
					return (EN_STATUS)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.NUMERIC,
						EN_SETTINGS_INT.NUMERIC.ToString()
						);
				}
				// Writes NUMERIC with no local check.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.NUMERIC,
						(Int32)value,
						EN_SETTINGS_INT.NUMERIC.ToString()
						);
				}
			}
			#endregion
		}
		#endregion
	}
}
