/*
 * LED turns individual LED colors on and off and reads their state through native bhtlib calls,
 * and it also sets which users may drive each LED. The indexer takes a device and a color. Its
 * getter reads the device's status bits with GetStatusEx and tests the color bit; its setter
 * checks both keys and calls SetOn or SetOff with the color as a bit mask. The public Usage field
 * holds a UsageCollection, whose indexer reads and writes each device's EN_USAGE flags through
 * GetControl and SetControl. Every failure in the color setter becomes an ArgumentException;
 * elsewhere INVALID_PARAMETER becomes an ArgumentException and other failures become a
 * SystemException.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.BHTCL;
using EN_ERROR = OBSADEX.Win32.EN_ERROR;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// LED のライブラリを使用して制御をする LED クラスです。
	/// </summary>
	public class LED
	{
		//--------------------------------------------------------------------//
		//------------------------- コンストラクタ ---------------------------//
		//--------------------------------------------------------------------//
		#region コンストラクタ

		/// <summary>
		/// LED クラスのインスタンスを初期化します。
		/// </summary>
		public LED()
		{
		}

		#endregion

		//--------------------------------------------------------------------//
		//---------------------------- 列挙子 --------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子

		/// <summary>
		/// LED の色を表します。
		/// </summary>
		public enum EN_COLOR
		{
			/// <summary>
			/// 赤色
			/// </summary>
			RED		= 0x01,
			/// <summary>
			/// 青色
			/// </summary>
			BLUE	= 0x02,
			/// <summary>
			/// 黄色
			/// </summary>
			YELLOW	= 0x10,
			/// <summary>
			/// 緑色
			/// </summary>
			GREEN	= 0x02
		}
        /// <summary>
        /// LEDのコントロール状態を表します。
        /// </summary>
        public enum EN_CTRL
        {
            /// <summary>
            /// LEDを消灯状態にする設定にします。
            /// </summary>
            OFF = 0,
            /// <summary>
            /// LEDを点灯状態にする設定にします。
            /// </summary>
            ON = 1,
        }

        /// <summary>
		/// コントロールするデバイスを表します。
		/// </summary>
		public enum EN_DEVICE
		{
			/// <summary>
			/// バーコード読み取り青LED
			/// </summary>
			BAR	= 0x00,
			/// <summary>
			/// 無線LED
			/// </summary>
			RF	= 0x01
		}
		/// <summary>
		/// デバイスで、LEDが使用できるか状態を表します。
		/// </summary>
		[Flags]
		public enum EN_USAGE
		{
			/// <summary>
			/// 無線でLEDが点灯可能
			/// </summary>
			RF	= 0x01,
			/// <summary>
			/// APLでLEDが点灯可能
			/// </summary>
			APL	= 0x02
		}
		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド
		
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_GetNLedStatus", SetLastError=true)]
		private static extern EN_ERROR GetStatus(out UInt32 puiStatus);

		/// <summary>
		/// Takes a single status word, with no device argument, unlike the device-specific calls
		/// below it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_SetNLedStatus", SetLastError=true)]
		private static extern EN_ERROR SetStatus(UInt32 uiStatus);

		/// <summary>
		/// Returns one device's color bits, which the indexer getter tests against the requested
		/// color.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_GetNLedStatusEx", SetLastError=true)]
		private static extern EN_ERROR GetStatusEx(UInt32 uiLedDevice, out UInt32 puiStatus);

		/// <summary>
		/// The color value is passed as uiLedNum, so a color is addressed by its bit value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_SetNLedOn", SetLastError=true)]
		private static extern EN_ERROR SetOn(UInt32 uiLedDevice, UInt32 uiLedNum);

		/// <summary>
		/// Takes the same arguments as SetOn; the indexer setter chooses between the two by the
		/// control value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_SetNLedOff", SetLastError=true)]
		private static extern EN_ERROR SetOff(UInt32 uiLedDevice, UInt32 uiLedNum);

		/// <summary>
		/// Returns the device's usage flags, which UsageCollection casts to EN_USAGE.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_GetNLedControl", SetLastError=true)]
		private static extern EN_ERROR GetControl(UInt32 uiLedDevice, out UInt32 puiUsage);

		/// <summary>
		/// Receives the usage flags as their combined int value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_SetNLedControl", SetLastError=true)]
		private static extern EN_ERROR SetControl(UInt32 uiLedDevice, UInt32 uiUsage);

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プロパティーメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プロパティーメソッド

		public UsageCollection Usage = new UsageCollection();

		/// <summary>
		/// LEDをカレント設定する
		/// </summary>
		public EN_CTRL this[EN_DEVICE device, EN_COLOR color]
		{
			// The getter checks the color but not the device. An undefined device is left to
			// GetStatusEx, and its INVALID_PARAMETER result becomes an ArgumentException.
			get
			{
				EN_ERROR RetVal = new EN_ERROR();
				UInt32 statusAtOneDevice = 0;
				EN_CTRL light = EN_CTRL.OFF;


				// 指定した色が制定されていない場合
				if(!Enum.IsDefined(typeof(EN_COLOR), color))
				{
					throw new OBSADEX.Exception.ArgumentException("The specified color " + @"""" + color.ToString() + @"""" + " is invalid.");
				}

				// LED 情報取得
				RetVal = GetStatusEx((UInt32)device, out statusAtOneDevice);

				// エラーの場合
				if( RetVal != EN_ERROR.SUCCESS )
				{
					// LEDを獲得していない状態はエラーではない為
					statusAtOneDevice = 0;
					
					// invalid parameter が指定された場合
					if( RetVal == EN_ERROR.INVALID_PARAMETER )
						throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + device.ToString() + @"""" + " is invalid.");

					// 内部エラー
					throw new System.SystemException();
				}
						
				// 一つのデバイスのLED状態に指定したLEDの色 と 
				// LED習得状態(カレント設定そのもの)をＡＮＤした結果を返す
				if( (statusAtOneDevice & (UInt32)color) != 0 )
				{
					// Any overlap between the bits counts as ON. For example, status 0x11 with
					// YELLOW (0x10) gives ON, while with BLUE (0x02) it gives OFF.
					light = EN_CTRL.ON;
				}
				else
				{
					light = EN_CTRL.OFF;
				}

				return light;
			}
			// Both keys are checked before any native call, so an undefined color or device never
			// reaches SetOn or SetOff.
			set
			{
				EN_ERROR RetVal = new EN_ERROR();


				// 指定した色が制定されていない場合
				if(!Enum.IsDefined(typeof(EN_COLOR), color))
				{
					throw new OBSADEX.Exception.ArgumentException("The specified color " + @"""" + color.ToString() + @"""" + " is invalid.");
				}
				// 指定したデバイスが制定されていない場合
				if(!Enum.IsDefined(typeof(EN_DEVICE), device))
				{
					throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + device.ToString() + @"""" + " is invalid.");
				}

				// 消灯要求の場合
				if( value == EN_CTRL.OFF )
				{
					// LED あて先の状態から指定色分のLEDを消灯
					RetVal = LED.SetOff((UInt32)device, (UInt32)color);
				}
				// 点灯要求の場合
				else if( value == EN_CTRL.ON )
				{
					// LED あて先の状態に指定色分のLEDを点灯
					RetVal = LED.SetOn((UInt32)device, (UInt32)color);
				}
				// 上記以外の数値はエラーなので設定出来ない
				else
				{
					// A cast value such as (EN_CTRL)2 is rejected here, before any native call.
					throw new OBSADEX.Exception.ArgumentException("The specified control " + @"""" + value.ToString() + @"""" + " is invalid.");
				}

				// エラーの場合
				switch( RetVal )
				{
					// Every failure code from SetOn or SetOff, INVALID_PARAMETER among them, raises
					// an ArgumentException that blames the device.
					case EN_ERROR.SUCCESS:
						return;
					case EN_ERROR.INVALID_PARAMETER:
					default:
						throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + device.ToString() + @"""" + " is invalid.");
				}
			}
		}
		#endregion

		//--------------------------------------------------------------------//
		//--------------------------- サブクラス -----------------------------//
		//--------------------------------------------------------------------//
		#region サブクラス
		public class UsageCollection
		{
			/// <summary>
			/// The internal constructor means code outside this assembly gets an instance only
			/// through LED's Usage field.
			/// </summary>
			internal UsageCollection()
			{
			}

			/// <summary>
			/// Keyed by device. Each access makes a native call; the collection stores nothing
			/// itself.
			/// </summary>
			public EN_USAGE this[EN_DEVICE device]
			{
				get
				{
					EN_ERROR RetVal = new EN_ERROR();
					UInt32 retUsage = 0;

					RetVal = LED.GetControl((UInt32)device,out retUsage);
					if( RetVal != EN_ERROR.SUCCESS )
					{
						// invalid parameter が指定された場合
						if( RetVal == EN_ERROR.INVALID_PARAMETER )
						{
							throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + device.ToString() + @"""" + " is invalid.");
						}

						// 内部エラー
						throw new System.SystemException();
					}

					// The flags are cast from the raw bits, so 3 reads back as RF | APL.
					return (EN_USAGE)retUsage;
				}
				set
				{
					EN_ERROR RetVal = new EN_ERROR();

					// The flags are sent as their combined value; APL alone is 0x02, and RF | APL
					// is 0x03.
					RetVal = LED.SetControl((UInt32)device,(UInt32)value);
					if( RetVal != EN_ERROR.SUCCESS )
					{
						// invalid parameter が指定された場合
						if( RetVal == EN_ERROR.INVALID_PARAMETER )
						{
							// INVALID_PARAMETER here could come from either argument, so the
							// message names both.
							throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + device.ToString() + @"""" + " or factor " + @"""" + value.ToString() + @"""" + " is invalid.");
						}

						// 内部エラー
						throw new System.SystemException();
					}
				}
			}
		}
		#endregion
	}
}
