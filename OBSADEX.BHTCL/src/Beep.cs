/*
 * Beep starts and stops the buzzer and the vibrator through native bhtlib calls, using timing
 * values held by each instance. OnTime, OffTime, Count and Frequency only store numbers in fields;
 * nothing reaches the device until a value is assigned to the indexer. The indexer checks the
 * device flags and the control value, then calls StartBuzzer, StartVibration or both with the
 * current field values. Because the fields are read only at that moment, later changes take effect
 * on the next assignment. The nested Settings class exposes static properties that read and write
 * stored beep settings through SysSettings, by integer code and member name.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.BHTCL;
using EN_ERROR = OBSADEX.Win32.EN_ERROR;


namespace OBSADEX.BHTCL
{
	/// <summary>
	/// ブザーを鳴らします。
	/// </summary>
	public class Beep
	{
		//--------------------------------------------------------------------//
		//------------------------- フィールド -------------------------------//
		//--------------------------------------------------------------------//
		#region フィールド

		private int	_OnTime	 = DEFAULT_ON_TIME;
		/// <summary>
		/// Together with _OnTime, these fields start from the DEFAULT_ constants, so an instance
		/// used without setup sends on 5, off 5, count 1 and frequency 2.
		/// </summary>
		private int	_OffTime = DEFAULT_OFF_TIME;
		/// <summary>
		/// _Count is cast to ushort when sent, so under the default unchecked context a value above
		/// 65535 wraps: 70000 is sent as 4464.
		/// </summary>
		private int	_Count	 = DEFAULT_COUNT;
		private int _Frequency = DEFAULT_FREQUENCY;	// 初期化必要

		#endregion

		//--------------------------------------------------------------------//
		//------------------------- コンストラクタ ---------------------------//
		//--------------------------------------------------------------------//
		#region コンストラクタ

		/// <summary>
		/// Beep クラスのインスタンスを初期化します。
		/// </summary>
		public Beep()
		{
		}

		#endregion

		//--------------------------------------------------------------------//
		//---------------------------- 列挙子 --------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子

		/// <summary>
		/// BHTのビープ機能の動作を表します。
		/// </summary>
		public enum EN_CTRL
		{
			/// <summary>
			/// ビープを停止します。
			/// </summary>
			OFF		= 0,
			/// <summary>
			/// ビープ動作を開始します。
			/// </summary>
			ON		= 1,
		}


		#endregion

		//--------------------------------------------------------------------//
		//---------------------------- const ---------------------------------//
		//--------------------------------------------------------------------//
		#region const

		private const Settings.EN_DEVICE DEVICE_MASK = (Settings.EN_DEVICE.BUZZER | Settings.EN_DEVICE.VIBRATOR);

		// OnTimeデフォルト値
		public const int DEFAULT_ON_TIME		= 5;
		// OffTimeデフォルト値
		public const int DEFAULT_OFF_TIME		= 5;
		// Countデフォルト値
		public const int DEFAULT_COUNT		= 1;
		// Frequencyデフォルト値
		public const int DEFAULT_FREQUENCY	= 2;

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド

		/// <summary>
		/// ビープ動作開始
		/// </summary>
		/// <param name="uiOnTime">鳴っている時間</param>
		/// <param name="uiOffTime">鳴り止んでいる時間</param>
		/// <param name="ushRepCnt">繰り返し回数</param>
		/// <param name="ushFreq">ビープ機能タイプ</param>
		/// <returns>0:正常終了、0以外:エラー</returns>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_StartBeep", SetLastError=true)]
		private static extern EN_ERROR Start(uint uiOnTime , uint uiOffTime ,
													ushort ushRepCnt , ushort ushFreq );
		
		/// <summary>
		/// ビープのビーパーのみをON/OFFします。
		/// </summary>
		/// <param name="uiOnTime">鳴っている時間</param>
		/// <param name="uiOffTime">鳴り止んでいる時間</param>
		/// <param name="ushRepCnt">繰り返し回数</param>
		/// <param name="ushFreq">ビープ機能タイプ</param>
		/// <returns>0:正常終了、0以外:エラー</returns>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_StartBeeperOnly", SetLastError=true)]
		private static extern EN_ERROR StartBuzzer(uint uiOnTime , uint uiOffTime ,
														ushort ushRepCnt , ushort ushFreq );
		
		/// <summary>
		/// ビープのバイブレーターのみをON/OFFします。
		/// </summary>
		/// <param name="uiOnTime">鳴っている時間</param>
		/// <param name="uiOffTime">鳴り止んでいる時間</param>
		/// <param name="ushRepCnt">繰り返し回数</param>
		/// <returns>0:正常終了、0以外:エラー</returns>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_StartVibrationOnly", SetLastError=true)]
		private static extern EN_ERROR StartVibration(uint uiOnTime , uint uiOffTime , ushort ushRepCnt );
				
		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- プロパティーメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プロパティーメソッド

		/// <summary>
		/// BHTのビープを開始します。
		/// </summary>
		public EN_CTRL this[Settings.EN_DEVICE Device]
		{
			// Write-only: assigning the indexer is the only way to start or stop output, and the
			// current state cannot be read back. Device must be non-zero and may contain only the
			// BUZZER and VIBRATOR bits. 3 passes and drives both devices, 4 fails because 4 & ~3
			// is 4, and 0 fails outright. value must be OFF or ON, as checked by Enum.IsDefined.
			set
			{
				// RetVal keeps this initial value when the BUZZER bit is clear, and the vibrator
				// step compares it with SUCCESS before it runs.
				EN_ERROR RetVal = new EN_ERROR();
			
				/*
					チェック
				 */
				// 指定された装置外が指定された場合
				if(((Device & ~DEVICE_MASK) != 0)||((int)Device == 0))
					throw new OBSADEX.Exception.ArgumentException("The specified device " + @"""" + Device.ToString() + @"""" + " is invalid.");
				// 指定されているコントロールの場合
				if(!Enum.IsDefined(typeof(EN_CTRL), value))
					throw new OBSADEX.Exception.ArgumentException("The specified value " + @"""" + value.ToString() + @"""" + " is invalid.");

				/*
					ビーパー駆動
				 */
				if( (Device & Settings.EN_DEVICE.BUZZER) != 0 )
				{
					// ONの場合
					if( value == EN_CTRL.ON )
						RetVal = StartBuzzer( (uint)_OnTime, (uint)_OffTime , (ushort)_Count , (ushort)_Frequency );
					// OFFの場合最小値を設定して止める
					else
						RetVal = StartBuzzer( 0 , 1 , 0 , 2 );
				}

				/*
					バイブレータ駆動
				 */
				if( (RetVal == EN_ERROR.SUCCESS)
				&&	((Device & Settings.EN_DEVICE.VIBRATOR) != 0) )
				{
					// ONの場合
					if( value == EN_CTRL.ON )
						RetVal = StartVibration( (uint)_OnTime, (uint)_OffTime , (ushort)_Count );
					// OFFの場合最小値を設定して止める
					else
						RetVal = StartVibration( 0 , 1 , 0 );
				}

				/*
					エラーの判定
				 */
				if( RetVal != EN_ERROR.SUCCESS )
				{
					// When the buzzer call fails, the vibrator is skipped, so RetVal holds the
					// first failing call's code. INVALID_PARAMETER does not say which value was
					// rejected, so the message lists all four fields.
					if( RetVal == EN_ERROR.INVALID_PARAMETER )
						throw new OBSADEX.Exception.ArgumentException("On Time" + @"""" + _OnTime.ToString() + @"""" + " or Off Time" + @"""" + _OffTime.ToString() + @"""" + " or Frequency" + @"""" + _Frequency.ToString() + @"""" + " or Count" + @"""" + _Count.ToString() + @"""" + " specification is invalid.");

					// Any other failure code becomes a SystemException with no message.
					throw new System.SystemException();
				}
			}
		}

		/// <summary>
		/// ビープを行う時間をミリ秒単位で取得・設定します。注：設定は即座に反映されません。プロパティ Beep[] へ値をセットした段階で反映されます。
		/// </summary>
		public int OnTime
		{
			// Returns the stored field; this is not the device's current on time.
			get
			{
				return _OnTime;
			}
			// No range check here. A negative value is cast to uint when sent, so -1 becomes
			// 4294967295, and the native call is the first place such a value can be rejected.
			set
			{
				_OnTime = value;
			}
		}
		
		/// <summary>
		/// ビープを休止する時間をミリ秒単位で取得・設定します。注：設定は即座に反映されません。プロパティ Beep[] へ値をセットした段階で反映されます。
		/// </summary>
		public int OffTime
		{
			// Returns the stored field only.
			get
			{
				return _OffTime;
			}
			// Stored without a check; it is used only on the next indexer assignment.
			set
			{
				_OffTime = value;
			}
		}
		
		/// <summary>
		/// ビープを繰り返す回数を取得・設定します。注：設定は即座に反映されません。プロパティ Beep[] へ値をセットした段階で反映されます。
		/// </summary>
		public int Count
		{
			// Returns the stored field only.
			get
			{
				return _Count;
			}
			// Stored as an int and narrowed to ushort only when the indexer sends it.
			set
			{
				_Count = value;
			}
		}
		
		/// <summary>
		/// ビープ機能のタイプを取得・設定します。注：設定は即座に反映されません。プロパティ Beep[] へ値をセットした段階で反映されます。
		/// </summary>
		public int Frequency
		{
			// Returns the stored field only.
			get
			{
				return _Frequency;
			}
			// Frequency reaches only the buzzer call; StartVibration takes no frequency argument.
			set
			{
				_Frequency = value;
			}
		}

		#endregion

		//--------------------------------------------------------------------//
		//--------------------------- サブクラス -----------------------------//
		//--------------------------------------------------------------------//
		#region サブクラス

		/// <summary>
		/// ビープ設定を取得、設定するための Settings クラスです。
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
			/// 装置の種類
			/// </summary>
			[System.Flags]
			public enum EN_DEVICE
			{
				/// <summary>
				/// Separate bits, so 3 names both devices. DEVICE_MASK in Beep is built from these
				/// two values.
				/// </summary>
				BUZZER		= 0x00000001,
				VIBRATOR	= 0x00000002
			}
			/// <summary>
			/// ビープのボリューム
			/// </summary>
			public enum EN_VOLUME
			{
				/// <summary>ビープを鳴らさない</summary>
				OFF		= 0x00,
				/// <summary>ビープ_レベル1</summary>
				LEVEL1	= 0x01,
				/// <summary>ビープ_レベル2</summary>
				LEVEL2	= 0x02,
				/// <summary>ビープ_レベル3</summary>
				LEVEL3	= 0x03,
				/// <summary>ビープ_レベル4</summary>
				LEVEL4	= 0x04,
				/// <summary>ビープ_レベル5</summary>
				LEVEL5	= 0x05
			}
			/// <summary>
			/// ビープ機能を表します。
			/// </summary>
			public enum EN_ON_OFF
			{
				/// <summary>
				/// ビープ機能を無効にします。
				/// </summary>
				OFF	= 0,
				/// <summary>
				/// ビープ機能を有効にします。
				/// </summary>
				ON	= 1,
			}

			/// <summary>
			/// Setting identifiers for SysSettings. Each property also sends its member's name,
			/// such as "VOLUME_KEY".
			/// </summary>
			private enum EN_SETTINGS_INT : int
			{
				DEVICE			= 0x00000300,
				VOLUME			= 0x00000301,
				VOLUME_KEY		= 0x00000302,
				VOLUME_TAP		= 0x00000303,
				SWITCH_TRG		= 0x00000304,
				VOLUME_HALFKEY	= 0x00000305,
				SWITCH_LASER	= 0x00000306
			}
			#endregion

			//----------------------------------------------------------------//
			//------------------------ プロパティーメソッド --------------------//
			//----------------------------------------------------------------//
			#region プロパティーメソッド
			/// <summary>
			/// 装置の種類を取得、設定をします。<br></br>
			/// </summary>
			public static EN_DEVICE Device
			{
				// The stored int is cast to the [Flags] EN_DEVICE, so a stored 3 reads back as
				// BUZZER | VIBRATOR.
				get
				{
					return (EN_DEVICE)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.DEVICE,
						EN_SETTINGS_INT.DEVICE.ToString()
						);
				}
				// Combined flags are written as their int value.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.DEVICE,
						(Int32)value,
						EN_SETTINGS_INT.DEVICE.ToString()
						);
				}
			}

			/// <summary>
			/// ビープのボリュームを取得、設定をします。<br></br>
			/// </summary>
			public static EN_VOLUME Volume
			{
				// A stored level outside 0 to 5 still comes back as a cast number, because the
				// cast does not validate.
				get
				{
					return (EN_VOLUME)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME,
						EN_SETTINGS_INT.VOLUME.ToString()
						);
				}
				// The level is written as 0 to 5 when a defined member is used; other casts pass
				// through unchanged.
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME,
						(Int32)value,
						EN_SETTINGS_INT.VOLUME.ToString()
						);
				}
			}

			/// <summary>
			/// Pro3100用です。<br></br>
			/// キー操作のボリュームを取得、設定をします。
			/// </summary>
			public static EN_VOLUME VolumeKey
			{
				// Same read pattern as Volume, but it uses the VOLUME_KEY code.
				get
				{
					return (EN_VOLUME)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_KEY,
						EN_SETTINGS_INT.VOLUME_KEY.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_KEY,
						(Int32)value,
						EN_SETTINGS_INT.VOLUME_KEY.ToString()
						);
				}
			}

			/// <summary>
			/// Pro3100用です。<br></br>
			/// タップ操作のボリュームを取得、設定をします。
			/// </summary>
			public static EN_VOLUME VolumeTap
			{
				// Uses the VOLUME_TAP code and otherwise matches Volume.
				get
				{
					return (EN_VOLUME)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_TAP,
						EN_SETTINGS_INT.VOLUME_TAP.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_TAP,
						(Int32)value,
						EN_SETTINGS_INT.VOLUME_TAP.ToString()
						);
				}
			}

			/// <summary>
			/// Pro3100用です。<br></br>
			/// スキャナトリガ操作のビープ機能の動作状態をEN_ON_OFFで取得設定をします。
			/// </summary>
			public static EN_ON_OFF OnOffTrgKey
			{
				// The SWITCH_TRG value is cast to EN_ON_OFF, so 1 reads as ON and 0 as OFF.
				get
				{
					return (EN_ON_OFF)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SWITCH_TRG,
						EN_SETTINGS_INT.SWITCH_TRG.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SWITCH_TRG,
						(Int32)value,
						EN_SETTINGS_INT.SWITCH_TRG.ToString()
						);
				}
			}

			/// <summary>
			/// Pro3100_Auto用です。<br></br>
			/// 自動スキャン時のボリュームを取得、設定をします。
			/// </summary>
			public static EN_VOLUME VolumeHalfKey
			{
				// Uses the VOLUME_HALFKEY code and otherwise matches Volume.
				get
				{
					return (EN_VOLUME)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_HALFKEY,
						EN_SETTINGS_INT.VOLUME_HALFKEY.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.VOLUME_HALFKEY,
						(Int32)value,
						EN_SETTINGS_INT.VOLUME_HALFKEY.ToString()
						);
				}
			}

			/// <summary>
			/// Pro3100用です。<br></br>
			/// メインキー操作のビープ機能の動作状態をEN_ON_OFFで取得設定をします。
			/// </summary>
			public static EN_ON_OFF OnOffLaserKey
			{
				// The SWITCH_LASER value is cast to EN_ON_OFF in the same way as OnOffTrgKey.
				get
				{
					return (EN_ON_OFF)SysSettings.GetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SWITCH_LASER,
						EN_SETTINGS_INT.SWITCH_LASER.ToString()
						);
				}
				set
				{
					SysSettings.SetSysSettingDW(
						(UInt32)EN_SETTINGS_INT.SWITCH_LASER,
						(Int32)value,
						EN_SETTINGS_INT.SWITCH_LASER.ToString()
						);
				}
			}
			#endregion
		}
		#endregion
	}
}
