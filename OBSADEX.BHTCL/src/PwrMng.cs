/*
 * Wraps the device's native power library so callers can shut down, reboot or suspend the
 * terminal, and can read and write power-related system settings. ShutDown passes a mode straight
 * to the native call and turns any non-success code into an exception. The nested Settings class
 * exposes static properties that each read or write one DWORD setting through SysSettings. Each
 * setting is keyed by a Win32.EN_SYSSETTINGS id plus the name of a private EN_SETTINGS_INT member.
 * The resume-source properties translate between the public flag enum and the device's two
 * different encodings. No state is kept; every member that does work is static.
 */
using System;
using System.Runtime.InteropServices;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// PowerManagement的概要説明
	/// </summary>
	public class PwrMng
	{
		#region PowerSetting拡張メソッド
		/// <summary>
		/// The mode enum is marshalled as its underlying int, so declaration order fixes the values
		/// the library receives: WARM is 0, SUSPEND is 1 and so on up to COLD as 5. Reordering
		/// EN_SHUTDOWN_MODE would change which action is requested.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_ShutdownSystem(EN_SHUTDOWN_MODE uiMode);
		#endregion

		/// <summary>
		/// The constructor and finalizer are empty, and all working members are static, so an
		/// instance carries nothing and is never needed to call ShutDown or Settings.
		/// </summary>
		public PwrMng() {
		
		}

		~PwrMng() {
		
		}


		/// <summary>
		/// ShutDownモードを設定する。
		/// </summary>
		/// <param name="mode">設定モード</param>
		public static void ShutDown(EN_SHUTDOWN_MODE mode)
		{
			// On success the call may not return at all, since the requested mode reboots or
			// suspends the device; the checks below only matter when the library refuses.
			Win32.EN_ERROR er = BHT_ShutdownSystem(mode);
			if(er != Win32.EN_ERROR.SUCCESS)
			{
				// A mode the native call reports as an invalid parameter surfaces as an
				// ArgumentException naming the mode; any other failure as a SystemException.
				if(er == Win32.EN_ERROR.INVALID_PARAMETER)
				{
					throw new OBSADEX.Exception.ArgumentException("Specified mode for ShutDown \"" + mode.ToString() + "\" is invalid.");
				}
				// The native error value is not carried into this exception, so callers cannot
				// tell which failure occurred beyond "not invalid parameter".
				throw new System.SystemException();
			}
		}


		#region "EN_SHUTDOWN_MODE"列挙体
		/// <summary>
		/// シャットダウンの際のモード
		/// </summary>
		public enum EN_SHUTDOWN_MODE
		{
			/// <summary>
			/// ワームブートを行う
			/// </summary>
			WARM,
			/// <summary>
			/// サスペンド状態へ移行
			/// </summary>
			SUSPEND,
			/// <summary>
			/// サスペンド状態へ移行後、システム初期化を実行
			/// </summary>
			COLD_BOOT_REGINIT,
			/// <summary>
			/// サスペンド状態へ移行後、システム初期化を実行（双形態セッティング（レジストリ）を保持）
			/// </summary>
			COLD_BOOT_REGREMAIN,
			/// <summary>
			/// 双形態セッティング（レジストリ）変更後、ＯＳ（システム）再起動
			/// </summary>
			SYSMODIFY,
			/// <summary>
			/// ＯＳ（システム）再起動
			/// </summary>
			COLD
		}
		#endregion


		/// <summary>
		/// 双形態設定項目を操作する。
		/// </summary>
		public class Settings
		{
			#region パブリック列挙型
			/// <summary>
			/// CPUスピード
			/// </summary>
			public enum EN_CPU_CLOCK : int
			{
				/// <summary>
				/// ノーマル
				/// </summary>
				NORMAL=0,
				/// <summary>
				/// 高速モードに設定する。
				/// </summary>
				FAST=4
			}

			/// <summary>
			/// 省電力モード移行を許可するかどうかを表す値。
			/// </summary>
			public enum EN_SUSPEND : int
			{
				/// <summary>
				/// 無効な状態にする
				/// </summary>
				DISABLE,
				/// <summary>
				/// 有効な状態にする
				/// </summary>
				ENABLE
			}
			#endregion


			#region パブリック列挙型
			/// <summary>
			/// リジューム方法を表す列挙型
			/// </summary>
			[Flags()]
			public enum EN_RESUMEMETHOD
			{
				/// <summary>
				/// 電源ボタンにより復帰。
				/// </summary>
				PWRBUTTON = 0x0001,
				/// <summary>
				/// アラームにより復帰。(10.8必須の表記ではないため対応見送り)
				/// </summary>
				RTCALARM = 0x0002,
				/// <summary>
				/// スキャンキーにより復帰。
				/// </summary>
				SCANKEY = 0x0004,
				/// <summary>
				/// ユニット引き上げにより復帰。
				/// </summary>
				CRADLE_INSERT = 0x0008,
				/// <summary>
				/// ユニットを戻すことにより復帰
				/// </summary>
				CRADLE_REMOVE = 0x0010
			}

			/// <summary>
			/// リジューム時の通知方法
			/// </summary>
			[Flags()]
			public enum EN_NOTIFYMETHOD
			{
				/// <summary>
				/// ブザーを鳴らす。
				/// </summary>
				BUZZER = 0x0001,
				/// <summary>
				/// バイブレータを振動させる。
				/// </summary>
				VIBRATOR = 0x0002,
				/// <summary>
				/// LED(青)を点灯、点滅させる。
				/// </summary>
				BLUELED = 0x0004
			}
			#endregion


			#region プライベート定数
			/// <summary>
			/// レジューム方法のマスク
			/// </summary>
			private const EN_RESUMEMETHOD _RESUME_METHOD_MASK = EN_RESUMEMETHOD.PWRBUTTON | EN_RESUMEMETHOD.RTCALARM
				| EN_RESUMEMETHOD.SCANKEY | EN_RESUMEMETHOD.CRADLE_INSERT | EN_RESUMEMETHOD.CRADLE_REMOVE;

			/// <summary>
			/// These are ordinal ids for the last wake-up cause, not bit flags. Note SCAN_KEY is 3,
			/// which overlaps bits 1 and 2, so they must be compared with equality, as
			/// LastResumedMethod does, never masked.
			/// </summary>
			const int BHT_WAKEUP_POWER_BUTTON = 0x0001;
			const int BHT_WAKEUP_RTC_ALARM = 0x0002;
			const int BHT_WAKEUP_SCAN_KEY = 0x0003;
			const int BHT_WAKEUP_CRADLE_INSERT = 0x0004;
			const int BHT_WAKEUP_CRADLE_REMOVE = 0x0005;


			/// <summary>
			/// These are bit flags for the enabled wake-up sources, a separate encoding from the
			/// ids above and from EN_RESUMEMETHOD. For example, scan key is bit 0x0001 here but
			/// 0x0004 in the public enum.
			/// </summary>
			const int WAKEUP_MODE_SCAN_KEY = 0x0001;
			const int WAKEUP_MODE_CRADLE_INSERT = 0x0002;
			const int WAKEUP_MODE_CRADLE_REMOVE = 0x0004;
			#endregion

			#region プライベート列挙型
			/// <summary>
			/// BHLから用いられるint型設定値の列挙型
			/// </summary>
			private enum EN_SETTINGS_INT
		{
			/// <summary>
			/// スタンバイ遷移時間
			/// </summary>
			STANDBY_TIME		= 0x00000100,
			/// <summary>
			/// BATT(100V時)自動電源OFF時間
			/// </summary>
			BATT_POWEROFF		= 0x00000101,
			/// <summary>
			/// EXT電源自動INFF
			/// </summary>
			EXT_POWEROFF		= 0x00000102,
			/// <summary>
			/// CPUスピードモード
			/// </summary>
			CPU_CLOCK			= 0x00000103,
			/// <summary>
			/// 省電力モード移行有効状態取得
			/// </summary>
			SUSPEND_RF			= 0x00000106,
			/// <summary>
			/// 省電力モード・リジューム要因取得
			/// </summary>
			LAST_RESUME_REASON	= 0x0000010A,
			/// <summary>
			/// 省電力モード・リジューム要因設定
			/// </summary>
			RESUME_METHOD		= 0x0000010B,
			/// <summary>
			/// 省電力モード・リジューム通知方法設定
			/// </summary>
			NOTIFY_METHOD_RESUME= 0x0000010C
		}
			#endregion


			#region パブリックプロパティ
			/// <summary>
			/// スタンバイ遷移時間
			/// </summary>
			public static int StandbyTime
			{
				get {
					// The second argument is the enum member's name, for example "STANDBY_TIME",
					// not its numeric value. Unlike the two auto-power-off properties, this setter
					// passes any int through without a sign check.
					return SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_SCREENOFF_TIMER, EN_SETTINGS_INT.STANDBY_TIME.ToString());
				}
				set {
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_SCREENOFF_TIMER, value, EN_SETTINGS_INT.STANDBY_TIME.ToString());
				}
			}

			/// <summary>
			/// BATT(100V時)自動電源OFF時間
			/// </summary>
			public static int AutoPowerOffBattery
			{
				get {
					return SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_AUTOPOWEROFF_TIMER_BATT, EN_SETTINGS_INT.BATT_POWEROFF.ToString());
				}
				set {
					// Only negatives are rejected; zero and any positive value are handed to
					// SysSettings unchanged.
					if(0 > value)
					{
						throw new OBSADEX.Exception.ArgumentException("Negative value has been specified.");
					}
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_AUTOPOWEROFF_TIMER_BATT, value, EN_SETTINGS_INT.BATT_POWEROFF.ToString());
				}
			}

			/// <summary>
			/// EXT電源自動INFF
			/// </summary>
			public static int AutoPowerOffExt
			{
				get {
					return SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_AUTOPOWEROFF_TIMER_EXT, EN_SETTINGS_INT.EXT_POWEROFF.ToString());
				}
				set {
					if(0 > value)
					{
						throw new OBSADEX.Exception.ArgumentException("Negative value has been specified.");
					}
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_AUTOPOWEROFF_TIMER_EXT, value, EN_SETTINGS_INT.EXT_POWEROFF.ToString());
				}
			}

			/// <summary>
			/// CPUスピードモード
			/// </summary>
			public static EN_CPU_CLOCK CPUClock
			{
				get {
					// The stored DWORD is cast without validation, so a value other than 0 or 4
					// comes back as an unnamed EN_CPU_CLOCK value rather than failing.
					return (EN_CPU_CLOCK)SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.CPU_CLOCK, EN_SETTINGS_INT.CPU_CLOCK.ToString());
				}
				set {
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.CPU_CLOCK, (int)value, EN_SETTINGS_INT.CPU_CLOCK.ToString());
				}
			}

			
			/// <summary>
			/// 省電力モード移行を許可するかどうかを表す値。
			/// </summary>
			public static EN_SUSPEND EnabledAutoPowerOffRF
			{
				get {
					// The cast assumes the stored value is 0 or 1; anything else becomes an
					// unnamed EN_SUSPEND value.
					return (EN_SUSPEND)SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_DISABLEAUTOPOWEROFF, EN_SETTINGS_INT.SUSPEND_RF.ToString());
				}
				set {
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_DISABLEAUTOPOWEROFF, (int)value, EN_SETTINGS_INT.SUSPEND_RF.ToString());
				}
			}

			/// <summary>
			/// 現在の省電力モードから復帰した原因を表す値
			/// </summary>
			public static EN_RESUMEMETHOD LastResumedMethod
			{
				get {
					EN_RESUMEMETHOD er;

					int li_val = SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.PWRMNG_LASTINTERRUPTID, EN_SETTINGS_INT.LAST_RESUME_REASON.ToString());
					// Translates the single ordinal cause into one flag. For example, a stored 3
					// maps to SCANKEY (0x0004), and a stored 5 maps to CRADLE_REMOVE (0x0010).
					switch(li_val)
					{
						case BHT_WAKEUP_POWER_BUTTON:
							er = EN_RESUMEMETHOD.PWRBUTTON;
							break;
						case BHT_WAKEUP_RTC_ALARM:
							er = EN_RESUMEMETHOD.RTCALARM;
							break;
						case BHT_WAKEUP_SCAN_KEY:
							er = EN_RESUMEMETHOD.SCANKEY;
							break;
						case BHT_WAKEUP_CRADLE_INSERT:
							er = EN_RESUMEMETHOD.CRADLE_INSERT;
							break;
						case BHT_WAKEUP_CRADLE_REMOVE:
							er = EN_RESUMEMETHOD.CRADLE_REMOVE;
							break;
						default:
							// An unknown or zero cause yields an empty flag set rather than an
							// exception.
							er = (EN_RESUMEMETHOD)0;
							break;
					}
					return er;
				}
			}

			/// <summary>
			/// 省電力モードから復帰する方法を表す値
			/// </summary>
			public static EN_RESUMEMETHOD ResumeMethod
			{
				get {

					// ScanKeyWakeup・CradleWakeup・CradleFileWakeupのビット値より確認。
					EN_RESUMEMETHOD er = (EN_RESUMEMETHOD)0;	// 0で初期化

					// Each enabled bit is tested on its own and mapped to its public flag. For
					// example, a stored 0x0005 yields SCANKEY | CRADLE_REMOVE, which is 0x0014.
					// PWRBUTTON and RTCALARM are never reported by this getter.
					int li_val = SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.ENABLED_WAKEUPSOURCE, EN_SETTINGS_INT.RESUME_METHOD.ToString());
					if(WAKEUP_MODE_SCAN_KEY == (WAKEUP_MODE_SCAN_KEY & li_val))
					{
						er |= EN_RESUMEMETHOD.SCANKEY;
					}
					if(WAKEUP_MODE_CRADLE_INSERT == (WAKEUP_MODE_CRADLE_INSERT & li_val))
					{
						er |= EN_RESUMEMETHOD.CRADLE_INSERT;
					}
					if(WAKEUP_MODE_CRADLE_REMOVE == (WAKEUP_MODE_CRADLE_REMOVE & li_val))
					{
						er |= EN_RESUMEMETHOD.CRADLE_REMOVE;
					}
					return er;
				}
				set {
					int li_val = 0;

					// ビット検査
					if((int)value != (int)(_RESUME_METHOD_MASK & value))
					{
						throw new OBSADEX.Exception.ArgumentException("The specified value \"" + value.ToString() + "\" is invalid.");
					}

					// 設定値を変換
					if(EN_RESUMEMETHOD.SCANKEY == (EN_RESUMEMETHOD.SCANKEY & value) )
					{
						li_val |= WAKEUP_MODE_SCAN_KEY;
					}
					if(EN_RESUMEMETHOD.CRADLE_INSERT == (EN_RESUMEMETHOD.CRADLE_INSERT & value))
					{
						li_val |= WAKEUP_MODE_CRADLE_INSERT;
					}
					if(EN_RESUMEMETHOD.CRADLE_REMOVE == (EN_RESUMEMETHOD.CRADLE_REMOVE & value))
					{
						li_val |= WAKEUP_MODE_CRADLE_REMOVE;
					}
					// The whole source set is written at once, so any wake-up bit not set here is
					// cleared on the device.
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.ENABLED_WAKEUPSOURCE, li_val, EN_SETTINGS_INT.RESUME_METHOD.ToString());
				}
			}

			/// <summary>
			/// 省電力モードから復帰の際の通知方法を表す値
			/// </summary>
			public static EN_NOTIFYMETHOD NotifyMethodResume
			{
				get {
					// Unlike the resume-method properties, the flag bits are stored as-is with no
					// translation or mask check, so any int the caller casts in is written
					// through.
					return (EN_NOTIFYMETHOD)SysSettings.GetSysSettingDW((uint)Win32.EN_SYSSETTINGS.NOTIFY_METHOD_RESUME, EN_SETTINGS_INT.NOTIFY_METHOD_RESUME.ToString());
				}
				set {
					SysSettings.SetSysSettingDW((uint)Win32.EN_SYSSETTINGS.NOTIFY_METHOD_RESUME, (int)value, EN_SETTINGS_INT.NOTIFY_METHOD_RESUME.ToString());
				}
			}
			#endregion


		}	// Settngs
		


	}
}
