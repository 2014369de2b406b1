/*
 * Backlight reads and writes the backlight's lighting state through two native bhtlib calls, and
 * reads and writes backlight settings through SysSettings. The static Status property calls
 * BHT_GetBltStatus or BHT_SetBltStatus directly. Any result other than SUCCESS becomes an
 * exception, so callers never see a raw error code. The nested Settings class holds only static
 * properties. Each one pairs a private EN_SETTINGS_INT code with SysSettings.GetSysSettingDW or
 * SetSysSettingDW, passing the code and the member's name. Neither class has fields, so every read
 * and write goes straight to the device and no call depends on an earlier one.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.BHTCL;
using EN_ERROR = OBSADEX.Win32.EN_ERROR;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// アプリケーションでバックライトの制御をする Backlight クラスです。
	/// </summary>
	public class Backlight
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
		/// Backlight クラスのインスタンスを初期化します。
		/// </summary>
		public Backlight()
		{
		}

		#endregion

		//--------------------------------------------------------------------//
		//---------------------------- 列挙子 --------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子
		/// <summary>
		/// バックライトの動作状態を表します。
		/// </summary>
		public enum EN_STATUS
		{
			/// <summary>
			/// バックライトを有効状態かつバックライトをオンにする設定にします。
			/// </summary>
			ENABLE_ON		= 0,
			/// <summary>
			/// バックライトを有効状態かつバックライトをオフにする設定にします。
			/// </summary>
			ENABLE_OFF		= 1,
			/// <summary>
			/// バックライトを強制オフにする設定にします。
			/// </summary>
			DISABLE_OFF		= 2,
		}

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_SetBltStatus", SetLastError=true)]
		private static extern EN_ERROR SetStatus(UInt32 uiStatus);

		/// <summary>
		/// GetStatus returns the raw state number through its out parameter, and Status casts that
		/// number to EN_STATUS without checking it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_GetBltStatus", SetLastError=true)]
		private static extern EN_ERROR GetStatus(out UInt32 puiStatus);

		#endregion
		
		//--------------------------------------------------------------------//
		//-------------------------- プロパティーメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プロパティーメソッド

		/// <summary>
		/// バックライトを操作するための EN_STATUS を取得設定をします。
		/// </summary>
		public static EN_STATUS Status
		{
			// Each read makes a fresh native call and nothing is cached, so two reads in a row can
			// return different values if the state changes between them.
			get
			{
				// The initial value is overwritten by the GetStatus result before it is tested.
				EN_ERROR RetVal = new EN_ERROR();
				UInt32 status;


				// 現在のバックライトの状態を返却
				RetVal = Backlight.GetStatus(out status);

				// エラーの場合
				if( RetVal != EN_ERROR.SUCCESS )
					throw new System.SystemException();

				// A raw value outside the defined members, such as 5, still comes back as
				// (EN_STATUS)5, because an enum cast in C# does not validate.
				return (EN_STATUS)status;
			}	

			// The value is not checked here. It is cast to UInt32 (ENABLE_OFF becomes 1), and the
			// native call alone decides whether it is acceptable.
			set
			{
				// RetVal is overwritten by the SetStatus result before it is tested.
				EN_ERROR RetVal = new EN_ERROR();


				// バックライトの状態を設定
				RetVal = Backlight.SetStatus((UInt32)value);

				// エラーの場合
				if( RetVal != EN_ERROR.SUCCESS )
				{
					// Only INVALID_PARAMETER becomes an ArgumentException, and its message quotes
					// the value that was rejected.
					if( RetVal == EN_ERROR.INVALID_PARAMETER )
						throw new OBSADEX.Exception.ArgumentException("The value " + @"""" + value.ToString() + @"""" + " of the parameter which shows the lighting state of a backlight is invalid.");
						
					// Every other failure code ends as a SystemException with no message, so the
					// native code is not passed on to the caller.
					throw new System.SystemException();
				}
			}			
		}
		#endregion

		//--------------------------------------------------------------------//
		//--------------------------- サブクラス -----------------------------//
		//--------------------------------------------------------------------//
		#region サブクラス

		/// <summary>
		/// バックライトの設定を取得、設定するための Settings クラスです。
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
			/// バックライトを消灯する条件を表します。
			/// </summary>
			[System.Flags]
			public enum EN_FACTOR
			{
				/// <summary>
				/// キー操作による消灯
				/// </summary>
				KEYDOWN			= 0x01,
				/// <summary>
				/// タップによる消灯
				/// </summary>
				SCREENTAP		= 0x02,
			}
			/// <summary>
			/// 消灯対象のバックライトを表します。
			/// </summary>
			[System.Flags]
			public enum EN_DEVICE
			{
				/// <summary>
				/// LCD
				/// </summary>
				LCD = 0x01,
				/// <summary>
				/// キーパッド
				/// </summary>
				KEY	= 0x02,
			}
			/// <summary>
			/// These values are the setting identifiers given to SysSettings. Each property also
			/// passes ToString() of its member, so renaming a member changes the name string that
			/// SysSettings receives.
			/// </summary>
			private enum EN_SETTINGS_INT : int
			{
				ON_TIME_BATT		= 0x00000400,
				KEY					= 0x00000401,
				ON_TIME_AC			= 0x00000403,
				BRIGHTNESS			= 0x00000404,
				POWERSAVE			= 0x00000405,
				KEYFACTOR			= 0x00000406,
				SELDEVICE			= 0x00000407,
				/// <summary>
				/// The two _EX codes come after SELDEVICE and are used only by OnTimeBatteryEx and
				/// OnTimeACEx.
				/// </summary>
				ON_TIME_BATT_EX		= 0x00000408,
				ON_TIME_AC_EX		= 0x00000409
			}
			#endregion

			//----------------------------------------------------------------//
			//------------------------ プロパティーメソッド --------------------//
			//----------------------------------------------------------------//
			#region プロパティーメソッド

			/// <summary>
			/// バッテリー駆動時にバックライトを消灯にするまでの時間をミリ秒で取得、設定をします。
			/// </summary>
			public static int OnTimeBattery
			{
				// The battery timeout comes back as a raw int, with no unit conversion or range
				// check on this side.
				get
				{
					return SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.ON_TIME_BATT,
						EN_SETTINGS_INT.ON_TIME_BATT.ToString()
						);
				}
				// The value goes to SetSysSettingDW unchanged, so any int, including a negative
				// one, reaches the settings layer.
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.ON_TIME_BATT,
								value,
								EN_SETTINGS_INT.ON_TIME_BATT.ToString()
								);
				}
			}

            /// <summary>
            /// 追加時間。
            /// BHT1100C専用
            /// </summary>
            public static int OnTimeBatteryEx
            {
                // Same read path as OnTimeBattery, but it uses the ON_TIME_BATT_EX code.
                get
                {
                    return SysSettings.GetSysSettingDW(
                        (UInt32)EN_SETTINGS_INT.ON_TIME_BATT_EX,
                        EN_SETTINGS_INT.ON_TIME_BATT_EX.ToString()
                        );
                }
                // Writes through ON_TIME_BATT_EX with no local check.
                set
                {
                    SysSettings.SetSysSettingDW(
                                (UInt32)EN_SETTINGS_INT.ON_TIME_BATT_EX,
                                value,
                                EN_SETTINGS_INT.ON_TIME_BATT_EX.ToString()
                                );
                }
            }

			/// <summary>
			/// 充電時にバックライトを消灯にするまでの時間をミリ秒で取得、設定をします。
			/// </summary>
			public static int OnTimeAC
			{
				// Reads the ON_TIME_AC code; the result is kept apart from the battery timeout.
				get
				{
					return SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.ON_TIME_AC,
						EN_SETTINGS_INT.ON_TIME_AC.ToString()
						);
				}
				// Writes ON_TIME_AC unchanged.
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.ON_TIME_AC,
								value,
								EN_SETTINGS_INT.ON_TIME_AC.ToString()
								);
				}
			}
            /// <summary>
            /// 充電時追加時間。
            /// BHT1100C専用
            /// </summary>
            public static int OnTimeACEx
            {
                // Reads the ON_TIME_AC_EX code in the same way as the other timeouts.
                get
                {
                    return SysSettings.GetSysSettingDW(
                        (UInt32)EN_SETTINGS_INT.ON_TIME_AC_EX,
                        EN_SETTINGS_INT.ON_TIME_AC_EX.ToString()
                        );
                }
                // Writes ON_TIME_AC_EX unchanged.
                set
                {
                    SysSettings.SetSysSettingDW(
                                (UInt32)EN_SETTINGS_INT.ON_TIME_AC_EX,
                                value,
                                EN_SETTINGS_INT.ON_TIME_AC_EX.ToString()
                                );
                }
            }

			/// <summary>
			/// キー操作によるバックライト制御の有効(1)/無効(0)を取得、設定をします。
			/// </summary>
			public static int CtrlKey
			{
				// The 1/0 meaning in the summary is not enforced in this code, so writing 2 is
				// passed on as 2.
				get
				{
					return SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.KEY,
						EN_SETTINGS_INT.KEY.ToString()
						);
				}
				// Writes the KEY code; the value is not clamped to 0 or 1.
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.KEY,
								value,
								EN_SETTINGS_INT.KEY.ToString()
								);
				}
			}

			/// <summary>
			/// 輝度を取得、設定をします。<br></br>
			/// </summary>
			public static int Brightness
			{
				// Brightness is a plain int with no range applied here; the settings layer
				// receives whatever is written.
				get
				{
					return SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.BRIGHTNESS,
						EN_SETTINGS_INT.BRIGHTNESS.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.BRIGHTNESS,
								value,
								EN_SETTINGS_INT.BRIGHTNESS.ToString()
								);
				}
			}
	
			/// <summary>
			/// パワーセーブ要求(0:LCD消灯なし、1:LCD消灯する)を取得、設定をします。<br></br>
			/// </summary>
			public static int PowerSave
			{
				// The 0/1 meaning is not enforced in this code; any stored int comes back as is.
				get
				{
					return SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.POWERSAVE,
						EN_SETTINGS_INT.POWERSAVE.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.POWERSAVE,
								value,
								EN_SETTINGS_INT.POWERSAVE.ToString()
								);
				}
			}

			/// <summary>
			/// キー操作でのLCD消灯条件を取得、設定をします。<br></br>
			/// </summary>
			public static EN_FACTOR FactorKey
			{
				// The stored int is cast to the [Flags] EN_FACTOR, so a stored 3 reads back as
				// KEYDOWN | SCREENTAP.
				get
				{
					return (EN_FACTOR)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.KEYFACTOR,
						EN_SETTINGS_INT.KEYFACTOR.ToString()
						);
				}
				// Combined flags are written as their int value; KEYDOWN | SCREENTAP is sent as
				// 0x03.
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.KEYFACTOR,
								(Int32)value,
								EN_SETTINGS_INT.KEYFACTOR.ToString()
								);
				}
			}

			/// <summary>
			/// 消灯対象のバックライトを取得、設定をします。<br></br>
			/// </summary>
			public static EN_DEVICE LightDevice
			{
				// A stored 0x02 reads back as KEY, and a stored 0 reads back as a value with no
				// flag set.
				get
				{
					return (EN_DEVICE)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SELDEVICE,
						EN_SETTINGS_INT.SELDEVICE.ToString()
						);
				}
				// LCD | KEY is written as 3.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SELDEVICE,
						(Int32)value,
						EN_SETTINGS_INT.SELDEVICE.ToString()
						);
				}
			}
			#endregion
		}
		#endregion
	}
}
