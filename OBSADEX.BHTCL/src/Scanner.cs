/*
 * Wraps a native barcode driver so that reads arrive as a .NET event and can then be pulled from
 * the driver's buffer. Setting PortOpen to true enables the reader with the stored mode and code
 * strings, creates a hidden message window and starts a background thread that waits for a decode
 * event. On each decode the thread copies the code type and length into shared counters and posts
 * a message to the window, whose WndProc raises OnDone on the window's thread. Callers then read
 * data through the Input overloads, and each read lowers the pending count. Closing the port
 * disables the driver, stops the thread, then disposes the window. The nested Settings, Info and
 * CodeInfo classes handle system settings, device queries and parsing of 40-byte driver records.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.WindowsCE.Forms;
using OBSADEX.Exception;
using Win32 = OBSADEX.Win32;
using SysSettings = OBSADEX.BHTCL.SysSettings;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// スキャナで読み取ったバーコードデータをハードウェアから取得するのに用います。
	/// バーコードの定義・設定（スキャナー属性）については、<see cref="Scanner.Settings"/>を参照してください。
	/// </summary>
	/// <seealso cref="Scanner.Settings" />
	public class Scanner
	{
		/// <summary>
		/// バーコードデータの最大長
		/// </summary>
		public const int MAX_BAR_LEN = 99;

		/// <summary>
		/// 二次元コードデータの最大長
		/// </summary>
		public const int MAX_2DCODE_LEN = 65408;

		/// <summary>
		/// このメソッドを用いることにより，ドライバ内の読み取りバーコードデータを全て取得する事を
		/// 意味しているオーバーロードが定義されています。
		/// </summary>
		public const int ALL_BUFFER = -1;

		/// <summary>
		/// 複数バーコードの最大数
		/// </summary>
		public readonly int MAX_NUM_MULTI_CODE;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Scanner()
		{
			// The device type is read once here and cached; it decides the default code string,
			// the multi-code capacity and, later, how many records LastCodeInfo and LastCodeNum
			// ask the driver for.
			m_DeviceType = Info.DeviceType;
			if( m_DeviceType == Info.EN_DEVICETYPE.D2 )
			{
				// Every length range in this string is built from MAX_BAR_LEN, so each upper bound
				// comes out as 99, for example "I:4-99".
				DEFAULT_RD_TYPE = "Q:E,G:E,A,I:4-" + MAX_BAR_LEN + ",M:1-" + MAX_BAR_LEN + ",N:3-" + MAX_BAR_LEN
					+ ",K:1-" + MAX_BAR_LEN + ",L:1-" + MAX_BAR_LEN + ",R,H:3-" + MAX_BAR_LEN + ",V,Y,X,Z";
				// Three slots on D2 and one otherwise; this count sizes m_LastCodeInfo and the
				// record buffers passed to BHT_GetBarInfo.
				MAX_NUM_MULTI_CODE = 3;
			}
			else
			{
				DEFAULT_RD_TYPE = "A,I:4-" + MAX_BAR_LEN + ",M:1-" + MAX_BAR_LEN + ",N:3-" + MAX_BAR_LEN
					+ ",L:1-" + MAX_BAR_LEN + ",K:1-" + MAX_BAR_LEN + ",H:3-" + MAX_BAR_LEN + ",P:1-" + MAX_BAR_LEN +",R";
				MAX_NUM_MULTI_CODE = 1;
			}
			// These assignments come after DEFAULT_RD_TYPE is set in the branch above, so m_RdType
			// picks up the per-device string and not the empty field initializer.
			m_RdMode = DEFAULT_RD_MODE;
			m_RdType = DEFAULT_RD_TYPE;
			// The array length equals MAX_NUM_MULTI_CODE, and LastCodeInfo fills every slot on
			// each get.
			m_LastCodeInfo = new CodeInfo[MAX_NUM_MULTI_CODE];
		}

		/// <summary>
		/// デストラクタ
		/// </summary>
		~Scanner()
		{
			// Closing through the property rather than the field makes the driver disable and the
			// thread and window teardown run; when the port is already closed nothing happens.
			if( m_PortOpen )
			{
				this.PortOpen = false;
			}
		}

		/// <summary>
		/// バーコードの読取完了を通知するイベントです。
		/// </summary>
		/// <seealso cref="PortOpen"/>
		public event System.EventHandler OnDone;

		#region "変数宣言"
		///<summary>デフォルトの読取モード</summary>
		public readonly string DEFAULT_RD_MODE = "FB";		//	既定値：両方向（BS_BOTH）

		///<summary>デフォルトの読取コード種別</summary>
		public readonly string DEFAULT_RD_TYPE = "";		//	機種ごとに異なる初期値は，コンストラクタにて初期化

		/// <summary>
		/// Mode and type strings reach the driver only when PortOpen is set to true, so changes
		/// made while open take effect on the next open.
		/// </summary>
		private string m_RdMode;
		private string m_RdType;
		/// <summary>
		/// Becomes true only after BHT_EnableBar succeeds and false only after BHT_DisableBar
		/// succeeds.
		/// </summary>
		private bool m_PortOpen;
		/// <summary>
		/// Pending unread length as tracked by this class: set from the decoded length by the scan
		/// thread and lowered by each Input call.
		/// </summary>
		private int m_InBufferCount;
		private int m_InBufferType;
		/// <summary>
		/// Set to the same length and type as the pending fields on each decode, but reads do not
		/// lower them, so they keep describing the latest decode.
		/// </summary>
		private int m_LastCount;
		private int m_LastType;
		private CodeInfo[] m_LastCodeInfo;
		/// <summary>
		/// The window and its message are created on open and released on close; the scan thread
		/// reads m_Window.Hwnd on every decode.
		/// </summary>
		private ScannerMessageWindow m_Window;
		private ScanThread m_scanThread;
		private Message m_dcdMsg;
		private Info.EN_DEVICETYPE m_DeviceType = Info.EN_DEVICETYPE.D1;
		/// <summary>
		/// Holds the last string returned by Input(int).
		/// </summary>
		private string m_Buffer = "";

		//	static 
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_EnableBar(string strMode, string strCode);
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_DisableBar();
		/// <summary>
		/// The out char parameter passes the address of one array element, and the driver writes up
		/// to uilen characters from there on, which is why callers pass buf[offset] only after a
		/// bounds check.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_ReadBar(out char buf, uint uilen, out uint puiActualLen);
		/// <summary>
		/// Same as BHT_ReadBar but writes bytes, with uiDataType choosing the encoding from
		/// EN_ENCODING_BAR_DATA.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_ReadBarEx(uint uiDataType, out byte buf, uint uilen, out uint puiActualLen);
		/// <summary>
		/// Reports the code mark and length of the latest decode; the scan thread calls it when the
		/// decode event fires.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GetBarType(out uint puiMark, out uint puiLen);
		/// <summary>
		/// Callers pass the record capacity in puiNum and read it back as the number of 40-byte
		/// records written.
		/// </summary>
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GetBarInfo(byte[] pbyInfo, ref uint puiNum);
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GetBarNum(out uint puiLen);
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GetBarChkdgt(string strBarbuf, uint uiMark, out uint puiChkdgt);
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_BAR_GetSQRCSecretLen(out uint puiLen);
		[DllImport("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_BAR_InitSQRCEncryptKey();

		#endregion

		#region "プロパティ"
		/// <summary>
		/// 読取モードを取得、設定するプロパティ
		/// </summary>
		/// <remarks>
		/// PortOpenプロパティに設定を反映するために、読取モードは、PortOpenプロパティがFalseの状態で設定されている必要があります。<br/>
		/// </remarks>
		public string RdMode
		{ 
			get { return m_RdMode; }
			set { m_RdMode = value; }
		}

		/// <summary>
		/// 読取コードを取得、設定するプロパティ
		/// </summary>
		/// <remarks>
		/// PortOpenプロパティに設定を反映するために、読取コードは、PortOpenプロパティがFalse状態で設定されている必要があります。<br/>
		/// 値を設定するとインスタンスの内部に含まれる値を更新しますが、<br/>
		/// スキャナの設定は、前回ポートを開放状態（PortOpen プロパティ True）にした時点の設定のままとなります。
		/// </remarks>
		public string RdType
		{ 
			get { return m_RdType; }
			set { m_RdType = value;}
		}

		/// <summary>
		/// スキャナのポートの開閉状態を取得、設定するプロパティです。<br/>
		/// True を設定するとポートを開き、バーコードの読取完了時に OnDone イベントが発生するようになります。<br/>
		/// False を設定するとポートを閉じます。
		/// </summary>
		public bool PortOpen
		{
			get{ return m_PortOpen; }
			set
			{
				Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;

				// Setting true again while already open calls the driver again, and whatever code
				// it returns is mapped below.
				if( value ) //開く
				{
					ret = BHT_EnableBar( this.m_RdMode , this.m_RdType );
					if( ret == Win32.EN_ERROR.SUCCESS )
					{
						// The flag is set before the window and thread are created, so if either
						// of those throws, a later close still calls BHT_DisableBar.
						this.m_PortOpen = value;
			
						// The window belongs to the calling thread, so OnDone handlers run on
						// whichever thread pumps that thread's messages.
						m_Window = new ScannerMessageWindow( this );

						m_dcdMsg = Message.Create( this.m_Window.Hwnd , ScannerMessageWindow.WM_DECODE , IntPtr.Zero , IntPtr.Zero );

						// The thread is started only after the window exists, because ScanProc
						// reads the window handle on every decode.
						m_scanThread = new ScanThread( this , m_dcdMsg );
						m_scanThread.Start();
					}
					else if( ret == Win32.EN_ERROR.TOO_MANY_OPEN_FILES )
					{
						// Each known driver code maps to a specific exception; any other failure
						// becomes a bare SystemException, and in every failure case m_PortOpen
						// stays false.
						throw new SecurityException("Barcode device file is already opened.");
					}
					else if( ret == Win32.EN_ERROR.INVALID_PARAMETER )
					{
						throw new OBSADEX.Exception.ArgumentException("String specifying \"ReadMode\" = " + m_RdMode + "or \"ReadType\" = " + m_RdType + " is invalid.");
					}
					else if( ret == Win32.EN_ERROR.SHARING_VIORATION )
					{
						throw new ExclusiveOperationException("Other device prevents barcode device from being opened.");
					}
					else
					{
						throw new System.SystemException();
					}
				}
				else	//閉じる
				{
					// The driver is disabled first; only on success are the thread and window torn
					// down, so a failed close leaves all state as it was.
					ret = BHT_DisableBar();
					if( ret == Win32.EN_ERROR.SUCCESS )
					{
						if( this.m_scanThread != null )
						{
							// Stop blocks until ScanProc has left its loop, which is what lets the
							// window be disposed next.
							this.m_scanThread.Stop();
							this.m_scanThread = null;
						}
						if( this.m_Window != null )
						{
							this.m_Window.Dispose();
							this.m_Window = null;
						}

						//フィールドの値の設定
						this.m_PortOpen = value;
						// Setting the count to 0 through the internal property also clears the
						// type, so the next line sets it to the same value.
						this.InnerInBufferCount = 0;
						this.InnerInBufferType = '\0';
					}
					else if( ret == Win32.EN_ERROR.INVALID_HANDLE_VALUE )
					{
						// The driver reports an invalid handle when the device is not open, and
						// that is surfaced as ObjectDisposedException.
						throw new OBSADEX.Exception.ObjectDisposedException("Barcode device file already closed.");
					}
					else
					{
						throw new System.SystemException();
					}
				}
			}
		}

		/// <summary>
		/// 未加工の読み込みデータ数を取得するプロパティ
		/// </summary>
		public int InBufferCount
		{
			// Starts at the decoded length and drops with each read; a 12-character decode
			// followed by Input(5) leaves 7.
			get{ return this.InnerInBufferCount; }
		}

		/// <summary>
		/// 未加工の読み込みデータ種別を取得するプロパティ
		/// </summary>
		public char InBufferType
		{
			// Becomes '\0' once the pending count reaches zero or less.
			get{ return this.InnerInBufferType; }
		}

		/// <summary>
		/// 最終読み込みデータ数を取得するプロパティ
		/// </summary>
		public int LastCount
		{
			// Unlike InBufferCount, reads leave this unchanged until the next decode.
			get{ return this.InnerLastCount; }
		}

		/// <summary>
		/// 最終読み込みデータ種別を取得するプロパティ
		/// </summary>
		public char LastType
		{
			get{ return this.InnerLastType; }
		}

		/// <summary>
		/// 各コードの情報（読み込みデータ数, 読み込みデータの種別）を取得するプロパティ
		/// </summary>
		public CodeInfo[] LastCodeInfo
		{
			get
			{	
				// Room for the maximum number of records at 40 bytes each: 120 bytes on D2, 40 on
				// D1.
				byte[] codeInfos = new byte[MAX_NUM_MULTI_CODE * CodeInfo.STRUCT_SIZE];
				uint uiNum;
				if( m_DeviceType == Info.EN_DEVICETYPE.D2 )
				{
					uiNum = (uint)MAX_NUM_MULTI_CODE;
				}
				else
				{
					uiNum = 1;
				}
			
				// The driver overwrites uiNum with the number of records it actually wrote.
				BHT_GetBarInfo(codeInfos , ref uiNum);

				for( uint i = 0; i < uiNum; ++i )
				{
					// Record i starts at byte i * 40 in the shared buffer.
					m_LastCodeInfo[i] = CodeInfo.ConvertTo(codeInfos , (int)(i * CodeInfo.STRUCT_SIZE));
				}

				// Unused slots are reset to empty records so results from an earlier decode do not
				// show through; on D2 with one code read, slots 1 and 2 become type '\0', length 0
				// and an empty Type2.
				for( uint i = uiNum; i < MAX_NUM_MULTI_CODE; ++i )
				{
					m_LastCodeInfo[i] = new CodeInfo('\0' , 0 , "");
				}

				// The same array instance is returned on every get, so a caller holding it sees
				// its contents replaced by the next get.
				return m_LastCodeInfo;
			}
		}

		/// <summary>
		/// 最終読取複数データの個数を取得するプロパティ
		/// </summary>
		/// <remarks>
		/// この個数は、<see cref="LastCodeInfo" />フィールドが示す配列の一次元の要素数を超えることはありません。
		/// </remarks>
		/// <seealso cref="LastCodeInfo" />
		public int LastCodeNum
		{
			get
			{
				byte[] codeInfos;
				uint uiNum;
				if( m_DeviceType == Info.EN_DEVICETYPE.D2 )
				{
					uiNum = (uint)MAX_NUM_MULTI_CODE;
				}
				else
				{
					uiNum = 1;
				}
				// Uses the same query as LastCodeInfo but discards the records and returns only
				// the count the driver wrote back.
				codeInfos = new byte[uiNum * CodeInfo.STRUCT_SIZE];
				
				BHT_GetBarInfo(codeInfos , ref uiNum);
				return (int)uiNum;
			}
		}

		/// <summary>
		/// QRCodeの暗号部のバッファサイズ(ドライバが使用する暗号部のバッファ長=文字列ではないので、'\0'の格納は不要)を取得する<br/>
		/// </summary>
		/// <seealso cref="InitSQRCEncryptKey()" />
		public int LastSQRCSecretCount
		{
			get
			{
				uint uiSecretLen = 0;
				Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;

				ret = BHT_BAR_GetSQRCSecretLen(out uiSecretLen);

				if( ret != Win32.EN_ERROR.SUCCESS )
				{
					// GEN_FAILURE is read as the function being unsupported on this device; any
					// other failure becomes SystemException.
					if( ret == Win32.EN_ERROR.GEN_FAILURE )
					{
						throw new OBSADEX.Exception.NotSupportedException("The specified function \"GetSQRCSecretLen\" is not supported.");
					}
					else
					{
						throw new System.SystemException();
					}
				}

				return (int)uiSecretLen;
			}
		}
		#endregion
		#region "inernal property"

		internal int InnerInBufferCount
		{
			get{ return this.m_InBufferCount; }
			set
			{
				// Negative results are clamped; for example, with 3 pending and a read of 5 the
				// value becomes -2, is stored as 0, and the type is cleared.
				this.m_InBufferCount = value;
				if( value <= 0 )
				{
					this.m_InBufferCount = 0;
					this.InnerInBufferType = '\0';
				}
			}
		}

		internal char InnerInBufferType
		{
			// Stored as an int and cast back to char on every read.
			get{ return (char)this.m_InBufferType; }
			set{ this.m_InBufferType = value; }
		}

		internal int InnerLastCount
		{
			get{ return this.m_LastCount; }
			set{ this.m_LastCount = value; }
		}

		internal char InnerLastType
		{
			get{ return (char)this.m_LastType; }
			set{ this.m_LastType = value; }
		}

		#endregion
		#region "内部のみ呼び出し可能なフィールドとメソッド"
		/// <summary>
		/// The numeric value is passed as the data type to BHT_ReadBarEx: BINARY is 0 and UNICODE
		/// is 1.
		/// </summary>
		internal enum EN_ENCODING_BAR_DATA
		{
			BINARY = 0,
			UNICODE
		};
		#endregion

		#region "メソッド"

		#region Scanのスキャン操作関係	static
		/// <summary>
		/// 指定されたデータと種別から、チェックデジットを計算して求める
		/// </summary>
		/// <param name="bardata">元データ</param>
		/// <param name="type">元データの種別</param>
		/// <returns>チェックデジット</returns>
		public static int GetChkDigit(String bardata, char type)
		{
			Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;
			uint uiChkDigit = 0;

			// A null string is rejected here, before it reaches the native call.
			if( bardata == null )
			{
				throw new OBSADEX.Exception.ArgumentException("Barcode data is not set.");
			}
		
			// The type character is passed as its code point, so 'A' goes to the driver as 65.
			ret = BHT_GetBarChkdgt(bardata , (uint)type , out uiChkDigit);

			if( ret != Win32.EN_ERROR.SUCCESS )
			{
				if( ret == Win32.EN_ERROR.INVALID_PARAMETER )
				{
					throw new OBSADEX.Exception.ArgumentException("Barcode data = " + bardata + " or check digit type = " + type + " is invalid.");
				}
				else
				{
					throw new System.SystemException();
				}
			}
			return (int)uiChkDigit;
		}

		/// <summary>
		/// 内部バッファに格納したバーコードをデータを再利用します。
		/// </summary>
		/// <param name="len">読み込む文字列の長さ</param>
		/// <returns><paramref name="len"/>、あるいは読み込んだ長さに該当する文字列。<br/>
		/// 戻り値が空文字列となった場合は、ドライババッファにデータが格納されていない。<br/>
		/// </returns>
		/// <exception cref="System.ArgumentException">バッファが有効な範囲を超えてアクセスを行った。</exception>
		/// <exception cref="OBSADEX.Exception.ObjectDisposedException">スキャナのポート状態が閉鎖状態である</exception>
		/// <exception cref="System.SystemException">メソッドの処理においてエラーが発生した</exception>
		public string Input(int len)
		{
			char[] carr;
			// Queries the device type on each call instead of using the cached m_DeviceType, and
			// sizes the buffer one larger than the maximum data length.
			if( Info.DeviceType == Info.EN_DEVICETYPE.D1 )
			{
				carr = new char[MAX_BAR_LEN + 1];
				if( len > MAX_BAR_LEN )
				{
					// Requests above the limit are cut down, so asking for 200 on D1 reads at most
					// 99; ALL_BUFFER (-1) is not above the limit and passes through unchanged.
					len = MAX_BAR_LEN;
				}
			}
			else
			{
				carr = new char[MAX_2DCODE_LEN + 1];
				if( len > MAX_2DCODE_LEN )
				{
					len = MAX_2DCODE_LEN;
				}
			}

			int offset = 0;

			// With ALL_BUFFER, ReadBuffer substitutes the pending count, and a count that does not
			// fit the array raises ArgumentException.
			int count = this.ReadBuffer( carr, offset, len);
			// Only the count characters the driver reported are kept, so an empty driver buffer
			// yields an empty string.
			m_Buffer = new string( carr, 0, count );
			return m_Buffer;
		}
		   
		/// <summary>
		/// 内部バッファに格納したバーコードデータを再利用します。
		/// </summary>
		/// <param name="buffer">バーコードのデータを取得するバッファ</param>
		/// <param name="offset">バッファにバーコードのデータを格納する場所を指定</param>
		/// <param name="len">取得したい文字列の長さ</param>
		/// <returns>取得したバーコードデータの文字列長</returns>
		/// <exception cref="System.ArgumentException">バッファが有効な範囲を超えてアクセスを行った。</exception>
		/// <exception cref="OBSADEX.Exception.ObjectDisposedException">スキャナのポート状態が閉鎖状態である</exception>
		/// <exception cref="System.SystemException">メソッドの処理においてエラーが発生した</exception>
		public int Input( char[] buffer, int offset, int len)
		{
			// The caller's array receives the data; bounds checking, ALL_BUFFER handling and count
			// updates are done in ReadBuffer.
			return ReadBuffer( buffer, offset, len);
		}

		/// <summary>
		/// 内部バッファに格納したバーコードデータを再利用するメソッド
		/// </summary>
		/// <param name="buf">バーコードのデータを取得するバッファ</param>
		/// <param name="offset">バーコードのデータを格納する場所を指定</param>
		/// <param name="len">取得したい文字列の長さ</param>
		/// <returns>取得したバーコードデータのバイト数</returns>
		/// <exception cref="System.ArgumentException">バッファが有効な範囲を超えてアクセスを行った。</exception>
		/// <exception cref="OBSADEX.Exception.ObjectDisposedException">スキャナのポート状態が閉鎖状態である</exception>
		/// <exception cref="System.SystemException">メソッドの処理においてエラーが発生した</exception>
		public int Input( byte[] buf, int offset, int len)
		{
			Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;
			uint uiLen = (uint)len;
			// Starts at the largest uint so a driver that leaves it unset would show up as a large
			// count rather than zero.
			uint actLen = UInt32.MaxValue;

			if( len == ALL_BUFFER )
			{
				// ALL_BUFFER asks for everything still pending according to the counter set at
				// decode time.
				uiLen = (uint)this.InnerInBufferCount;
			}

			// Bounds check before the driver writes through buf[offset]. A negative len other than
			// -1 casts to a huge uint, which the check refuses.
			if( buf.Length < (long)offset + uiLen )
			{
				// A null buf fails on buf.Length above with NullReferenceException before this
				// check can run.
				throw new System.ArgumentException("The invalid range of the buffer is referred to.");
			}

			// Data type BINARY passes the bytes through without conversion to characters.
			ret = BHT_ReadBarEx( (uint)EN_ENCODING_BAR_DATA.BINARY , out buf[ offset ], uiLen, out actLen);
			
			if( ret != Win32.EN_ERROR.SUCCESS )
			{
				if( ret == Win32.EN_ERROR.INVALID_HANDLE_VALUE )
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Barcode device file not opened");
				}
				else
				{
					throw new System.SystemException();
				}
			}

			// The pending count drops by the bytes actually read, which can be fewer than
			// requested; 10 pending and 4 read leaves 6.
			this.InnerInBufferCount -= (int)actLen;
			return (int)actLen;
		}

		/// <summary>
		/// QRCodeの暗号キーを初期化する<br/>
		/// </summary>
		/// <seealso cref="LastSQRCSecretCount" />
		public static void InitSQRCEncryptKey()
		{
			Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;

			// Static, so it does not depend on this instance's port state; GEN_FAILURE is mapped
			// to NotSupportedException.
			ret = BHT_BAR_InitSQRCEncryptKey();

			if( ret != Win32.EN_ERROR.SUCCESS )
			{
				if( ret == Win32.EN_ERROR.GEN_FAILURE )
				{
					throw new OBSADEX.Exception.NotSupportedException("The specified function \"InitSQRCEncryptKey\" is not supported.");
				}
				else
				{
					throw new System.SystemException();
				}
			}
		}
		#endregion

		#region Disposeメソッド
		/// <summary>
		/// Disposeメソッドは、デストラクタと同じです。
		/// </summary>
		public void Dispose()
		{
			// Same guard as the finalizer, so a second call finds the port closed and does
			// nothing.
			if( m_PortOpen )
			{
				this.PortOpen = false;
			}
		}
		#endregion

		#region "inernal メソッド"

		internal void GenerateDecodeEvent()
		{
			// Skips raising the event when no handler is attached; runs on the message window's
			// thread.
			if( OnDone != null )
			{
				OnDone( this , EventArgs.Empty );
			}
		}
		#endregion

		#region "private メソッド"
		//内部バッファ読取メソッド
		private int ReadBuffer( char[] buf , int offset, int len)
		{
			Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;
			uint uiLen = (uint)len;
			uint actLen = UInt32.MaxValue;	//わざと大きな値を入れる

			if( len == ALL_BUFFER )//バッファ内すべてのデータを読み込む
			{
				uiLen = (uint)this.InnerInBufferCount;
			}

			// The sum is widened to long so offset plus a large length cannot wrap; offset 10 with
			// length 95 on a 100-element array gives 105 and throws, and a negative length other
			// than -1 becomes a huge uint and is refused too.
			if( buf.Length < (long)offset + uiLen )
			{
				throw new System.ArgumentException("The invalid range of the buffer is referred to.");
			}

			// The driver writes from buf[offset] onward and reports the actual length in actLen.
			ret = BHT_ReadBar(out buf[ offset ], uiLen, out actLen);
			
			if( ret != Win32.EN_ERROR.SUCCESS )
			{
				if( ret == Win32.EN_ERROR.INVALID_HANDLE_VALUE )
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Barcode device file not opened");
				}
				else
				{
					throw new System.SystemException();
				}
			}

			// Lowers the pending count by what was actually read; the setter clamps at zero and
			// clears the type.
			this.InnerInBufferCount -= (int)actLen;
			
			return (int)actLen;
		}
		#endregion

		#endregion

		#region "Inner declare class or struct"

		/// <summary>
		/// Background waiter owned by an open Scanner; it blocks on a decode event and an exit
		/// event and runs until the exit event fires.
		/// </summary>
		internal class ScanThread
		{
			private const uint NUM_EVT = 2;
			/// <summary>
			/// These constants serve both as indexes into the handle array and as the wait result
			/// for the handle that was signaled.
			/// </summary>
			private const uint DECODE_OK	= 0;
			private const uint THREAD_EXIT	= 1;

			/// <summary>
			/// Because the event is created by name, it refers to the same kernel event as any
			/// other holder of that name, and a signal on it is treated as a finished decode.
			/// </summary>
			private const string EVT_NAME_DECODE = "EVT_BAR_END";

			private Thread myThread;
			private bool scanRunning = false;
			private Message postMsg;
			private Scanner myScanner;

			private IntPtr[] iWaitEvtHandles = new IntPtr[ NUM_EVT ];

			internal ScanThread( Scanner scanner , Message msg)
			{
				// The thread is built here but not started; Start creates the events first.
				this.myThread = new Thread(new ThreadStart(ScanProc));
				this.myThread.Priority = ThreadPriority.AboveNormal;
				this.postMsg = msg;
				this.myScanner = scanner;
			}

			~ScanThread()
			{
				// Stop does nothing if the handles are already closed, so a finalizer run after an
				// explicit Stop is harmless.
				this.Stop();
			}

			internal void Start()
			{
				// Both events must exist before the thread starts, because ScanProc waits on the
				// handle array straight away.
				this.iWaitEvtHandles[ DECODE_OK ] = Win32.CREATE_EVENT( 0 , false , false , EVT_NAME_DECODE );
				this.iWaitEvtHandles[ THREAD_EXIT ] = Win32.CREATE_EVENT( 0 , false , false , null );
				this.scanRunning = true;
				this.myThread.Start();
			}

			internal void Stop()
			{
				// Does nothing unless Start has set scanRunning. A Stop right after Start, before
				// the thread runs, waits for it to see the exit event.
				if( this.iWaitEvtHandles[ THREAD_EXIT ] != IntPtr.Zero  && this.scanRunning )
				{
					// Signals the exit event, then yields in a loop until ScanProc clears
					// scanRunning on its way out.
					Win32._SetEvent( this.iWaitEvtHandles[ THREAD_EXIT ] );

					do
					{
						Thread.Sleep(0);
					}while( scanRunning == true );

					// Handles are closed only after the thread has stopped waiting on them, then
					// zeroed so a repeated Stop skips this block.
					Win32.CLOSE_HANDLE( this.iWaitEvtHandles[ DECODE_OK ] );
					this.iWaitEvtHandles[ DECODE_OK ] = IntPtr.Zero;
					Win32.CLOSE_HANDLE( this.iWaitEvtHandles[ THREAD_EXIT ] );
					this.iWaitEvtHandles[ THREAD_EXIT ] = IntPtr.Zero;
				}
			}

			private void ScanProc()
			{
				// Set again on entry, although Start has already set it.
				this.scanRunning = true;
				uint ret = 0;
				bool flag = true;

				while( flag )
				{
					// Waits without timeout for whichever of the two events fires first.
					ret = Win32.WAIT_ANY( NUM_EVT , this.iWaitEvtHandles ,false , Win32.INFINITE_TIME);
					switch( ret )
					{
						case DECODE_OK:
						{
							uint len = 0;
							uint type = 0;

							// The type is stored before the count, because a zero length makes the
							// count setter reset the type to '\0'.
							Scanner.BHT_GetBarType( out type , out len );
							this.myScanner.InnerInBufferType = (char)type;
							this.myScanner.InnerLastType = (char)type;
							this.myScanner.InnerInBufferCount = (int)len;
							this.myScanner.InnerLastCount = (int)len;

							// Checked without a lock: closing the port stops this thread before
							// m_Window is disposed and set to null.
							if( myScanner.m_Window.Hwnd != IntPtr.Zero )
							{
								// Posting a message instead of calling GenerateDecodeEvent here
								// moves OnDone onto the window's thread, off this waiter thread.
								Win32.POST_MESSAGE( this.myScanner.m_Window.Hwnd , ScannerMessageWindow.WM_DECODE , 0 , 0 );
							}
						}
						break;

						// Any result other than DECODE_OK, including a failed wait, ends the loop.
						case THREAD_EXIT:
						default:
							flag= false;
							break;
					}
				}
				// Cleared last, because Stop spins on this flag before closing the handles.
				this.scanRunning = false;
			}
		}

		internal class ScannerMessageWindow : MessageWindow
		{
			/// <summary>
			/// The same constant is used when the thread posts and when WndProc matches the
			/// message.
			/// </summary>
			internal const int WM_DECODE = 0x0401;

			private Scanner myScanner;
			internal ScannerMessageWindow( Scanner scanner)
			{
				this.myScanner = scanner;
			}
			protected override void WndProc( ref Message msg )
			{
				switch (msg.Msg)
				{
					case Scanner.ScannerMessageWindow.WM_DECODE:
						// Raising the event here means handlers run on the thread that pumps this
						// window's messages.
						this.myScanner.GenerateDecodeEvent();
						break;
				}
			
				// Every message, including WM_DECODE, is also passed on to the base window
				// procedure.
				base.WndProc (ref msg);
			}
		}

		/// <summary>
		/// スキャナの設定を行うクラスです。
		/// </summary>
		public class Settings
		{	
			/// <summary>
			/// コンストラクタ
			/// </summary>
			private Settings()
			{
			}

			/// <summary>
			/// CR_TIME の設定値を取得、設定するプロパティ
			/// </summary>
			public static int CRTime
			{ 
				// Each setting is read and written through SysSettings using the enum's numeric
				// value as the setting id and the member's name as the key string.
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.CR_TIME,
						EN_SETTINGS_INT.CR_TIME.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.CR_TIME,
						value , EN_SETTINGS_INT.CR_TIME.ToString() );
				}
			}

			/// <summary>
			/// INVERT の設定値を取得、設定するプロパティ
			/// </summary>
			public static int Invert
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.INVERT,
						value , EN_SETTINGS_INT.INVERT.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.INVERT,
						EN_SETTINGS_INT.INVERT.ToString() );
				}
			}

			/// <summary>
			/// デコードレベルを取得、設定するプロパティ
			/// </summary>
			public static int DecodeLevel
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.DCD_LEVEL,
						value , EN_SETTINGS_INT.DCD_LEVEL.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.DCD_LEVEL,
						EN_SETTINGS_INT.DCD_LEVEL.ToString() );
				}
			}

			/// <summary>
			/// ITF種別の読取桁数最小値を取得、設定するプロパティ
			/// </summary>
			public static int MinDigitITF
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_ITF,
						value , EN_SETTINGS_INT.MIN_DIGIT_ITF.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_ITF,
						EN_SETTINGS_INT.MIN_DIGIT_ITF.ToString() );
				}
			}

			/// <summary>
			/// STF種別の読取桁数最小値を取得、設定するプロパティ
			/// </summary>
			public static int MinDigitSTF
			{ 
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_STF,
						EN_SETTINGS_INT.MIN_DIGIT_STF.ToString() );
				}
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_STF,
						value , EN_SETTINGS_INT.MIN_DIGIT_STF.ToString() );
				}
			}

			/// <summary>
			/// NW7種別の読取桁数最小値を取得、設定するプロパティ
			/// </summary>
			public static int MinDigitNW7
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_NW7,
						value , EN_SETTINGS_INT.MIN_DIGIT_NW7.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.MIN_DIGIT_NW7,
						EN_SETTINGS_INT.MIN_DIGIT_NW7.ToString() );
				}
			}

			/// <summary>
			/// マーカーの表示状態<br /> 
			/// "0":通常表示<br />
			/// "1":五角形表示 <br />
			/// "2":ビープ音、ライト発光を行わない<br />
			/// </summary>
			/// <example>
			/// マーカーの表示状態を"ビープ音、ライト発光を行わない"にする
			/// <code>
			///		Scanner.Settings.Marker = Scanner.Settings.EN_MARKER.DISABLE;
			/// </code>
			/// </example>
			/// <remarks>
			/// マーカーの表示状態が"1":五角形表示のとき、<br />
			/// ビープ音、ライト発光は通常表示のものになる。<br />
			/// </remarks>
			public static EN_MARKER Marker
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.MARKER,
						(int)value , EN_SETTINGS_INT.MARKER.ToString() );
				}
				get
				{
					// Casting the stored integer to the enum accepts values with no named member;
					// they come back as unnamed EN_MARKER values.
					return (EN_MARKER)SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.MARKER,
						EN_SETTINGS_INT.MARKER.ToString() );
				}
			}

			/// <summary>
			/// バーコードの反転読取機能の設定状態 <br />
			/// "0" - 正転方向・反転方向とも読取可能<br />
			/// "1" - 正転方向のみ読取可能<br />
			/// "2" - 反転方向のみ読取可能<br/>
			/// </summary>
			public static int Reverse
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.REVERSE,
						value , EN_SETTINGS_INT.REVERSE.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.REVERSE,
						EN_SETTINGS_INT.REVERSE.ToString() );
				}
			}

			/// <summary>
			/// バーコード同時読取の読み取り動作条件
			/// </summary>
			public static EN_SCAN_MODE ScanMode
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.SCAN_MODE,
						(int)value , EN_SETTINGS_INT.SCAN_MODE.ToString() );
				}
				get
				{
					return (EN_SCAN_MODE)SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.SCAN_MODE,
						EN_SETTINGS_INT.SCAN_MODE.ToString() );
				}
			}

			/// <summary>
			/// コード種別に依存する付加情報<br />
			/// "0" - QRCodeモデルバージョンの下位バイト <br />
			/// "1" - QRCodeモデルバージョンの上位バイト <br />
			/// "B" - QRCodeはBinaryでデコード、それ以外は読取エラー <br />
			/// "C" - QRCodeは切り出し画像でデコード、+それ以外は読取エラー <br />
			/// "S" -  読み取りデータをスキャナ内部で暗号化 <br />
			/// </summary>
			public static int OptionData
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.OPTION_DATA,
						value , EN_SETTINGS_INT.OPTION_DATA.ToString() );
				}
				get
				{
					return SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.OPTION_DATA,
						EN_SETTINGS_INT.OPTION_DATA.ToString() );
				}
			}

			/// <summary>
			/// ライトモード
			/// </summary>
			public static EN_LIGHT_MODE LightMode
			{ 
				set
				{
					SysSettings.SetSysSettingDW( (uint)EN_SETTINGS_INT.LIGHT_MODE,
						(int)value , EN_SETTINGS_INT.LIGHT_MODE.ToString() );
				}
				get
				{
					return (EN_LIGHT_MODE) SysSettings.GetSysSettingDW( (uint)EN_SETTINGS_INT.LIGHT_MODE,
						EN_SETTINGS_INT.LIGHT_MODE.ToString() );
				}
			}

			#region ENUM
			/// <summary>
			/// Each member's number is the setting id and its name, through ToString, is the key
			/// passed with it, so renaming a member changes the key string sent.
			/// </summary>
			private enum EN_SETTINGS_INT
			{
				CR_TIME		= 0x0500,
				INVERT		= 0x0501,
				DCD_LEVEL	= 0x0502,
				MIN_DIGIT_ITF	= 0x0503,
				MIN_DIGIT_STF	= 0x0504,
				MIN_DIGIT_NW7	= 0x0505,
				MARKER		= 0x0506,
				REVERSE		= 0x0507,
				VIEW_FINDER	= 0x0508,
				SCAN_MODE	= 0x0509,
				OPTION_DATA	= 0x050a,
				LIGHT_MODE	= 0x050c
			}


			/// <summary>
			///マーカー表示の設定
			/// </summary>
			public enum EN_MARKER : int
			{
				/// <summary>
				/// The numbers match the 0, 1 and 2 described on the Marker property.
				/// </summary>
				NORMAL = 0,
				AHEAD = 1,
				DISABLE = 2
			}

			/// <summary>
			///スキャンモードの設定　
			/// </summary>
			public enum EN_SCAN_MODE : int
			{
				/// <summary>
				///ライトの点灯継続時間を20秒に伸ばし、
				///デコードエラー時に同じコードを連続で
				///読み取り可能にした動作
				/// </summary>
				NORMAL = 0,

				/// <summary>
				/// スキャンはトリガ操作、ライトはトリガ有りで20秒、トリガ無しはシステムのデフォルト動作
				///デコードエラー時に同じコードを連続で
				///読み取り可能にした動作
				/// </summary>
				POINT = 1,

				/// <summary>
				///「POINT」と「2D」の機能にプラスして、
				///更に、マーカーを常時表示する
				/// </summary>
				D1
			}

			/// <summary>
			/// ライトモード
			/// </summary>
			public enum EN_LIGHT_MODE : int
			{
				/// <summary>
				/// SCAN_MODE設定値に依存
				/// </summary>
				AUTO = 0,

				/// <summary>
				/// 常時点灯
				/// </summary>
				ALWAYS_ON = 1,
				
				/// <summary>
				/// 常時消灯
				/// </summary>
				ALWAYS_OFF = 2
			}

			#endregion
		}

		/// <summary>
		/// デバイスの情報の取得を行うクラスです
		/// </summary>
		public class Info
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			private Info()
			{
			}

			/// <summary>
			/// スキャナの型番を取得するプロパティ
			/// </summary>
			public static  EN_DEVICETYPE DeviceType
			{
				get
				{
					// Queried on each access with no extended-info buffer; a returned value other
					// than 1 or 2 comes back as an unnamed EN_DEVICETYPE.
					return (EN_DEVICETYPE)SysSettings.GetDeviceInfo(SysSettings.EN_DEVICETYPE.SCANNER , "Scanner" , null);
				}
			}

			/// <summary>
			/// マーカー表示の有無を取得するプロパティ
			///</summary>
			public static bool HasMarker
			{
				get
				{
					// Each access queries the device again through ExtInfo.
					return ExtInfo.EquippedMarker;
				}
			}

			private class ExtInfo
			{
				private const int SIZE = 8;		//struct DeviceInfoSubtype SIZE
								
				private const int LEN_SIZE = 4;	//sizeof(DWORD)
				private const int LEN_EQUIPPEDMARKER = 4;	//sizeof(BOOL)

				private enum EN_OFFSET_EXTINFO_STRUCTURE
				{
					STRUCTSIZE = 0,
					EQUIPPEDMARKER = 4
				}

				internal static bool EquippedMarker
				{
					get
					{
						// The buffer holds a 4-byte size field followed by the 4-byte marker flag.
						byte[] subType = new byte[SIZE];

						// The size field is filled with the value 8, in the machine's byte order,
						// before the query.
						byte[] valueSize = BitConverter.GetBytes(SIZE);
						Buffer.BlockCopy( valueSize , 0 , subType , 0 , LEN_SIZE );

						//拡張情報を取得する
						SysSettings.GetDeviceInfo( SysSettings.EN_DEVICETYPE.SCANNER , "Scanner" , subType );
						// BitConverter.ToBoolean reads the single byte at offset 4, and any
						// nonzero value gives true.
						return BitConverter.ToBoolean( subType , LEN_SIZE );
					}
				}
			}

			/// <summary>
			/// 本クラスで使用できるデバイスの種別
			/// </summary>
			public enum EN_DEVICETYPE : int
			{
				/// <summary>一次元バーコード（レーザー）</summary>
				D1 = 1,
				/// <summary>二次元バーコード（ＣＣＤ）</summary>
				D2 = 2
			}
		}

		/// <summary>
		/// バーコードの情報（読み込みデータ、読み込みデータ数、読み込みデータの種別）のクラスです。
		/// </summary>
		public class CodeInfo
		{
			private const int MAX_LEN_TYPE2 = 16;
			/// <summary>
			/// Stride used by LastCodeInfo and LastCodeNum to size their buffers and to compute
			/// each record's offset.
			/// </summary>
			internal const int STRUCT_SIZE = 40;

			private enum EN_OFFSET_STRUCTURE
			{
				TYPE = 0,				//char
				LEN = 4,		//int
				TYPE2 = 8	//char * MAX_LEN_TYPE2
			}

			private char m_Type;
			private int m_Len;
			private string m_Type2;

			/// <summary>
			/// 各種情報の初期化を行う。
			/// </summary>
			/// <param name="chType"></param>
			/// <param name="iLen"></param>
			/// <param name="strType2"></param>
 			internal CodeInfo( char chType , int iLen , string strType2)
			{
				m_Type = chType;
				m_Len = iLen;
				m_Type2 = strType2;
			}

			/// <summary>デストラクタ</summary>
			~CodeInfo()
			{
			}

			/// <summary>
			///読み込めたバーコードの種類を読み取るプロパティ
			/// </summary>
			public char Type {get{return m_Type;}}
			
			/// <summary>
			/// 読み込めたバーコードの読み込みデータ数を読み取るプロパティ
			/// </summary>
			public int Len {get{return m_Len;}}
			
			/// <summary>
			/// バーコードの読み込みデータの種別を取得するプロパティ
			/// Typeが２Dの場合、このプロパティ値により、詳細な判断が可能
			/// バーコードがCodeBlockどうかを判断し、QRCodeや、PDF417などを区別する
			/// </summary>
			public string Type2 {get{return m_Type2;}}

			/// <summary>
			/// バイト配列からバーコードの情報（読み込みデータ、読み込みデータ数、読み込みデータの種別）に変換するメソッド
			/// </summary>
			/// <param name="infoArray">バーコードの読み込み結果</param>
			/// <param name="iOffset">変換する位置</param>
			/// <returns>バーコードの情報（読み込みデータ、読み込みデータ数、読み込みデータの種別）</returns>
			internal static CodeInfo ConvertTo(byte[] infoArray , int iOffset)
			{
				// Record layout is 40 bytes: a 2-byte char at 0 (padded to 4), an int length at 4,
				// and 16 UTF-16 characters (32 bytes) at 8. Trailing NULs are trimmed.
				char chType = BitConverter.ToChar(infoArray , iOffset);
				int iLen = BitConverter.ToInt32( infoArray , (int)EN_OFFSET_STRUCTURE.LEN + iOffset );
				string strType2 = System.Text.Encoding.Unicode.GetString( infoArray , (int)EN_OFFSET_STRUCTURE.TYPE2 + iOffset
					,MAX_LEN_TYPE2 * 2);
				strType2 = strType2.TrimEnd( new char[]{'\0'} );
			
				// A Type2 field holding "QR" followed by fourteen NULs comes back as "QR".
				return new CodeInfo( chType , iLen , strType2);
			}
		}
		#endregion
	}
}
