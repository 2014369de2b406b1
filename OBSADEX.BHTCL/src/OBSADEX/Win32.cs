/*
 * Declares coredll P/Invoke imports along with error-code, system-setting and file-flag constants,
 * and wraps the file calls into device helpers that turn Win32 failures into exceptions.
 * OpenDevice opens an existing device for exclusive read and write and returns a handle;
 * ReadDevice, WriteDevice and CloseDevice take that handle plus the device name, which they use
 * only in exception messages. After a failed call each helper reads the error code with
 * Marshal.GetLastWin32Error, which works because every import here sets SetLastError = true, and
 * maps chosen codes to specific exceptions and all others to a bare System.SystemException.
 * OpenDevice has to come first, and the returned handle stays open until CloseDevice is called.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.Exception;

namespace OBSADEX
{
    // Win32 API用のクラス
    internal class Win32
    {
        /// <summary>
        /// The private constructor prevents instances; everything in the class is accessed
        /// statically.
        /// </summary>
        private Win32()
        {
        }

        // Win32 APIエラー用
        internal enum EN_ERROR : uint
        {
            /// <summary>
            /// Error codes are compared against Marshal.GetLastWin32Error() after it is cast to
            /// this uint enum.
            /// </summary>
            SUCCESS = 0x0,

            FILE_NOT_FOUND = 0x2,
            PATH_NOT_FOUND = 0x3,
            /// <summary>
            /// OpenDevice treats this code (4) as meaning the device is already open.
            /// </summary>
            TOO_MANY_OPEN_FILES = 0x4,
            ACCESS_DENIED = 0x5,
            /// <summary>
            /// This is the error code 6 reported after a call on a bad handle, distinct from the
            /// constant INVALID_HANDLE_VALUE (-1) that CREATE_FILE returns as a handle; the close,
            /// read and write helpers compare against this member.
            /// </summary>
            INVALID_HANDLE_VALUE = 0x6,
            NOT_ENOUGHT_MEMORY = 0x8,
            BAD_FORMAT = 0xB,
            INVALID_DATA = 0xD,
            NOT_READY = 0x15,
            WRITE_FAULT = 0x1D,
            GEN_FAILURE = 0x1F,
            SHARING_VIORATION = 0x20,
            NOT_SUPPORTED = 0x32,
            /// <summary>
            /// OpenDevice maps 0x37 to DeviceNotFoundException.
            /// </summary>
            DEV_NOT_EXIST = 0x37,
            FILE_EXISTS = 0x50,
            INVALID_PARAMETER = 0x57,
            OPEN_FAILED = 0x6E,
            ALREADY_EXISTS = 0xB7,
            NO_DATA = 0xE8,
            DEVICE_NOT_CONNECTED = 0x48F,
            NOT_FOUND = 0x490,
            ALREADY_INITIALIZED = 0x4DF,
            DEVICE_NOT_AVAILABLE = 0x10DF,

            /// <summary>
            /// The MIN and MAX markers share their values with TAG_NO_DETECT and
            /// TAG_CARRIER_TIMEUP, so ToString on 0x20001000 or 0x20001300 may return either name;
            /// together they bound all tag codes inclusively.
            /// </summary>
            _RFID_SPECIFIC_MIN_ = 0x20001000,
            TAG_NO_DETECT = 0x20001000,         /* タグを検出できなかった */
            TAG_WRITE_VERIFY_FAILURE = 0x20001001,   /* タグ内容のベリファイエラー(書き込み後) */
            TAG_COMM_FAILURE = 0x20001100,      /* 通信エラーFlash-ROMを引き抜いた時、「GetLastCarrierError：0x2 Tag通信失敗」 */
            TAG_ERRCODE_OTHER = 0x20001200,     /* その他のエラー */
            TAG_ERRCODE_MEM_OVERRUN = 0x20001203,       /* メモリ境界エラー */
            TAG_ERRCODE_MEM_LOCK = 0x20001204,  /* メモリロック中で書けない */
            TAG_ERRCODE_LOW_POWER = 0x2000120B, /* 電力量不足 */
            TAG_ERRCODE_NON_SPECIFIC = 0x2000120F,      /* エラーコードで未指定 */
            TAG_CARRIER_TIMEUP = 0x20001300,    /* リードタイムアウト */
            _RFID_SPECIFIC_MAX_ = 0x20001300,

            /// <summary>
            /// 0xFFFFFFFF is the largest uint value.
            /// </summary>
            LAST_ERROR = 0xFFFFFFFF,
        }

        // 電源管理のシステム設定番号
        internal enum EN_SYSSETTINGS : uint
        {
            /// <summary>
            /// These setting numbers lie in the 0x100 range, separate from the 0x600-range keyboard
            /// IDs.
            /// </summary>
            PWRMNG_SCREENOFF_TIMER = 0x100,
            PWRMNG_AUTOPOWEROFF_TIMER_BATT = 0x101,
            PWRMNG_AUTOPOWEROFF_TIMER_EXT = 0x102,
            CPU_CLOCK = 0x103,
            PWRMNG_DISABLEAUTOPOWEROFF = 0x106,
            PWRMNG_LASTINTERRUPTID = 0x10A,
            ENABLED_WAKEUPSOURCE = 0x10B,
            NOTIFY_METHOD_RESUME = 0x10C,
        }

        // ファイル属性設定用
        internal enum EN_FILE_ATTRIBUTE : uint
        {
            /// <summary>
            /// These are single-bit flags that can be combined with |; OpenDevice passes 0 instead.
            /// </summary>
            ARCHIVE = 0x00000020,   /* ファイルがアーカイブであることを示す */
            HIDDEN = 0x00000002,    /* ファイルが隠しファイルであることを示す */
            NORMAL = 0x00000080,    /* ファイルに属性がないことを示す。他の属性はいずれも有効ではない */
            READONLY = 0x00000001,  /* 書き込みのできないファイルを示す */
            SYSTEM = 0x00000004,    /* ファイルがシステムファイルであることを示す */
            TEMPORARY = 0x00000100, /* 一時ファイルであることを示す */
        }

        // ファイルモード設定用
        internal enum EN_FILE_MODE : uint
        {
            /// <summary>
            /// Values 1 to 5 give the creation mode; OpenDevice uses OPEN_EXISTING, so a missing
            /// device fails and is never created.
            /// </summary>
            CREATE_NEW = 1,         /* ファイルを新規に作成する。すでに指定された名前でファイルが存在する⇒エラー*/
            CREATE_ALWAYS = 2,      /* ファイルを新規に作成する。すでに指定された名前でファイルが存在する⇒上書*/
            OPEN_EXISTING = 3,      /* ファイルを開く。指定されたファイルが存在しない⇒エラー */
            OPEN_ALWAYS = 4,        /* ファイルを開く。指定されたファイルが存在しない⇒新規作成 */
            TRUNCATE_EXISTING = 5,  /* ファイルを開いて、0 バイトにクリアする。NT 系のみ対応（Windows CE でも、サポートされていない） */
        }

        // ファイルアクセス設定用
        internal enum EN_FILE_ACCESS : uint
        {
            /// <summary>
            /// OpenDevice combines both flags into 0xC0000000 to request read and write access.
            /// </summary>
            GENERIC_READ = 0x80000000,  /* 読み込み専用（書き込みはできないが、読み込みは可能）*/
            GENERIC_WRITE = 0x40000000, /* 書き込み専用（読み込みはできないが、書き込みは可能）*/
        }

        // ファイル共有設定用
        internal enum EN_FILE_SHARED : uint
        {
            // 0                        /* 共有可能としない。専有モードになる */
            READ = 0x00000001,          /* 読み込み専用として共有可能 */
            /// <summary>
            /// No member equals 0, but C# lets a literal 0 convert to any enum, which is how
            /// OpenDevice requests the non-shared mode described above.
            /// </summary>
            WRITE = 0x00000002,         /* 書き込み専用として共有可能 */
        }

        // 一般APIで使用する定数
        internal const int INVALID_HANDLE_VALUE = -1;

        #region Win32 APIのインポート

        // 指定ウィンドウにメッセージをポスト
        [DllImport("coredll", EntryPoint = "PostMessage", SetLastError = true)]
        internal static extern bool POST_MESSAGE(IntPtr hWnd, [MarshalAs(UnmanagedType.U4)]uint Msg, UInt32 wParam, UInt32 lParam);

        /// <summary>
        /// WM_USER (0x0400) is the base for application-defined message numbers sent with
        /// POST_MESSAGE.
        /// </summary>
        internal const int WM_USER = 0x0400;

        // デバイスやファイルをオープンする
        [DllImport("coredll", EntryPoint = "CreateFileW", SetLastError = true)]
        internal static extern IntPtr CREATE_FILE(string fileName, [MarshalAs(UnmanagedType.U4)]EN_FILE_ACCESS desiredAccess, [MarshalAs(UnmanagedType.U4)]EN_FILE_SHARED shareMode, int security, [MarshalAs(UnmanagedType.U4)]EN_FILE_MODE mode, EN_FILE_ATTRIBUTE flagsAndAttributes, IntPtr hTemplateFile);

        // デバイスやファイルのオープンをハンドルのみを指定して閉じる
        [DllImport("coredll", EntryPoint = "CloseHandle", SetLastError = true)]
        internal static extern bool CLOSE_HANDLE(IntPtr handle);

        // デバイスやファイルの読み込みを行う。
        [DllImport("coredll", EntryPoint = "ReadFile", SetLastError = true)]
        internal static extern bool READ_FILE(IntPtr hFile, out byte buffer, [MarshalAs(UnmanagedType.U4)]UInt32 numberOfRead, out UInt32 numberOfBytesRead, Int32 lpOverlapped);

        // デバイスやファイルの書き込みを行う
        [DllImport("coredll", EntryPoint = "WriteFile", SetLastError = true)]
        internal static extern bool WRITE_FILE(IntPtr hFile, ref byte buffer, [MarshalAs(UnmanagedType.U4)]UInt32 numberOfWrite, out UInt32 numberOfBytesWrite, IntPtr lpOverlapped);

        // イベントオブジェクトを作成する
        [DllImport("coredll", EntryPoint = "CreateEventW", SetLastError=true)]
        internal static extern IntPtr CREATE_EVENT(int lpEventAttributes, bool bManualReset, bool bInitialState, string evtName);

        // イベントのセット、リセットを行う
        [DllImport("coredll", EntryPoint = "EventModify", SetLastError=true)]
        internal static extern bool EventModify(IntPtr handle, uint func);

        /// <summary>
        /// Passing 0xFFFFFFFF as the milliseconds argument to WAIT_ANY waits with no timeout.
        /// </summary>
        internal const uint INFINITE_TIME = 0xFFFFFFFF;

        // 指定したオブジェクトのいずれかが発生するのを待つ
        [DllImport("coredll", EntryPoint = "WaitForMultipleObjects", SetLastError = true)]
        internal static extern UInt32 WAIT_ANY(UInt32 nCount, IntPtr[] lpHandles, bool fWaitAll, UInt32 milliseconds);

        // ファイルのサイズを得る
        [DllImport("coredll", EntryPoint = "GetFileSize", SetLastError = true)]
        internal static extern UInt32 GET_FILE_SIZE(IntPtr hFile, out UInt32 highsize);

        // ファイルのタイムスタンプを設定する
        [DllImport("coredll", EntryPoint = "SetFileTime", SetLastError = true)]
        internal static extern bool SET_FILE_TIME(IntPtr hFile, ref Int64 creation, ref Int64 lastw, ref Int64 lasta);

        #endregion

        // 一般メソッド

        // イベントをセットする
        internal static bool _SetEvent(IntPtr handle)
        {
            // Sends the fixed function code 3 to EventModify and returns its bool without checking
            // the error code.
            return EventModify(handle, 3);
        }

        // デバイスのオープン
        internal static IntPtr OpenDevice(string deviceName)
        {
            IntPtr hDev = (IntPtr)INVALID_HANDLE_VALUE;

            // Arguments: read and write access, share mode 0, security 0, OPEN_EXISTING,
            // attributes 0 and no template handle.
            hDev = CREATE_FILE(deviceName,
                               EN_FILE_ACCESS.GENERIC_READ | EN_FILE_ACCESS.GENERIC_WRITE,
                               0,
                               0,
                               EN_FILE_MODE.OPEN_EXISTING,
                               0,
                               IntPtr.Zero);

            // CreateFile signals failure by returning a handle equal to -1, not IntPtr.Zero.
            if (hDev == (IntPtr)INVALID_HANDLE_VALUE)
            {
                // The error is read immediately so that no later call can overwrite the last-error
                // value.
                EN_ERROR err = (EN_ERROR)Marshal.GetLastWin32Error();

                if (err == EN_ERROR.TOO_MANY_OPEN_FILES)
                {
                    throw new SecurityException(deviceName + " is already opened.");
                }
                else if (err == EN_ERROR.DEV_NOT_EXIST)
                {
                    throw new DeviceNotFoundException(deviceName + "is not exist");
                }
                else
                {
                    // Other codes produce an exception with no message, so the specific code does
                    // not reach the caller.
                    throw new System.SystemException();
                }
            }

            // The caller owns this handle and must hand it to CloseDevice.
            return hDev;
        }

        // デバイスのクローズ
        internal static bool CloseDevice(IntPtr hPort, string deviceName)
        {
            bool ret = false;

            // CloseDevice returns true whenever it returns, because both failure branches throw.
            ret = CLOSE_HANDLE(hPort);
            if (ret == false)
            {
                EN_ERROR err = (EN_ERROR)Marshal.GetLastWin32Error();

                // Closing a handle that is already closed or invalid reports code 6, which is
                // turned into ObjectDisposedException.
                if (err == EN_ERROR.INVALID_HANDLE_VALUE)
                {
                    throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened");
                }
                else
                {
                    throw new System.SystemException();
                }
            }

            return ret;
        }

        // デバイスの読み込み
        internal static int ReadDevice(IntPtr hPort, string deviceName, byte[] buffer, int offset, int len)
        {
            UInt32 ret = 0;

            // Example: with a 10-byte buffer, offset 4 and len 6 pass (10 < 10 is false), while
            // len 7 throws.
            if ((buffer.Length < offset + len))
            {
                throw new System.ArgumentException("The invalid range of the buffer is referred to.");
            }
            
            // buffer[offset] is passed by reference, so the native read fills the array starting
            // at that element; ret receives the number of bytes actually read.
            bool b = READ_FILE(hPort, out buffer[offset], (UInt32)len, out ret, 0);
            if (b == false)
            {
                EN_ERROR err = (EN_ERROR)Marshal.GetLastWin32Error();
                // A read on a closed handle is reported as ObjectDisposedException, as in
                // CloseDevice.
                if (err == EN_ERROR.INVALID_HANDLE_VALUE)
                {
                    throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened.");
                }
                else
                {
                    throw new System.SystemException();
                }
            }

            // The actual count can be smaller than len, so callers should rely on this value
            // rather than on len.
            return (int)ret;
        }

        // デバイスの書き込み
        internal static void WriteDevice(IntPtr hPort, string deviceName, byte[] buffer, int offset, int len)
        {
            // The same bounds check as ReadDevice: offset + len must not exceed buffer.Length.
            if (buffer.Length < (offset + len))
            {
                throw new System.ArgumentException("The invalid range of the buffer is referred to.");
            }

            // Receives the number of bytes written, which this method discards.
            UInt32 lpData;

            // As in ReadDevice, passing buffer[offset] by reference makes the write start at
            // offset and run for len bytes.
            bool b = WRITE_FILE(hPort, ref buffer[offset], (UInt32)len, out lpData, IntPtr.Zero);
            if (b == false)
            {
                EN_ERROR err = (EN_ERROR)Marshal.GetLastWin32Error();
                // As in the other helpers, code 6 becomes ObjectDisposedException and any other
                // failure a bare System.SystemException.
                if (err == EN_ERROR.INVALID_HANDLE_VALUE)
                {
                    throw new OBSADEX.Exception.ObjectDisposedException(deviceName + " is not opened.");
                }
                else
                {
                    throw new System.SystemException();
                }
            }
        }
    }
}
