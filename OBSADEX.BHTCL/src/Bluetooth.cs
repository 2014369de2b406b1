/*
 * Bluetooth reports and switches the radio's power and reports whether its stack is ready. Each of
 * these goes through one native bhtlib call whose result code is mapped to an exception. The Power
 * getter and StackStatus read a UInt32 through an out parameter and cast it to the matching enum.
 * The Power setter first reads the current state through the getter and calls power-on or
 * power-off only when the requested state differs. DEV_NOT_EXIST becomes DeviceNotFoundException
 * on every path, power-on also maps SHARING_VIORATION to SecurityException, and other failures
 * become SystemException. The nested Settings class reads and writes InitialPower through
 * SysSettings.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.BHTCL;
using EN_ERROR = OBSADEX.Win32.EN_ERROR;
using OBSADEX.Exception;

namespace OBSADEX.BHTCL
{	
	/// <summary>
	/// アプリケーションで、Bluetooth 無線装置を制御するための Bluetooth クラスです。
	/// </summary>
	public class Bluetooth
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
		/// Bluetooth クラスのインスタンスを初期化します。
		/// </summary>
		public Bluetooth()
        {
        }

        #endregion

		//--------------------------------------------------------------------//
		//---------------------------- 列挙子 --------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子

		/// <summary>
		/// Bluetooth 無線装置の電源状態を表します。
		/// </summary>
		public enum EN_POWER
		{
			/// <summary>
			/// Bluetooth 無線の電源をオフに設定します。
			/// </summary>
			OFF				= 0,
			/// <summary>
			/// Bluetooth 無線の電源をオンに設定します。
			/// </summary>
			ON				= 1,
		}
		
		/// <summary>
		/// READY is 1 and NOT_READY is 0, matching the raw number that GET_STACK_STATUS returns.
		/// StackStatus casts that number without checking it.
		/// </summary>
		public enum EN_STACKSTATUS
		{
			READY = 1,
			NOT_READY = 0,
		}
		#endregion
		
		//--------------------------------------------------------------------//
        //--------------------------- 汎用メソッド ---------------------------//
        //--------------------------------------------------------------------//
		#region 汎用メソッド
		
		#endregion
		
		//--------------------------------------------------------------------//
        //--------------------------- 固有のメソッド -------------------------//
        //--------------------------------------------------------------------//
		#region 固有のメソッド

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド

		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_BT_PowerOn", SetLastError=true)]
		private static extern EN_ERROR POWER_ON();

		/// <summary>
		/// Takes no arguments; the Power setter calls it only when moving from ON to OFF.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_BT_PowerOff", SetLastError=true)]
		private static extern EN_ERROR POWER_OFF();

		/// <summary>
		/// Returns the raw power state through the out parameter, read by the Power getter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_BT_GetPowerStatus", SetLastError=true)]
		private static extern EN_ERROR GET_POWER_STATUS(out UInt32 uiStatus);

		/// <summary>
		/// Returns the raw stack state through the out parameter, read by StackStatus.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_BT_GetStackStatus", SetLastError=true)]
		private static extern EN_ERROR GET_STACK_STATUS(out UInt32 uiStatus);

		#endregion
		
		//--------------------------------------------------------------------//
		//------------------------- プロパティーメソッド ---------------------//
		//--------------------------------------------------------------------//
		#region プロパティーメソッド

		/// <summary>
		/// 現在の Blutooth の電源の状態を OFF または ON で示した EN_POWER を取得、指定をします。<br></br>
		/// </summary>
		public EN_POWER Power
		{
			// Each read makes a fresh native call; nothing is cached between reads.
			get
			{
				EN_ERROR RetVal = new EN_ERROR();
				UInt32 status;


				// Bluetooth の電源状態を取得
				RetVal = Bluetooth.GET_POWER_STATUS(out status);

				// エラーの場合
				if( RetVal != EN_ERROR.SUCCESS )
				{
					// DEV_NOT_EXIST is mapped first so that a device that is not present is
					// reported apart from other failures.
					if( RetVal == EN_ERROR.DEV_NOT_EXIST )
						throw new OBSADEX.Exception.DeviceNotFoundException("Bluetooth device is not found.");
					
					throw new System.SystemException();
				}

				// The raw number is cast to EN_POWER without checking, so a value such as 2 comes
				// back as (EN_POWER)2.
				return (EN_POWER)status;				
			}

			set
			{
				// Reading Power here makes a native call that can itself throw
				// DeviceNotFoundException or SystemException before any change is attempted.
				EN_POWER currentPower = Power;


				// 指定した電源値が現在の電源状態と異なっていた場合
				if( value != currentPower )
				{
					// An equal value skips every branch, so assigning the current state makes no
					// power call. A value other than OFF or ON, such as (EN_POWER)2, always
					// differs from what the getter returns for 0 or 1, so it falls through to the
					// ArgumentException; the current state is still read first.
					if( value == EN_POWER.OFF )
					{
		                EN_ERROR RetVal = new EN_ERROR();

						// Bluetooth の電源をオフ
				        RetVal = Bluetooth.POWER_OFF();

						// エラーの場合
						if( RetVal != EN_ERROR.SUCCESS )
						{
							if( RetVal == EN_ERROR.DEV_NOT_EXIST )
								throw new OBSADEX.Exception.DeviceNotFoundException("Bluetooth device is not found.");

							throw new System.SystemException();
						}
					}
					else
						if( EN_POWER.ON == value )
						{
			                EN_ERROR RetVal = new EN_ERROR();

							// Bluetooth の電源をオン
							RetVal = Bluetooth.POWER_ON();

							// エラーの場合
							if( RetVal != EN_ERROR.SUCCESS )
							{														
								// Besides DEV_NOT_EXIST, power-on also maps SHARING_VIORATION to
								// SecurityException; the power-off path has no such case.
								if( RetVal == EN_ERROR.DEV_NOT_EXIST )
									throw new OBSADEX.Exception.DeviceNotFoundException("Bluetooth device is not found.");
								
								// 無線と Bluetooth の排他エラー
								if( RetVal == EN_ERROR.SHARING_VIORATION )
									throw new OBSADEX.Exception.SecurityException("Wireless and Bluetooth cannot be enabled at the same time.");
								
								throw new System.SystemException();				
							}
						}
						else
							throw new OBSADEX.Exception.ArgumentException(string.Format("The specified parameter to Power property \"{0}\" is invalid.", value));
				}
			}
		}

		/// <summary>
		/// Read-only: it reports whether the stack is ready and maps errors in the same way as the
		/// Power getter.
		/// </summary>
		public EN_STACKSTATUS StackStatus
		{
			get
			{
				EN_ERROR RetVal = new EN_ERROR();
				UInt32 status;


				// Bluetooth のスタック状態を取得
				RetVal = Bluetooth.GET_STACK_STATUS(out status);

				// エラーの場合
				if( RetVal != EN_ERROR.SUCCESS )
				{
					if( RetVal == EN_ERROR.DEV_NOT_EXIST )
						throw new OBSADEX.Exception.DeviceNotFoundException("Bluetooth device is not found.");
					
					throw new System.SystemException();
				}

				// NOT_READY is 0 and READY is 1; any other raw number is cast through without a
				// check.
				return (EN_STACKSTATUS)status;				
			}

		}

		#endregion

		//--------------------------------------------------------------------//
		//--------------------------- サブクラス -----------------------------//
		//--------------------------------------------------------------------//
		#region サブクラス

		/// <summary>
		/// Bluetoothライブラリ 設定値取得/設定クラスです。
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

			private enum EN_SETTINGS_INT : int
			{
				/// <summary>
				/// The only setting code in this class, used by InitialPower in both directions.
				/// </summary>
				INITPOWERSTASTUS = 0x00000B00,
			}
			#endregion

			//----------------------------------------------------------------//
			//------------------------ プロパティーメソッド --------------------//
			//----------------------------------------------------------------//
			#region プロパティーメソッド
			public static EN_POWER InitialPower
			{
				// The stored int is cast to EN_POWER, so 1 reads as ON and 0 as OFF.
				get
				{
					Int32 dw;
					dw = SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.INITPOWERSTASTUS,
						EN_SETTINGS_INT.INITPOWERSTASTUS.ToString()
						);
					return (EN_POWER)dw;
				}
				// Writes the enum as its int value, without comparing it to the current setting or
				// checking it.
				set
				{
					SysSettings.SetSysSettingDW(
								(UInt32)EN_SETTINGS_INT.INITPOWERSTASTUS,
								(Int32)value,
								EN_SETTINGS_INT.INITPOWERSTASTUS.ToString()
								);
				}
			}

			#endregion
		}
		#endregion
	}
}
