/*
 * Wraps a native wireless-LAN library, "bhtlib", through P/Invoke. RF opens and closes the radio,
 * resynchronizes it, and routes driver control requests through IoCtl. Its nested classes handle
 * profiles, WEP keys, live link information, site-survey readings and global driver parameters.
 * Each native call returns an EN_ERROR status, which is turned into a specific exception, or into
 * SystemException when the status is not mapped. Profile holds a 72-byte record of SSID and
 * infrastructure mode and sends it with SET_PROFILE before each per-profile setting, because
 * Settings.GetParameter and SetParameter take only a parameter code and no profile. Those two
 * Settings methods are the shared path used by RF, Profile and WepKeyCollection, so the numbering
 * of their enums decides what the driver is asked for.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

using EN_ERROR = OBSADEX.Win32.EN_ERROR;
using OBSADEX.Exception;
 
namespace OBSADEX.BHTCL
{
	/// <summary>
	/// BHT-1100CLシリーズの無線LAN制御用ラッパークラス
	/// </summary>
	public class RF {
		/// <summary>
		/// Passed unchanged to BHT_RF_Synchronize as its timeout. The wrapper gives 0 and -1 no
		/// special handling of its own, so their meaning comes entirely from the driver.
		/// </summary>
		public const int SYNC_CHECK = 0;
		public const int SYNC_INFINITE = -1;

		/// <summary>
		/// True while at least one NORMAL-mode open is outstanding. It is cleared only when
		/// m_OpenCnt drops back to 0, so nested open/close pairs keep it set until the last close.
		/// </summary>
		private bool m_Open;
		/// <summary>
		/// Open state for CONTINUOUSLY mode. It is a plain flag with no counting, so one successful
		/// close clears it however many opens came before.
		/// </summary>
		private bool m_OpenContinuously;
		/// <summary>
		/// Number of successful NORMAL-mode opens not yet matched by a close. The close path resets
		/// it to 0 whenever it reaches 0 or below, so it never stays negative.
		/// </summary>
		private int m_OpenCnt;
		/// <summary>
		/// Selects the driver mode used by the next Open assignment and which flag the Open getter
		/// reports. The field is never initialized, so it defaults to NORMAL, whose value is 0.
		/// </summary>
		private EN_OPEN_MODE m_OpenMode;

		//---------------
		// static method
		//---------------
		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_Open();

		/// <summary>
		/// Each native entry point returns an EN_ERROR status. The managed wrappers compare it with
		/// SUCCESS and translate every other status into an exception, never a return code.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_Close();

		/// <summary>
		/// OpenEx and CloseEx carry the open mode. This is how the Open setter tells NORMAL from
		/// CONTINUOUSLY at the driver level.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_OpenEx(EN_OPEN_MODE mode);

		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_CloseEx(EN_OPEN_MODE mode);

		/// <summary>
		/// The driver's synchronization result comes back through plSync, and RF.Synchronize
		/// returns it without interpreting it.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_Synchronize(int dwTimeOut, out int plSync);

		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_SetWepKey(uint dwWepIndex, string ptcWepKey);

		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_GetTransmitWepKey(out uint pdwTransmitKey);

		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_SetTransmitWepKey(uint dwTransmitKey);
	
		/// <summary>
		/// Generic driver control call: a control code plus optional input and output buffers, each
		/// with its byte size. IoCtl is the only caller in this class, and it passes size 0 for any
		/// null buffer.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern EN_ERROR BHT_RF_IoControl(uint dwCtrlCode, byte[] lpInBuf, uint nInBufSize, byte[] lpOutBuf, uint nOutBufSize, out uint BytesReturned);

		//--------------
		// constructor
		// destructor
		//--------------
		public RF() {}

		/// <summary>
		/// Undoes outstanding NORMAL-mode opens at finalization by closing once per count. The
		/// count is copied first because each Open = false decrements m_OpenCnt. Starting from 3, a
		/// loop tested against m_OpenCnt would run at i=0 (3), then i=1 (2), then stop at i=2
		/// against 1, closing only twice.
		/// </summary>
		~RF() {
			int openCount = m_OpenCnt;
			for (int i = 0; i < openCount; i++) {
				// OpenMode is forced to NORMAL on every pass, so each close takes the counted path
				// even if the object was last switched to CONTINUOUSLY.
				OpenMode = EN_OPEN_MODE.NORMAL;
				Open = false;
			}
		}

		//--------------
		// public field
		//--------------
		/// <summary>
		/// デバイスの開閉状態を取得または設定します
		/// </summary>
		/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりません。</exception>
		/// <exception cref="OBSADEX.Exception.ArgumentException">OpenMode にセットされた値が不正です。</exception>
		/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
		public bool Open {
			get {
				// The getter reports the flag that belongs to the current OpenMode. Switching
				// OpenMode changes what it returns without touching the device: after a NORMAL
				// open, setting OpenMode to CONTINUOUSLY makes this read false unless a continuous
				// open also succeeded.
				if (EN_OPEN_MODE.NORMAL == OpenMode) {
					return m_Open;
				} else {
					return m_OpenContinuously;
				}
			}
			set {
				EN_ERROR en_error;
				if (value == true) {
					// Each open reaches the driver, even when the device is already open. In
					// NORMAL mode every success is counted, so the same number of closes is needed
					// before the flag drops.
					en_error = BHT_RF_OpenEx(m_OpenMode);

					if (EN_ERROR.SUCCESS == en_error) {
						if (EN_OPEN_MODE.NORMAL == m_OpenMode) {
							m_Open = value;
							// For example, two opens leave m_OpenCnt at 2. The first close brings
							// it to 1 and m_Open stays true; the second brings it to 0 and clears
							// m_Open.
							m_OpenCnt++;
						} else {
							m_OpenContinuously = value;
						}
					} else if (en_error == EN_ERROR.DEV_NOT_EXIST) {
						// A failed open leaves every state field unchanged. Each known driver
						// status maps to its own exception type, and any other status becomes a
						// bare SystemException with no message.
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_error == EN_ERROR.INVALID_PARAMETER) {
						throw new OBSADEX.Exception.ArgumentException("The specified value for OpenMode \"" + m_OpenMode.ToString() + " is invalid.");
					} else if (en_error == EN_ERROR.SHARING_VIORATION) {
						// SHARING_VIORATION is mapped only on the open path. Per its message, it
						// means the radio cannot be enabled while Bluetooth is active.
						throw new OBSADEX.Exception.SecurityException("Wireless and Bluetooth cannot be enabled at the same time.");
					} else if (en_error == EN_ERROR.ACCESS_DENIED) {
						throw new OBSADEX.Exception.UnauthorizedAccessException("Accessing wireless device is unauthorized.");
					} else if (en_error == EN_ERROR.INVALID_DATA) {
						throw new OBSADEX.Exception.InvalidConfigException("WLAN configuration data is invalid.");
					} else {
						throw new SystemException();
					}
				} else {
					// The close is sent to the driver for the current m_OpenMode before any
					// bookkeeping. Only a SUCCESS reply updates the count or the flag, so a failed
					// close keeps the object's state as it was.
					en_error = BHT_RF_CloseEx(m_OpenMode);

					if (EN_ERROR.SUCCESS == en_error) {
						if (EN_OPEN_MODE.NORMAL == m_OpenMode) {
							m_OpenCnt--;
							// Closing with the count already at 0 takes it to -1. This check then
							// resets it to 0 and clears m_Open, so extra closes cannot build up a
							// negative balance that later opens would have to repay.
							if (m_OpenCnt <= 0) {
								m_Open = value;
								m_OpenCnt = 0;
							}
						} else {
							// CONTINUOUSLY mode has no count, so a single successful close clears
							// the flag.
							m_OpenContinuously = value;
						}
					} else if (en_error == EN_ERROR.DEV_NOT_EXIST) {
						// The close path maps fewer statuses than the open path. Failures such as
						// ACCESS_DENIED or INVALID_DATA end in SystemException here instead of the
						// specific types the open path uses.
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_error == EN_ERROR.INVALID_PARAMETER) {
						throw new OBSADEX.Exception.ArgumentException("The specified value for OpenMode \"" + m_OpenMode.ToString() + " is invalid.");
					} else {
						throw new SystemException();
					}
				}
			}
		}

		/// <summary>
		/// デバイスの開閉メソッドの動作モードを指定します
		/// </summary>
		public EN_OPEN_MODE OpenMode {
			get { return m_OpenMode; }
			// Changing the mode makes no driver call. It only chooses which native mode and which
			// state field the next Open access uses.
			set { m_OpenMode = value; }
		}

		/// <summary>
		/// 無線LANを制御するコントローラを指定します
		/// </summary>
		public static EN_CONTROLLER Controller {
			// Controller is stored as the integer CONTROLLER parameter. EN_CONTROLLER numbers
			// NOT_SET -1, ZEROCONFIG 0, NICCONTROL 1 and RFCONTROL 2. The getter casts whatever
			// integer the driver returns back to this enum without range checking.
			get { return (EN_CONTROLLER)RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.CONTROLLER); }
			set {
				// NOT_SET (-1) passes through SetParameter's uint reinterpretation as 0xFFFFFFFF,
				// the all-ones bit pattern, rather than being rejected on the managed side.
				int Ctlr = (int)value;
				RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.CONTROLLER, Ctlr);
			}
		}

		/// <summary>
		/// 無線LAN設定を編集するコントローラを指定します。
		/// </summary>
		/// <exception cref="OBSADEX.Exception.ArgumentException">specified controller is invalid.</exception>
		public static EN_EDIT_MODE EditMode {
			set {
				// EN_EDIT_MODE numbers the controllers differently from EN_CONTROLLER: NICCONTROL
				// 1, ZEROCONFIG 2, RFCONTROL 3. Values must therefore never be cast between the
				// two enums.
				int Ctlr = (int)value;
				// The mode is sent as a 4-byte input buffer in machine byte order; RFCONTROL
				// becomes {3,0,0,0} on a little-endian device. No output buffer is given, so IoCtl
				// passes size 0 for it.
				byte[] Ctlr_array = BitConverter.GetBytes(Ctlr);
				IoCtl(EN_IOCONTROL_CODE.SET_EDIT_MODE, Ctlr_array, null);
			}
		}

		/// <summary>
		/// WEPキーインデックスのコレクションを取得します
		/// </summary>
		public static WepKeyCollection WepKey {
			// A new collection is returned on every access. It holds no state and writes straight
			// to the global WEPKEY parameters, so separate instances behave the same.
			get { return new WepKeyCollection(); }
		}

		//--------------
		// public method
		//--------------
		/// <summary>
		/// 無線LAN機能の再起動を行います
		/// </summary>
		/// <param name="TimeOut">再起動完了までの制限時間を計るタイムアウト値（ms単位）<br />
		/// タイムアウト値を<see cref="OBSADEX.BHTCL.RF.SYNC_INFINITE">SYNC_INFINITE</see>に指定すると同期を確認するまで待機し続け、<br />
		/// タイムアウト値を<see cref="OBSADEX.BHTCL.RF.SYNC_CHECK">SYNC_CHECK</see>に指定すると同期確認を行わずに即座にメソッドを終了させます
		/// </param>
		/// <returns>ドライバから返された同期結果</returns>
		public static int Synchronize(int TimeOut) {
			EN_ERROR en_err = EN_ERROR.SUCCESS;
			int iSync = 0;

			// TimeOut goes to the driver unchanged, so SYNC_CHECK, SYNC_INFINITE and ordinary
			// millisecond values all take the same path. A rejected value comes back as
			// INVALID_PARAMETER and is reported with the value quoted.
			en_err = BHT_RF_Synchronize(TimeOut, out iSync);

			// iSync is returned only on SUCCESS. NOT_READY maps to DeviceLoadException and
			// DEV_NOT_EXIST to DeviceNotFoundException; anything else unmapped becomes
			// SystemException.
			if (EN_ERROR.SUCCESS != en_err) {
				if (en_err == EN_ERROR.DEV_NOT_EXIST) {
					throw new DeviceNotFoundException("Nic device is not found.");
				} else if (en_err == EN_ERROR.NOT_READY) {
					throw new DeviceLoadException("Nic device is not ready.");
				} else if (en_err == EN_ERROR.INVALID_PARAMETER) {
					throw new OBSADEX.Exception.ArgumentException("Specified timeout value \"" + TimeOut.ToString() + "\" is invalid.");
				} else {
					throw new System.SystemException();
				}
			}

			// The driver's synchronization value is passed back as-is; this method attaches no
			// meaning to it.
			return iSync;
		}

		//------------------
		// internal method
		//------------------
		internal static void IoCtl(EN_IOCONTROL_CODE code, byte[] lpInBuf, byte[] lpOutBuf) {
			// Common path for every driver control request in RF. It takes buffer sizes from the
			// arrays, makes the call, and maps a failing status to an exception whose type and
			// message can depend on the control code.
			EN_ERROR en_err;
			uint BytesRet;

			uint lpInBufSize	= 0;
			uint lpOutBufSize = 0;

			// A null buffer is passed with size 0. Requests that send or expect nothing just pass
			// null, as EditMode, Update and Commit do.
			if (lpInBuf != null) {
				lpInBufSize = (uint)lpInBuf.Length;
			}
			if (lpOutBuf != null) {
				lpOutBufSize = (uint)lpOutBuf.Length;
			}

			// The returned byte count is not used. Callers that expect output, such as Count and
			// Registered, read their buffers at fixed offsets as if the driver filled them
			// completely.
			en_err = BHT_RF_IoControl((uint)code, lpInBuf, lpInBufSize, lpOutBuf, lpOutBufSize, out BytesRet);

			if (EN_ERROR.SUCCESS != en_err) {
				if (EN_ERROR.NOT_SUPPORTED == en_err) {
					throw new OBSADEX.Exception.NotSupportedException("Specified function " + code.ToString() + " is not supported.");
				} else if (EN_ERROR.INVALID_PARAMETER == en_err) {
					throw new OBSADEX.Exception.ArgumentException("Specified parameter is invalid.");
				} else if (EN_ERROR.NOT_FOUND == en_err) {
					// NOT_FOUND is worded by control code. CERT_REMOVE and PAC_REMOVE get their
					// own messages, and every other code, REMOVE_PROFILE included, is reported as
					// a missing profile, all as ArgumentException.
					if (EN_IOCONTROL_CODE.CERT_REMOVE == code) {
						throw new OBSADEX.Exception.ArgumentException("Certification is not found.");
					} else if (EN_IOCONTROL_CODE.PAC_REMOVE == code) {
						throw new OBSADEX.Exception.ArgumentException("PAC is not found.");
					} else {
						throw new OBSADEX.Exception.ArgumentException("Profile is not found.");
					}
				} else if (EN_ERROR.NOT_ENOUGHT_MEMORY == en_err && EN_IOCONTROL_CODE.SET_PROFILE == code) {
					// Memory exhaustion is translated only for SET_PROFILE, where it means the
					// driver's profile table is full. NOT_ENOUGHT_MEMORY from any other code falls
					// through to the final SystemException.
					throw new System.IO.IOException("The number of profiles has exceeded the maximum. Please remove unnecessary profiles.");
				} else if (EN_ERROR.FILE_NOT_FOUND == en_err) {
					throw new System.IO.FileNotFoundException("Specified file is not found.");
				} else if (EN_ERROR.ACCESS_DENIED == en_err && EN_IOCONTROL_CODE.COMMIT_PROFILE == code) {
					// ACCESS_DENIED is likewise special only for COMMIT_PROFILE. From any other
					// code it ends in SystemException.
					throw new System.IO.IOException("Commit invalid profile.");
				} else if (EN_ERROR.NO_DATA == en_err) {
					// NO_DATA reports empty content. PAC_ADD gets the PAC message, and every other
					// code, CERT_ADD included, gets the certificate message.
					if (EN_IOCONTROL_CODE.PAC_ADD == code) {
						throw new System.IO.IOException("Contents of PAC is empty");
					} else {
						throw new System.IO.IOException("Contents of certification is empty");
					}
				} else {
					throw new System.SystemException();
				}
			}
		}

		//------------
		// nested Class
		//------------
		/// <summary>
		/// セキュリティのプロファイル情報を扱うクラスです。
		/// </summary>
		public class Profile {
			/// <summary>
			/// Maximum SSID length in characters. At 2 bytes per UTF-16 character a full SSID fills
			/// 64 bytes, which fits ahead of the mode field at byte 68 of the 72-byte record.
			/// </summary>
			private const int MAX_LENGTH_SSID = 32;

			/// <summary>
			/// The SSID and mode fields serve only the SSID and InfraMode getters. What the driver
			/// sees is m_InnerProfArray.
			/// </summary>
			private readonly string m_SSID;
			private readonly EN_INFRA_MODE m_InfraMode;
			private readonly innerProfile m_InnferProf;
			/// <summary>
			/// The 72-byte record is built once in the constructor and resent with SET_PROFILE
			/// before each per-profile setting access. Because it is readonly, a Profile always
			/// refers to the same SSID and mode.
			/// </summary>
			private readonly byte[] m_InnerProfArray;

			//-------------
			// constructor
			//-------------
			/// <summary>
			/// 指定したSSIDと通信形態でプロファイルを作成します。<br />
			/// 作成したプロファイルは直ちにドライバへ保存されます。<br />
			/// 保存したプロファイルはデフォルトとしてドライバへ送信されます。
			/// </summary>
			/// <param name="ssid">SSID</param>
			/// <param name="infraMode">通信形態</param>
			/// <exception cref="OBSADEX.Exception.ArgumentException">ssidが不正です。</exception>
			/// <exception cref="System.ArgumentException">ssidがプロファイルの上限値を超えました。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public Profile(string ssid, EN_INFRA_MODE infraMode) {
				// Null SSIDs and SSIDs longer than 32 characters are rejected before anything
				// reaches the driver. Length counts characters, so a 32-character SSID is accepted
				// and a 33-character one throws.
				if (null == ssid) {
					throw new OBSADEX.Exception.ArgumentException("The specified parameter to SSID references null.");
				}
				if (ssid.Length > MAX_LENGTH_SSID) {
					throw new OBSADEX.Exception.ArgumentException("SSID \"" + ssid + "\" is too long.");
				}

				// The record is built and sent before the fields are assigned. If SET_PROFILE
				// fails, for example because the profile table is full, the constructor throws and
				// no Profile object is produced.
				m_InnferProf 		= new innerProfile(ssid, infraMode);
				m_InnerProfArray	= m_InnferProf.ToByteArray();

				IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);

				// string.Copy produces a separate string instance with the same characters.
				// Strings are immutable, so this matters only for reference comparisons.
				m_SSID			= string.Copy(ssid);
				m_InfraMode	= infraMode;
			}

			//-------------
			// public field
			//-------------
			/// <summary>
			/// プロファイルのSSIDを取得します。
			/// </summary>
			public string SSID {
				get { return m_SSID; }
			}

			/// <summary>
			/// プロファイルの通信形態を取得します。
			/// </summary>
			public EN_INFRA_MODE InfraMode {
				get { return m_InfraMode; }
			}

			/// <summary>
			/// プロファイルの適用順位を指定します。<br />
			/// 大きいほど適用順位が高いです。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">優先度を0未満のマイナスかそれ以上の値に設定しました。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public int Priority {
				get {
					// Every per-profile property below follows this order: SET_PROFILE with this
					// profile's record first, then the Settings call. The Settings parameters
					// carry no profile of their own, so the only link between the value and this
					// profile is the request sent just before it.
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					return (RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.PRIORITY));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// The setter also resends SET_PROFILE first, so a value written after using
					// another Profile object still follows this profile's record. A priority the
					// driver rejects with INVALID_PARAMETER surfaces as ArgumentException from
					// SetParameter.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.PRIORITY, value);
				}
			}

			/// <summary>
			/// プロファイルの認証方式を扱います。
			/// 認証方式を指定すると選択できる暗号化方式と8021Xの認証方式が制限されます。<br />
			///
			/// 認証方式がOpen (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.OPEN">Profile.EN_AUTHENTICATION.OPEN</see>)の場合<br />
			/// 暗号化方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.DISABLE">Profile.EN_ENCRYPTION.DISABLE</see>)または、 WEP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.WEP">Profile.EN_ENCRYPTION.WEP</see>)のみ。 <br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)のみ。<br />
			///
			/// 認証方式がShared (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.SHARED">Profile.EN_AUTHENTICATION.SHARED</see>)の場合 <br />
			/// 暗号化方式は、 WEP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.WEP">Profile.EN_ENCRYPTION.WEP</see>)のみ。 <br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)のみ。<br />
			///
			/// 認証方式がWPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)の場合 <br />
			/// 暗号化方式は、TKIP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.TKIP">Profile.EN_ENCRYPTION.TKIP</see>)または、 AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)を除くすべて。<br />
			///
			/// 認証方式がWPA_PSK (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPAPSK">Profile.EN_AUTHENTICATION.WPAPSK</see>)の場合 <br />
			/// 暗号化方式は、TKIP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.TKIP">Profile.EN_ENCRYPTION.TKIP</see>)または、 AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>) のみ。<br />
			/// 8021Xの認証方式は、LEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.LEAP">Profile.EN_EAP8021X.LEAP</see>)を除くすべて。<br />
			///
			/// 認証方式がWPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)の場合 <br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>) のみ <br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)を除くすべて。<br />
			///
			/// 認証方式がWPA2_PSK (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2PSK">Profile.EN_AUTHENTICATION.WPA2PSK</see>)の場合 <br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>) のみ。<br />
			/// 8021Xの認証方式は、LEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.LEAP">Profile.EN_EAP8021X.LEAP</see>)を除くすべて。<br />
			///
			/// これらの認証方式が入っていない場合はすべて非対応 <br />
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">指定した認証方式が不正です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public EN_AUTHENTICATION Authentication {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// The driver's integer is cast to Profile.EN_AUTHENTICATION, whose members are
					// OPEN 0, SHARED 4, then WPA 5 through CCKM 9. Values 1 to 3 have no name in
					// this enum.
					return (EN_AUTHENTICATION)(RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.AUTHENTICATION));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Written in that same numbering. Any combination with Encryption or EAP8021x
					// that the driver refuses with INVALID_PARAMETER comes back as
					// ArgumentException.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.AUTHENTICATION, (int)value);
				}
			}

			/// <summary>
			/// プロファイルの暗号化方式を扱います。
			/// 暗号化方式を指定すると選択できる認証方式と8021Xの認証方式が制限されます。<br />
			///
			/// 暗号化方式が Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.DISABLE">Profile.EN_ENCRYPTION.DISABLE</see>)の場合 <br />
			/// 認証方式は、Open (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.OPEN">Profile.EN_AUTHENTICATION.OPEN</see>)または、 Shared (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.SHARED">Profile.EN_AUTHENTICATION.SHARED</see>)のみ。 <br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)のみ。<br />
			///
			/// 暗号化方式が WEP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.WEP">Profile.EN_ENCRYPTION.WEP</see>)の場合<br />
			/// 認証方式は、Open (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.OPEN">Profile.EN_AUTHENTICATION.OPEN</see>)または、 Shared (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.SHARED">Profile.EN_AUTHENTICATION.SHARED</see>)のみ。 <br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)のみ。<br />
			///
			/// 暗号化方式が TKIP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.TKIP">Profile.EN_ENCRYPTION.TKIP</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)またはWPA_PSK(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPAPSK">Profile.EN_AUTHENTICATION.WPAPSK</see>)のみ。<br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>) と LEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.LEAP">Profile.EN_EAP8021X.LEAP</see>)を除くすべて。<br />
			///
			/// 暗号化方式が AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA_PSK(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPAPSK">Profile.EN_AUTHENTICATION.WPAPSK</see>)、 WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)、WPA2_PSK (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2PSK">Profile.EN_AUTHENTICATION.WPA2PSK</see>)のいずれか。<br />
			/// 8021Xの認証方式は、Disable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)認証方式がWPA2_PSKの場合、LEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.LEAP">Profile.EN_EAP8021X.LEAP</see>)を除く。<br />
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">指定した暗号化方式が不正です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public EN_ENCRYPTION Encryption {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// EN_ENCRYPTION numbers DISABLE 0, WEP 1, TKIP 2, AES 3. The driver's integer
					// is cast without range checking.
					return (EN_ENCRYPTION)(RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.ENCRYPTION));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Settings.Authentication writes this same ENCRYPTION parameter (WEP or
					// DISABLE). A later change of the global Authentication setting can therefore
					// replace a value set here.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.ENCRYPTION, (int)value);
				}
			}

			/// <summary>
			/// プロファイルの8021Xの認証方式を扱います。
			/// 8021Xの認証方式を指定すると選択できる認証方式と暗号化方式が制限されます。<br />
			///
			/// EAP8021Xの認証方式がDisable (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.DISABLE">Profile.EN_EAP8021X.DISABLE</see>)の場合 <br />
			/// 認証方式は、Open (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.OPEN">Profile.EN_AUTHENTICATION.OPEN</see>)、 Shared (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.SHARED">Profile.EN_AUTHENTICATION.SHARED</see>)、 WPAPSK (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPAPSK">Profile.EN_AUTHENTICATION.WPAPSK</see>)、WPA2PSK (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2PSK">Profile.EN_AUTHENTICATION.WPA2PSK</see>) のいずれか。<br />
			/// 暗号化方式は、すべて。<br />
			///
			/// EAP8021Xの認証方式がMd5Challenge (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.MD5CHALLENGE">Profile.EN_EAP8021X.MD5CHALLENGE</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)のいずれか。<br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			///
			/// EAP8021Xの認証方式が PEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.PEAP">Profile.EN_EAP8021X.PEAP</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)または出力電力強度の弱いWPA2_CCKM(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.CCKM">Profile.EN_AUTHENTICATION.CCKM</see>)のいずれか。<br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			/// 認証方式がWPA2_CCKM の場合は、PEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.PEAP">Profile.EN_EAP8021X.PEAP</see>)のみ。<br />
			///
			/// EAP8021Xの認証方式がTLS (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.TLS">Profile.EN_EAP8021X.TLS</see>)の場合 <br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)または出力電力強度の弱いWPA2_CCKM(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.CCKM">Profile.EN_AUTHENTICATION.CCKM</see>) のいずれか。<br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			/// 認証方式がWPA2_CCKM の場合は、TLS (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.TLS">Profile.EN_EAP8021X.TLS</see>)のみ。<br />
			///
			/// EAP8021Xの認証方式がLEAP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.LEAP">Profile.EN_EAP8021X.LEAP</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)または出力電力強度の弱いWPA2_CCKM(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.CCKM">Profile.EN_AUTHENTICATION.CCKM</see>) のいずれか。<br />
			/// 暗号化方式は、TKIP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.TKIP">Profile.EN_ENCRYPTION.TKIP</see>)、WEP (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.WEP">Profile.EN_ENCRYPTION.WEP</see>)、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のいずれか。<br />
			/// WPA2_CCKM の場合はAES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			///
			/// 8021XがFAST(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.FAST">Profile.EN_EAP8021X.FAST</see>)の場合<br />
			/// 認証方式は、WPA(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)または出力電力強度の弱いWPA2_CCKM(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.CCKM">Profile.EN_AUTHENTICATION.CCKM</see>) のいずれか。<br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			/// 認証方式がWPA2_CCKM の場合は、FAST (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.FAST">Profile.EN_EAP8021X.FAST</see>)のみ。<br />
			///
			/// 8021XがTTLS(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.TTLS">Profile.EN_EAP8021X.TTLS</see>)の場合<br />
			/// 認証方式は、WPA (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA">Profile.EN_AUTHENTICATION.WPA</see>)、WPA2 (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.WPA2">Profile.EN_AUTHENTICATION.WPA2</see>)または出力電力強度の弱いWPA2_CCKM(=<see cref="OBSADEX.BHTCL.RF.Profile.EN_AUTHENTICATION.CCKM">Profile.EN_AUTHENTICATION.CCKM</see>) のいずれか。<br />
			/// 暗号化方式は、AES (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_ENCRYPTION.AES">Profile.EN_ENCRYPTION.AES</see>)のみ。<br />
			/// 認証方式がWPA2_CCKM の場合は、TTLS (=<see cref="OBSADEX.BHTCL.RF.Profile.EN_EAP8021X.TTLS">Profile.EN_EAP8021X.TTLS</see>)のみ。<br />
			///	</summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">指定した認証方式が不正です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public EN_EAP8021X EAP8021x {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// EN_EAP8021X runs in declaration order from DISABLE 0 through MD5CHALLENGE 1
					// and so on to TTLS 6.
					return (EN_EAP8021X)(RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.EAP8021X));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Because the EAP method numbers are implicit, inserting a member into
					// EN_EAP8021X would renumber every later method and change what this setter
					// sends.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.EAP8021X, (int)value);
				}
			}

			/// <summary>
			/// プロファイルのWEPキーインデックスを指定します。
			/// この値はset専用です。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">値がnullか、keyの数値が不正な文字番号です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string WepKey {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// WepKey writes key slot 1 (WEPKEY1); WepKey2 to WepKey4 cover slots 2 to 4
					// the same way. A null key is rejected by SetParameter before its native call,
					// but only after SET_PROFILE has already been sent.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.WEPKEY1, value);
				}
			}

			/// <summary>
			/// プロファイルのWEPキーインデックスを指定します。
			/// この値はset専用です。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">値がnullか、keyの数値が不正な文字番号です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string WepKey2 {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.WEPKEY2, value);
				}
			}
		
			/// <summary>
			/// プロファイルのWEPキーインデックスを指定します。
			/// この値はset専用です。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">値がnullか、keyの数値が不正な文字番号です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string WepKey3 {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.WEPKEY3, value);
				}
			}

			/// <summary>
			/// プロファイルのWEPキーインデックスを指定します。
			/// この値はset専用です。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">値がnullか、keyの数値が不正な文字番号です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string WepKey4 {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.WEPKEY4, value);
				}
			}

			/// <summary>
			/// プロファイルのキーインデックスを指定します。
			/// この値はset専用です。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">値がnullか、keyの数値が不正な文字番号です。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public int KeyIndex {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// KeyIndex writes INDEX_KEY, the same parameter that
					// WepKeyCollection.TransmitKey reads and writes. The difference is that here
					// this profile's record is sent to the driver first.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.INDEX_KEY, value);
				}
			}

			/// <summary>
			/// プロファイルのサーバの認証の有効/無効を指定します。
			/// </summary>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public bool ValidateServer {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Any value other than DISABLE (0) reads as true, so every nonzero driver
					// value is treated as enabled.
					EN_VALIDATESERVER en_val =(EN_VALIDATESERVER)(RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.VALIDATESERVER));
					bool retval;
					if (en_val == EN_VALIDATESERVER.DISABLE) {
						retval = false;
					} else {
						retval = true;
					}
					return retval;
				}
				set {
					EN_VALIDATESERVER en_val;
					// true is sent as ENABLE (1) and false as DISABLE (0).
					if (value == true) {
						en_val = EN_VALIDATESERVER.ENABLE;
					} else {
						en_val = EN_VALIDATESERVER.DISABLE;
					}
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.VALIDATESERVER, (int)en_val);
				}
			}

			/// <summary>
			/// プロファイル毎のユーザIDを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">ユーザIDがnullです。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string UserID {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Strings come back through Settings.GetParameter(EN_SETTINGS_STR), which
					// gives the driver a 512-character buffer.
					return (RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_STR.USERID));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.USERID, value);
				}
			}

			/// <summary>
			/// プロファイル毎の匿名IDを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">匿名IDがnullです。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string AnonymousID {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					return (RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_STR.PHASE1USERID));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.PHASE1USERID, value);
				}
			}

			/// <summary>
			/// プロファイル毎のPAC形成方法を指定します。
			/// </summary>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public EN_PAC_PROVISION_METHOD PacProvisionMethod {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// PAC_PROVISIONING holds AUTO 0 or MANUAL 1. Any other integer from the driver
					// is cast through unchanged.
					return (EN_PAC_PROVISION_METHOD)(RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.PAC_PROVISIONING));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.PAC_PROVISIONING, (int)value);
				}
			}

			/// <summary>
			/// プロファイル毎のパスワードを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">パスワードがnullです。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string Password {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Set-only, so nothing in this class reads the password back. Null is rejected
					// inside SetParameter after SET_PROFILE has already gone out.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.PASSWORD, value);
				}
			}

			/// <summary>
 			/// プロファイル毎のPhase1UserIDを指定します。
			/// </summary>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string Phase1UserID {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					return (RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_STR.PHASE1USERID));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.PHASE1USERID, value);
				}
			}

			/// <summary>
			/// プロファイル毎のクライアント証明書のIDを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">クライアント証明書がnullです。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string ClientCertID {
				get {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					return (RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_STR.CLIENTCERT));
				}
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.CLIENTCERT, value);
				}
			}

			/// <summary>
			/// プロファイル毎の事前共有鍵を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">事前共有鍵がnullです。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public string PreSharedKey {
				set {
					IoCtl(EN_IOCONTROL_CODE.SET_PROFILE, m_InnerProfArray, null);
					// Set-only like Password. The key is passed to the driver together with its
					// length in characters.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_STR.PRESHAREDKEY, value);
				}
			}

			/// <summary>
			/// ドライバに登録されているプロファイルの数を取得します。
			/// </summary>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int Count {
				get {
					// Output-only request: a 4-byte buffer receives the count, which is read back
					// as a 32-bit integer from offset 0 in machine byte order.
					byte[] ProfileCount = new byte[4];

					IoCtl(EN_IOCONTROL_CODE.GET_PROFILE_COUNT, null, ProfileCount);

					return BitConverter.ToInt32(ProfileCount, 0);
				}
			}

			/// <summary>
			/// プロファイルのコレクションを取得できます。
			/// </summary>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static Profile[] Registered {
				get {
					int i;
					// The array is sized from a single Count read. A count of 0 gives an empty
					// array with no further driver calls.
					int profiles = Count;
					Profile[] prof = new Profile[profiles];
					innerProfile inprof;
					byte[] profArray = new byte[innerProfile.StructSize];
					for ( i = 0; i < profiles; i++) {
						// Driver profile indices are 1-based, so i+1 is sent as a 4-byte index.
						// The same 72-byte buffer is reused on every pass; this works because
						// ConvertTo copies the SSID and mode out before the next request
						// overwrites it.
						IoCtl(EN_IOCONTROL_CODE.GET_PROFILE_KEY, BitConverter.GetBytes(i + 1), profArray);
						inprof = innerProfile.ConvertTo(profArray);
						// Each entry is rebuilt through the public constructor, which sends
						// SET_PROFILE again. Reading Registered therefore issues two control
						// requests per profile, and SET_PROFILE failures can surface from it.
						prof[i] = new Profile(inprof.SSID, inprof.infra);
					}
					return prof;
				}
			}

			/// <summary>
			/// プロファイルの情報を更新します。
			/// </summary>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static void Update() {
				// Both buffers are null, so the request carries only the control code.
				IoCtl(EN_IOCONTROL_CODE.UPDATE_PROFILE, null, null);
			}

			/// <summary>
			/// ドライバにプロファイルを保存を行います。
			/// </summary>
			/// <exception cref="System.IO.IOException">プロファイルを保存できませんでした。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static void Commit() {
				// An ACCESS_DENIED reply is reported as IOException ("Commit invalid profile.")
				// through IoCtl's COMMIT_PROFILE special case.
				IoCtl(EN_IOCONTROL_CODE.COMMIT_PROFILE, null, null);
			}

			/// <summary>
			/// 指定したプロファイルをドライバから削除します。
			/// </summary>
			/// <exception cref="System.ArgumentException">SSIDが見つかりませんでした。</exception>
			/// <exception cref="System.IO.IOException">プロファイルの数がメモリ容量を超えました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static void Remove(string ssid, EN_INFRA_MODE infra) {
				// Builds the same 72-byte record format as the constructor and sends it with
				// REMOVE_PROFILE. A profile the driver cannot find comes back from IoCtl as
				// ArgumentException ("Profile is not found.").
				if (null == ssid) {
					throw new OBSADEX.Exception.ArgumentException("The specified parameter to ssid references null.");
				}
				innerProfile inprof = new innerProfile(ssid, infra);
				byte[] profArray = inprof.ToByteArray();
				IoCtl(EN_IOCONTROL_CODE.REMOVE_PROFILE, profArray, null);
			}

			//---------------------------
			//
			// nested
			//
			//---------------------------
			/// <summary>
			/// プロファイルのドライバの認識コードを扱うクラスです。
			/// </summary>
			internal class innerProfile {
 				// サイズと調整
				private const int SIZE = 72;
				/// <summary>
				/// SSID and mode are kept exactly as given. Only ToByteArray lays them out in the
				/// 72-byte driver record, and ConvertTo reads them back.
				/// </summary>
				private string m_SSID;
				private EN_INFRA_MODE m_infra;
				/// <summary>
				/// Holds the last array produced by ToByteArray. Each call allocates a fresh array,
				/// so earlier results are never modified afterwards.
				/// </summary>
				private byte[] m_ByteArray;

				/// <summary>
				/// Byte offsets inside the record: the SSID starts at 0, and the mode's 4 bytes
				/// occupy 68 to 71, ending exactly at SIZE (72).
				/// </summary>
				private enum EN_OFFSET_PROFILE_STRUCTURE {
					SSID = 0,
					INFRA = 68
				}

				// プロファイルの 2つの項目を指定する
				internal innerProfile(string SSID, EN_INFRA_MODE infraMode) {
  					m_SSID = SSID;
  					m_infra = infraMode;
				}

				// プロファイルのsid
				internal string SSID {
					get { return m_SSID; }
				}

				// プロファイルの通信形態
				internal EN_INFRA_MODE infra {
					get { return m_infra; }
				}

				// プロファイルの情報サイズ
				internal static int StructSize {
					// Registered uses this to size the receive buffer for GET_PROFILE_KEY.
					get {return SIZE; }
				}

				// byte配列に変換します
				internal byte[] ToByteArray() {
					// A new array starts all zero, so every byte not written below stays 0. That
					// zero fill is the SSID padding that ConvertTo trims.
					m_ByteArray = new byte[SIZE];

					// UTF-16 little-endian at 2 bytes per character. SSID "AP1" becomes 6 bytes at
					// offsets 0 to 5, leaving 6 to 67 zero.
					byte[] ssid = Encoding.Unicode.GetBytes(m_SSID);
					// The mode is written as 4 bytes in machine byte order. ADHOC (1) becomes 01
					// 00 00 00 at offsets 68 to 71 on a little-endian device.
					byte[] infra = BitConverter.GetBytes((int)m_infra);

					Buffer.BlockCopy(ssid, 0, m_ByteArray, 0, ssid.Length );
					Buffer.BlockCopy(infra, 0, m_ByteArray, (int)EN_OFFSET_PROFILE_STRUCTURE.INFRA, infra.Length );
					return m_ByteArray;
				}

				// byte配列から変換します
				internal static innerProfile ConvertTo(byte[] profArray) {
					// All 64 SSID bytes (32 characters) are decoded whatever the real length, then
					// Trim removes the zero padding. Trim strips leading null characters as well
					// as trailing ones.
					string ssid = Encoding.Unicode.GetString(profArray, 0, MAX_LENGTH_SSID * 2);
					ssid = ssid.Trim('\0');
				
 					// The mode is read from offset 68 and cast without range checking.
 					EN_INFRA_MODE en_infra = (EN_INFRA_MODE)BitConverter.ToInt32(profArray, (int)EN_OFFSET_PROFILE_STRUCTURE.INFRA);
					return new innerProfile(ssid, en_infra);
				}
			}

			//---------------
			// nested enum
			//---------------
			/// <summary>
			/// 暗号化方式
			/// </summary>
			public enum EN_ENCRYPTION {
				DISABLE = 0,
				WEP     = 1,
				TKIP,
				AES
			}

			/// <summary>
			/// 認証方式
			/// </summary>
			public enum EN_AUTHENTICATION	{
				OPEN = 0,
				/// <summary>
				/// SHARED is fixed at 4 and the following members count up from it: WPA 5, WPAPSK
				/// 6, WPA2 7, WPA2PSK 8, CCKM 9.
				/// </summary>
				SHARED  = 4,
				WPA,
				WPAPSK,
				WPA2,
				WPA2PSK,
				CCKM
			}

			/// <summary>
			/// 8021Xの認証方式
			/// </summary>
			public enum EN_EAP8021X {
				DISABLE = 0,
				MD5CHALLENGE,
				PEAP,
				TLS,
				LEAP,
				FAST,
				TTLS
			}

			/// <summary>
			/// ネットワークの通信形態の型
			/// </summary>
			public enum EN_INFRA_MODE {
				/// <summary>
				/// INFRASTRUCTURE is 0 and ADHOC is 1. These are the integers written at offset 68
				/// of the profile record.
				/// </summary>
				INFRASTRUCTURE,
				ADHOC
			}

			/// <summary>
			/// サーバの認証方法
			/// </summary>
			enum EN_VALIDATESERVER {
				DISABLE = 0,
				ENABLE  = 1
			}

			/// <summary>
			/// PACの自動/手動
			/// </summary>
			public enum EN_PAC_PROVISION_METHOD {
				AUTO = 0,
				MANUAL = 1
			}
		}

		/// <summary>
		/// WEPを扱うクラスです。
		/// </summary>
		public class WepKeyCollection {
			// 暗黙のデフォルトコンストラクタの代用
			internal WepKeyCollection() {}

			/// <summary>
			/// プロファイルが使用するWepkeyを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">wepkeyがnull、またはwepkeyサイズが不正です。</exception>
			public string this[int wep_index] {
				set {
					try {
						RF.Settings.EN_SETTINGS_STR en_settings_str;
						// Indices 1 to 4 select WEPKEY1 to WEPKEY4. Any other index, including 0,
						// throws inside the try block.
						switch(wep_index) {
							case 1:
								en_settings_str = RF.Settings.EN_SETTINGS_STR.WEPKEY1;
								break;
							case 2:
								en_settings_str = RF.Settings.EN_SETTINGS_STR.WEPKEY2;
								break;
							case 3:
								en_settings_str = RF.Settings.EN_SETTINGS_STR.WEPKEY3;
								break;
							case 4:
								en_settings_str = RF.Settings.EN_SETTINGS_STR.WEPKEY4;
								break;
							default:
								throw new OBSADEX.Exception.ArgumentException("Specified index value\"" + wep_index.ToString() + "\" is invalid.");
						}

						// Writes the global key slot directly, with no SET_PROFILE sent first,
						// unlike the Profile.WepKey properties.
						RF.Settings.SetParameter(en_settings_str, value);
					} catch (OBSADEX.Exception.ArgumentException) {
						// Every OBSADEX ArgumentException from the block ends here: a bad index, a
						// null key, or a key the driver rejects with INVALID_PARAMETER. Each is
						// replaced by this one message, and the original exception is not
						// attached.
						throw new OBSADEX.Exception.ArgumentException("Wepkey\"" + wep_index.ToString() + "\" is invalid.");
					}
				}
			}

			/// <summary>
			/// 通信中に使用中のキーインデックスを取得・設定します。
			/// </summary>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int TransmitKey {
				get {
					EN_ERROR en_err = EN_ERROR.SUCCESS;
					int iIndex  = 0;

					// Reads INDEX_KEY, the same parameter Profile.KeyIndex sets. Any driver
					// failure is raised by GetParameter itself before this method can return.
					iIndex = RF.Settings.GetParameter(RF.Settings.EN_SETTINGS_INT.INDEX_KEY);

					if (EN_ERROR.SUCCESS != en_err) {
						throw new SystemException();
					}

					return iIndex;
				}
				set {
					// The index is passed through unchanged. An index the driver rejects with
					// INVALID_PARAMETER becomes ArgumentException from SetParameter.
					RF.Settings.SetParameter(RF.Settings.EN_SETTINGS_INT.INDEX_KEY, value);
				}
			}
		}

		/// <summary>
		/// RFチップから動的に値を取得するクラスです。
		/// </summary>
		public class Info {
			//---------------
			// static method
			//---------------
			private const int MAX_STR_LEN = 256;

			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_GetInfoInt(uint dwType, out uint pdwInfo);

			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_GetInfoStr(uint dwType, StringBuilder ptcInfo);

			// デフォルトコンストラクタの代わり
			private Info() {}  

			//--------------
			// public field
			//--------------
			/// <summary>
			/// 無線接続の速度を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">rateに問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_RATE Rate {
				get {
					EN_RATE retval;
					// A driver value of 0 is reported as NOT_LINK (0x80) rather than AUTO, which
					// also has the number 0. Any other integer is cast directly; 4 becomes MBPS11.
					int data = GetInfo(EN_SETTINGS_INT.RATE);
					if (data == 0) {
						retval = EN_RATE.NOT_LINK;
					} else {
						retval = (EN_RATE)data;
					}
					return retval;
				}
			}
			
			/// <summary>
			/// 無線接続の速度の実測値を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">rate2に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int RateValue {
				// RateValue returns the raw RATE2 integer with no mapping.
				get { return GetInfo(EN_SETTINGS_INT.RATE2); }
			}

			/// <summary>
			/// 現在接続中の無線LANチャンネルを取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">channelに問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int Channel {
				get { return GetInfo(EN_SETTINGS_INT.CHANNEL); }
			}
			
			/// <summary>
			/// 無線LANチャンネルとアクセスポイントを識別する値を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">apmacに問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static string APMAC {
				get { return GetInfo(EN_SETTINGS_STR.AP_MAC); }
			}
	
			//--------------
			// private method
			//--------------

			/// <summary>
			/// RFチップの情報を取得します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">前指定の値が定義已でない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			private static int GetInfo(EN_SETTINGS_INT type) {
				EN_ERROR en_err = EN_ERROR.SUCCESS;
				uint iData = 0;

				// Integer info queries share this status mapping. The value arrives as a uint and
				// is cast to int, so values above int.MaxValue come back negative.
				en_err = BHT_RF_GetInfoInt((uint)type, out iData);

				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.NOT_READY) {
						throw new DeviceLoadException("Nic device is not ready.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
				return (int)iData;
			}

			private static string GetInfo(EN_SETTINGS_STR type) {
				string sData;
				// Capacity is MAX_STR_LEN*2, which is 512 characters. The native call is given no
				// length argument, only this buffer.
				StringBuilder sb = new StringBuilder(MAX_STR_LEN*2);
				EN_ERROR en_err = EN_ERROR.SUCCESS;

				en_err = BHT_RF_GetInfoStr((uint)type, sb);

				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.NOT_READY) {
						throw new DeviceLoadException("Nic device is not ready.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
				sData = sb.ToString();

				return sData;
			}

			//-------------
			// nested enum
			//-------------
			/// <summary>
			/// 無線契約の速度
			/// </summary>
			public enum EN_RATE {
				AUTO = 0,
				MBPS1,
				MBPS2,
				MBPS5_5,
				MBPS11,
				MBPS11OVER,
				/// <summary>
				/// NOT_LINK is placed at 0x80, apart from the sequential rates 0 to 5. Rate
				/// produces it only by remapping a driver value of 0.
				/// </summary>
				NOT_LINK = 0x80
			}

			/// <summary>
			/// Private query codes for BHT_RF_GetInfoInt and BHT_RF_GetInfoStr, separate from
			/// Settings.EN_SETTINGS_INT: RATE 1, CHANNEL 2, RATE2 4. Code 3 is AP_MAC in the string
			/// enum below.
			/// </summary>
			enum EN_SETTINGS_INT {
				RATE = 1,
				CHANNEL,
				RATE2 = 4
			}

			enum EN_SETTINGS_STR {
				AP_MAC = 3
			}
		}

		/// <summary>
		/// RFチップから動的に値を取得するクラスです。
		/// </summary>
		public class SiteSurvey {
			//---------------
			// static method
			//---------------
			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_GetSiteSurvey(out uint pdwStrength, out uint pdwBeacon, out uint pdwLink);

			// デフォルトコンストラクタの代わり
			private SiteSurvey() {}

			//--------------
			// public field
			//--------------
			/// <summary>
			/// 無線電波の受信感度を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int Strength {
				get {
					// Each property makes its own native call. Strength, Beacon and Link read one
					// after another can therefore come from different moments.
					return GetSiteSurvey(EN_SITE_SURVEY.STRENGTH);
				}
			}

			/// <summary>
			/// 無線電波のビーコン波を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int Beacon {
				get {
					return GetSiteSurvey(EN_SITE_SURVEY.BEACON);
				}
			}
			
			/// <summary>
			/// 無線契約の品質を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_LINE_QUALITY Link {
				get {
					// The driver's integer is cast to EN_LINE_QUALITY, which runs from UNSYNC 0 to
					// EXCELLENT 4, without range checking.
					return (EN_LINE_QUALITY)GetSiteSurvey(EN_SITE_SURVEY.LINK);
				}
			}
	
			//---------------
			// private method
			//---------------
			/// <summary>
			/// RFチップから動的に更新する値を取得します。
			/// </summary>
			private static int GetSiteSurvey(EN_SITE_SURVEY enIndex) {
				uint iStrength	= 0;
				uint iBeacon	= 0;
				uint iLink		= 0;
				uint iRet		= 0;

				// One native call fills all three outputs. The switch keeps the one requested and
				// the other two are dropped.
				EN_ERROR en_err = BHT_RF_GetSiteSurvey(out iStrength, out iBeacon, out iLink);

				if (EN_ERROR.SUCCESS == en_err) {
					switch (enIndex) {
						case EN_SITE_SURVEY.STRENGTH:
							iRet = iStrength;
							break;
						case EN_SITE_SURVEY.BEACON:
							iRet = iBeacon;
							break;
						case EN_SITE_SURVEY.LINK:
							iRet = iLink;
							break;
					}
				} else if (en_err == EN_ERROR.INVALID_PARAMETER)	{
					// Unlike the other getters, this one maps INVALID_PARAMETER, to an
					// ArgumentException that names the requested field.
					throw new OBSADEX.Exception.ArgumentException("Index\"" + enIndex.ToString() + "\" is invalid.");
				} else if (en_err == EN_ERROR.DEV_NOT_EXIST) {
					throw new DeviceNotFoundException("Nic Device is not found.");
				} else if (en_err == EN_ERROR.NOT_READY) {
					throw new DeviceLoadException("Nic Device is not ready.");
				} else {
					throw new SystemException();
				}

				return (int)iRet;
			}
			
			//-------------
			// nested enum
			//-------------
			/// <summary>
			/// 接続品質の型定数
			/// </summary>
			public enum EN_LINE_QUALITY {
				UNSYNC = 0,	// 未同期
				POOR,		// 接続困難
				FAIR,		// 接続あり
				GOOD,		// 良好
				EXCELLENT	// 快適		
			}

			/// <summary>
			/// Private selector used only inside GetSiteSurvey; it is never sent to the driver.
			/// </summary>
			enum EN_SITE_SURVEY {
				STRENGTH = 0,
				BEACON,
				LINK
			}
		}

		/// <summary>
		/// RFチップに対する動作設定を扱います
		/// </summary>
		public class Settings {

			//---------------
			// static method
			//---------------
			private const int MAX_STR_LEN = 256;
	
			/// <summary>
			/// Integer parameters travel as a uint plus a byte length. The getter ignores the
			/// returned length, and the setter always passes 4.
			/// </summary>
			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_GetParamInt(uint dwParam, out uint pdwData, out uint pdwLen);

			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_SetParamInt(uint dwParam, ref uint pdwData, uint dwLen);

			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_GetParamStr(uint dwParam, StringBuilder ptcData, out uint pdwLen);

			/// <summary>
			/// The string setter passes the length in characters (string.Length); "ABCDE" is sent
			/// with 5.
			/// </summary>
			[DllImport("bhtlib", SetLastError = true)]
			private static extern EN_ERROR BHT_RF_SetParamStr(uint dwParam, string ptcData, uint dwLen);

			//--------------
			// constructor
			//--------------
			private Settings() {} // デフォルトコンストラクタの代わり

			//--------------
			// public field
			//--------------
			/// <summary>
			/// 5GHzの無線帯の使用/未使用を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">enAvailableBand5に想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_AVAILABLEBAND5 AvailableBand5 {
				get {
					// The band mask is read and written as a plain integer. Bands combine with |;
					// W52 | W53 gives 0xFF.
					return (EN_AVAILABLEBAND5)GetParameter(EN_SETTINGS_INT.AVAILABLE5GHZBAND);
				}
				set {
					SetParameter(EN_SETTINGS_INT.AVAILABLE5GHZBAND, (int)value);
				}
			}
		
			/// <summary>
			/// 無線形態を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">enRadioに想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_RADIO Radio {
				get {
					// Radio flags combine the same way: B11 | G11 sends 6.
					return (EN_RADIO)GetParameter(EN_SETTINGS_INT.RADIOMODE);
				}
				set {
					SetParameter(EN_SETTINGS_INT.RADIOMODE, (int)value);
				}
			}
			
			/// <summary>
			/// 省電力動作の有効/無効を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">powerSaveに想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_POWERSAVE PowerSave {
				get {
					// The getter cast can yield a number with several names; 1 is PSP, MOST, MORE,
					// MID, LESS and LEAST. ToString on the result cannot show which of those names
					// was set.
					return (EN_POWERSAVE)GetParameter(EN_SETTINGS_INT.POWERSAVE);
				}
				set {
					SetParameter(EN_SETTINGS_INT.POWERSAVE, (int)value);
				}
			}
			
			/// <summary>
			/// プリアンブルの指定をします。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">preambleType に想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_PREAMBLETYPE PreambleType {
				get {
					return (EN_PREAMBLETYPE)GetParameter(EN_SETTINGS_INT.PREAMBLE);
				}
				set {
					SetParameter(EN_SETTINGS_INT.PREAMBLE, (int)value);
				}
			}
			
			/// <summary>
			/// WMM拡張機能の有効/無効を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">enWMMに想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_ENABLEWMM EnabledWMM {
				get {
					return (EN_ENABLEWMM)GetParameter(EN_SETTINGS_INT.WMMSUPPORT);
				}
				set {
					SetParameter(EN_SETTINGS_INT.WMMSUPPORT, (int)value);
				}
			}
			
			/// <summary>
			/// バンドが2.4GHzの場合の切替強度を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">valueが0..44の範囲外です。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int RoamSignalStrength2p4 {
				get {
					return GetParameter(EN_SETTINGS_INT.ROAMLEVEL2_4);
				}
				set {
					// There is no range check here. An out-of-range value is caught only if the
					// driver answers INVALID_PARAMETER, which SetParameter turns into
					// ArgumentException; the same holds for RoamSignalStrength5 and RoamBeacon.
					SetParameter(EN_SETTINGS_INT.ROAMLEVEL2_4, value);
				}
			}
			
			/// <summary>
			/// バンドが5GHzの場合の切替強度を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">valueが0..44の範囲外です。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int RoamSignalStrength5 {
				get {
					return GetParameter(EN_SETTINGS_INT.ROAMLEVEL5);
				}
				set {
					SetParameter(EN_SETTINGS_INT.ROAMLEVEL5, value);
				}
			}

			/// <summary>
			/// 切替が有効な強度変化(dBm)を指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">valueが0..20の値の範囲外です。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static int RoamBeacon { 
				get {
					return GetParameter(EN_SETTINGS_INT.ROAMBEACON);
				}
				set {
					SetParameter(EN_SETTINGS_INT.ROAMBEACON, value);
				}
			}
			
			/// <summary>
			/// 認証方式を指定します 暗号化方式と認証方式は次のように関連しています
			/// Shared40、及びShared128に設定すると暗号化方式(<see cref="OBSADEX.BHTCL.RF.Settings.EN_AUTHENTICATION.SHARED128">Settings.EN_AUTHENTICATION.SHARED128</see>)はWEPに設定されます。 Open、及びSharedに設定すると暗号化方式(<see cref="OBSADEX.BHTCL.RF.Settings.EN_AUTHENTICATION.SHARED">Settings.EN_AUTHENTICATION.SHARED</see>)はオフに設定されます。 WPA、及びWPAPSKは個別の設定となります。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">enAuthenticationに想定外の値が入力されました。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">EN_SETTINGS_INT の列挙子以外の値が入力されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static EN_AUTHENTICATION Authentication {
				get {
					return (EN_AUTHENTICATION)GetParameter(EN_SETTINGS_INT.AUTHENTICATION);
				}
				set {
					// SHARED40 and SHARED128 are never sent as themselves. The driver gets
					// authentication OPEN and then encryption WEP, so reading Authentication back
					// afterwards returns OPEN.
					if (EN_AUTHENTICATION.SHARED128 == value || EN_AUTHENTICATION.SHARED40 == value) {
						SetParameter(EN_SETTINGS_INT.AUTHENTICATION, (int)EN_AUTHENTICATION.OPEN);
						SetParameter(EN_SETTINGS_INT.ENCRYPTION, (int)Profile.EN_ENCRYPTION.WEP);
					} else if (EN_AUTHENTICATION.OPEN == value) {
						// OPEN also forces encryption to DISABLE. These are two separate driver
						// writes: if the first succeeds and the second throws, the authentication
						// change has already taken effect.
						SetParameter(EN_SETTINGS_INT.AUTHENTICATION, (int)EN_AUTHENTICATION.OPEN);
						SetParameter(EN_SETTINGS_INT.ENCRYPTION, (int)Profile.EN_ENCRYPTION.DISABLE);
					} else {
						// SHARED (3), WPA (4) and WPAPSK (5) are written as their own integers and
						// leave ENCRYPTION as it was. This enum numbers its members differently
						// from Profile.EN_AUTHENTICATION, so values must not be cast between the
						// two.
						SetParameter(EN_SETTINGS_INT.AUTHENTICATION , (int)value);
					}
				}
			}

			/// <summary>
			/// ドライバのバージョン情報を取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">Version に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static string Version {
				get {
					// Read-only strings go through the same GetParameter(EN_SETTINGS_STR) path as
					// the writable ones, with the same status mapping.
					return GetParameter(EN_SETTINGS_STR.VERSION);
				}
			}
			
			/// <summary>
			/// 自身の無線MACアドレスを取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">MacAddress に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static string MACAddress {
				get {
					return GetParameter(EN_SETTINGS_STR.MACADDRESS);
				}
			}
			
			/// <summary>
			/// プロファイルやコモンプロパティに空きがない場合でも、設定出来るSSIDを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">SSID1 に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			/// <exception cref="System.ArgumentException">specified sid param is invalid.</exception>
			public static string SSID1 {
				// SSID1 and DestMACAddress1 are global slots written without SET_PROFILE, so they
				// do not depend on any Profile record.
				get { return GetParameter(EN_SETTINGS_STR.SSID1); }
				set { SetParameter(EN_SETTINGS_STR.SSID1, value); }
			}

			/// <summary>
			/// プロファイルやコモンプロパティに空きがない場合でも、設定出来るBSSIDを指定します。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">DestMACAddress に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			/// <exception cref="System.ArgumentException">invalid address format got.</exception>
			public static string DestMACAddress1 {
				get { return GetParameter(EN_SETTINGS_STR.DESTMACADDRESS1); }
				set { SetParameter(EN_SETTINGS_STR.DESTMACADDRESS1, value); }
			}

			/// <summary>
			/// 搭載されている無線LANチップのハードウェアバージョンを取得
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">HW_VEResionに問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static string HWVersion {
				get { return GetParameter(EN_SETTINGS_STR.HW_VERSION); }
			}

			/// <summary>
			/// 搭載されている無線LANチップのファームウェアバージョンを取得
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">FW_VEResionに問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			public static string FWVersion {
				get { return GetParameter(EN_SETTINGS_STR.FW_VERSION); }
			}

			//---------------
			// internal method
			//---------------
			/// <summary>
			/// 整数型のパラメータを取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">setting に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			internal static int GetParameter(EN_SETTINGS_INT type) {
				EN_ERROR en_err = EN_ERROR.SUCCESS;
				uint iData = 0;
				uint iLen = 0;
				// The length output is received but not used. The value is returned cast from
				// uint, so 0xFFFFFFFF comes back as -1.
				en_err = BHT_RF_GetParamInt((uint)type, out iData, out iLen);

				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.NOT_READY) {
						throw new DeviceLoadException("Nic device is not ready.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" +  type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
				return (int)iData;
			}

			/// <summary>
			/// 文字列型のパラメータを取得できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">setting に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			internal static string GetParameter(EN_SETTINGS_STR type) {
				string sData = new string('\0', MAX_STR_LEN);
				// The driver writes into this buffer, which has a capacity of 512 characters;
				// sb.ToString() becomes the result.
				StringBuilder sb = new StringBuilder(MAX_STR_LEN*2);
				EN_ERROR en_err = EN_ERROR.SUCCESS;
				uint iLen = 0;

				// As in the integer getter, the returned length iLen is not consulted.
				en_err = BHT_RF_GetParamStr((uint)type, sb, out iLen);

				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.NOT_READY) {
						throw new DeviceLoadException("Nic device is not ready.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
				sData = sb.ToString();

				return sData;
			}

			/// <summary>
			/// 整数型のパラメータを設定できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">invalid value is specified for setting.</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">setting に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			internal static void SetParameter(EN_SETTINGS_INT type, int setValue) {
				EN_ERROR en_err = EN_ERROR.SUCCESS;
				// The int is reinterpreted as a uint without changing its bits (-1 becomes
				// 0xFFFFFFFF) and passed by reference with a fixed length of 4 bytes.
				uint iData = (uint)setValue;

				en_err = BHT_RF_SetParamInt((uint)type, ref iData, 4);
				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.INVALID_PARAMETER) {
						// The rejected value is quoted in the message. This is where driver-side
						// range and combination rejections from the integer properties in this
						// file surface.
						throw new OBSADEX.Exception.ArgumentException("The value of the specified parameter \"" + setValue.ToString() + "\" is invalid.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
			}

			/// <summary>
			/// 文字列型のパラメータを設定できます。
			/// </summary>
			/// <exception cref="OBSADEX.Exception.ArgumentException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Nicデバイスが見つかりませんでした。</exception>
			/// <exception cref="OBSADEX.Exception.DeviceLoadException">Nicデバイスが見つかりませんでした。 ロードが失敗状態か読み込み中です。</exception>
			/// <exception cref="OBSADEX.Exception.NotSupportedException">setting に問い合わせ已定義にない値が指定されました。</exception>
			/// <exception cref="System.SystemException">起動したCEバージョンがサポートしているWindowsCEとは違います。</exception>
			internal static void SetParameter(EN_SETTINGS_STR type, string setValue) {
				// Null is rejected before the native call, so every string setter built on this
				// method throws ArgumentException for null.
				if (null == setValue) {
					throw new OBSADEX.Exception.ArgumentException("The specified parameter references null.");
				}
				EN_ERROR en_err = EN_ERROR.SUCCESS;

				// The length passed is the count of UTF-16 characters, not bytes, and no
				// terminating null is counted.
				en_err = BHT_RF_SetParamStr((uint)type, setValue, (uint)setValue.Length);

				if (EN_ERROR.SUCCESS != en_err) {
					if (en_err == EN_ERROR.DEV_NOT_EXIST) {
						throw new DeviceNotFoundException("Nic device is not found.");
					} else if (en_err == EN_ERROR.INVALID_PARAMETER) {
						throw new OBSADEX.Exception.ArgumentException("The value of the specified parameter \"" + setValue.ToString() + "\" is invalid.");
					} else if (en_err == EN_ERROR.NOT_SUPPORTED) {
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"" + type.ToString() + "\" is not supported.");
					} else {
						throw new SystemException();
					}
				}
			}
				//-------------
				// nested enum
				//-------------
				/// <summary>
				/// 認証方式
				/// </summary>
				public enum EN_AUTHENTICATION	{
					/// <summary>
					/// Settings-level authentication codes, OPEN 0 through WPAPSK 5 in declaration
					/// order. SHARED40 and SHARED128 are only requests that the Authentication
					/// setter rewrites before anything is sent.
					/// </summary>
					OPEN = 0,
					SHARED40,
					SHARED128,
					SHARED,
					WPA,
					WPAPSK
				}

				/// <summary>
				/// 5GHz使用帯の型定数
				/// </summary>
				[FlagsAttribute]
				public enum EN_AVAILABLEBAND5 {
					/// <summary>
					/// Each band is a contiguous run of bits: W52 bits 0-3 (0xF), W53 bits 4-7
					/// (0xF0), W56 bits 8-18 (0x7FF00), W58 bits 19-23 (0xF80000). The runs do not
					/// overlap, so ORing bands never loses one.
					/// </summary>
					W52 = (0x1 << 0) + (0x1 << 1) + (0x1 << 2) + (0x1 << 3),
					W53 = (0x1 << 4) + (0x1 << 5) + (0x1 << 6) + (0x1 << 7),
					W56 = (0x1 << 8) + (0x1 << 9) + (0x1 << 10) + (0x1 << 11) + (0x1 << 12) + (0x1 << 13) + (0x1 << 14) + (0x1 << 15) + (0x1 << 16) + (0x1 << 17) + (0x1 << 18),
					W58 = (0x1 << 19) + (0x1 << 20) + (0x1 << 21) + (0x1 << 22) + (0x1 << 23)
				}

				/// <summary>
				/// WMM機能の有効/無効
				/// </summary>
				public enum EN_ENABLEWMM {
					OFF = 0,
					ON
				}

				/// <summary>
				/// 省電力動作の設定
				/// </summary>
				public enum EN_POWERSAVE {
			 		/// <summary>
			 		/// CAM through MAX_PSP count 0 to 3. The later members explicitly reuse 0 and 1
			 		/// as additional names for those values.
			 		/// </summary>
			 		CAM = 0,
					PSP,
					FAST_PSP,
					MAX_PSP,

					FULL   = 0,
					MOST	= 1,
					MORE	= 1,
					MID	= 1,
					LESS	= 1,
					LEAST  = 1
				}

				/// <summary>
				/// 送受信パケットのヘッダタイプの指定
				/// </summary>
				public enum EN_PREAMBLETYPE {
					LONG = 0,
					SHORT = 1
				}

				/// <summary>
				/// 無線形態の型定数
				/// </summary>
				[FlagsAttribute]
				public enum EN_RADIO {
					/// <summary>
					/// One bit per radio standard: A11 1, B11 2, G11 4, N11 8. A combination is the
					/// sum of its bits.
					/// </summary>
					A11 = (0x1 << 0),
					B11 = (0x1 << 1),
					G11 = (0x1 << 2),
					N11 = (0x1 << 3)
				}

				/// <summary>
				/// 地域コードの型定数
				/// </summary>
				public enum EN_REGIONCODE {
					/// <summary>
					/// BRA starts at 1 and the rest count up to USA 10. NOT is -1.
					/// </summary>
					BRA = 1,
					CAN,
					CHN,
					IDN,
					JPN,
					MYS,
					MEX,
					PHL,
					THA,
					USA,
					NOT = -1
				}

				/// <summary>
				/// Parameter codes for BHT_RF_GetParamInt and SetParamInt, from POWERSAVE 1 to
				/// AVAILABLE5GHZBAND 33. Every code after POWERSAVE is implicit, so inserting or
				/// reordering a member renumbers all later codes and changes what the driver is
				/// asked for.
				/// </summary>
				internal enum EN_SETTINGS_INT {
					POWERSAVE = 1,
					WEP,
					AUTHENTICATION,
					DATARATE,
					NETWORKTYPE,
					SCANMODE,
					PROBEDELAY,
					INTERNATIONAL,
					CHANNEL,
					CONTROLLER,
					ENCRYPTION,
					EAP8021X,
					PRIORITY,
					INDEX_KEY,
					TR,
					TC,
					TP,
					TF,
					RADIOMODE,
					VALIDATESERVER,
					PAC_PROVISIONING,
					REGIONCODE,
					PREAMBLE,
					WMMSUPPORT,
					ROAMLEVEL2_4,
					ROAMLEVEL5,
					ROAMBEACON,
					CCXSUPPORT,
					AUTHPERIOD,
					AUTHHELDPERIOD,
					EAPOLPERIOD,
					MAXEAPOLNUM,
					AVAILABLE5GHZBAND
				}

				/// <summary>
				/// String parameter codes, VERSION 1 to CLIENTCERT 23, also numbered implicitly.
				/// WEPKEY1 to WEPKEY4 are 16 to 19, and USERID, PASSWORD, PHASE1USERID are 20 to
				/// 22.
				/// </summary>
				internal enum EN_SETTINGS_STR : int {
					VERSION = 1,
					MACADDRESS,
					SSID1, // プロファイルやコモンプロパティの個数に関係なく設定可能です
					SSID2,
					SSID3,
					CLIENTNAME,
					DESTMACADDRESS1, // プロファイルやコモンプロパティの個数に関係なく設定可能です
					DESTMACADDRESS2,
					DESTMACADDRESS3,
					DESTMACADDRESS4,
					KERBEROS_KDC,
					KERBEROS_REALM,
					HW_VERSION,
					FW_VERSION,
					PRESHAREDKEY,
					WEPKEY1,
					WEPKEY2,
					WEPKEY3,
					WEPKEY4,
					USERID,
					PASSWORD,
					PHASE1USERID,
					CLIENTCERT
				}

				/// <summary>
				/// シスコ互換機能の有効・無効
				/// </summary>
				public enum EN_SUPPORTCCX {
					/// <summary>
					/// シスコ互換機能無効
					/// </summary>
					OFF = 0,
					/// <summary>
					/// シスコ互換機能有効
					/// </summary>
					ON
				}
		}
		#region 無線LAN制御コントローラ1
		/// <summary>
		/// 無線にセットするコントローラを指定します。
		/// </summary>
		public enum EN_CONTROLLER {
			/// <summary>
			/// 未設定
			/// </summary>
			NOT_SET = -1,
			/// <summary>
			/// WindowsCE Zero Config
			/// </summary>
			ZEROCONFIG,
			/// <summary>
			/// NicControl
			/// </summary>
			NICCONTROL,
			/// <summary>
			/// RFControl
			/// </summary>
			RFCONTROL
		}
		#endregion

		/// <summary>
		/// 無線にセットするコントローラを指定します。
		/// </summary>
		public enum EN_EDIT_MODE {
			/// <summary>
			/// NicControl
			/// </summary>
			NICCONTROL = 0x0001,
			/// <summary>
			/// WindowsCE Zero Config
			/// </summary>
			ZEROCONFIG = 0x0002,
			/// <summary>
			/// RFControl
			/// </summary>
			RFCONTROL	 = 0x0003
		}

		//-------------
		// nested enum
		//-------------
		internal enum EN_IOCONTROL_CODE {
			/// <summary>
			/// Control codes for BHT_RF_IoControl, from UPDATE_PROFILE 1 up to PAC_REMOVE 11. IoCtl
			/// casts them to uint for the driver and also uses them to choose error messages.
			/// </summary>
			UPDATE_PROFILE = 0x0001,
			COMMIT_PROFILE,
			SET_EDIT_MODE,
			SET_PROFILE,
			REMOVE_PROFILE,
			GET_PROFILE_COUNT,
			GET_PROFILE_KEY,
			CERT_ADD,
			CERT_REMOVE,
			PAC_ADD,
			PAC_REMOVE
		}

		/// <summary>
		/// デバイスのopen/closeメソッドの動作設定
		/// </summary>
		public enum EN_OPEN_MODE {
			/// <summary>
			/// 標準のopen/closeメソッドの動作
			/// </summary>
			NORMAL = 0,
			/// <summary>
			/// 常時電波が出る用にしたopen/closeメソッド
			/// </summary>
			CONTINUOUSLY = 1
		}
	}
}
