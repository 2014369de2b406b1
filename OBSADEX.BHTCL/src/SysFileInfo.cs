/*
 * SysFileInfo holds one file path, given at construction, and reads the machine name or version
 * string that BHT_GetSystemFileInfoWCS reports for that file. The path is copied with string.Copy,
 * so a null file name is rejected at construction with ArgumentNullException. MachineName and
 * Version both go through GetInfo. GetInfo allocates a new StringBuilder, passes the stored path
 * and an EN_INFOTYPE_STR code, and maps FILE_NOT_FOUND and PATH_NOT_FOUND to the matching
 * System.IO exceptions. Each property read repeats the native call, so changes to the file show up
 * on the next read.
 */
using System;
using System.Runtime.InteropServices;
using OBSADEX.BHTCL;
using EN_ERROR = OBSADEX.Win32.EN_ERROR;
using System.Text;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// BHT上のシステムファイル情報を取得できるクラスです。
	/// </summary>
	public class SysFileInfo
	{
		//--------------------------------------------------------------------//
		//-------------------------- フィールド ------------------------------//
		//--------------------------------------------------------------------//
		#region フィールド

		/// <summary>
		/// 取得文字列の最大文字列+1 
		/// </summary>
		const int	MAX_STR_LEN	=	17;

		/// <summary>
		/// ファイル名
		/// </summary>
		readonly private string m_FileName;

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- コンストラクタ --------------------------//
		//--------------------------------------------------------------------//
		#region コンストラクタ

		/// <summary>
		/// SysFileInfoクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public SysFileInfo( string fileName )
		{
			// ファイル名を格納
			m_FileName = string.Copy( fileName );
		}

		#endregion

		//--------------------------------------------------------------------//
		//-------------------------- 列挙子 ----------------------------------//
		//--------------------------------------------------------------------//
		#region 列挙子

		// 取得対象情報を表す情報
		private enum EN_INFOTYPE_STR : uint
		{
			// マシン名
			SYSFILE_MACHINENAME = 0x00000000,
			// バージョン名
			SYSFILE_VERSION		= 0x00000001
		}

		#endregion
		
		//--------------------------------------------------------------------//
		//-------------------------- プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド

		/// <summary>
		/// システムファイルからバージョン情報やマシン名を取得
		/// </summary>
		/// <param name="pwszFileName">検査対象ファイルパス</param>
		/// <param name="uiInfoCode">アプリ番号またはバージョン情報コード</param>
		/// <param name="pwszInfo">情報格納バッファ</param>
		/// <param name="uiLen">情報格納バッファサイズ</param>
		/// <param name="puiLenReturned">取得したデータのサイズ</param>
		[System.Runtime.InteropServices.DllImport("bhtlib", EntryPoint="BHT_GetSystemFileInfoWCS", SetLastError=true)]
		private static extern EN_ERROR GET_SYSTEM_FILE_INFO( 
				string				pwszFileName,
				uint				uiInfoCode,
				StringBuilder		pwszInfo,
				uint				uiLen,
                out uint puiLenReturned);

		#endregion

		//--------------------------------------------------------------------//
		//------------------------ プロパティーメソッド ---------------------//
		//--------------------------------------------------------------------//
		#region プロパティーメソッド

		/// <summary>
		/// コンストラクタで指定したファイルのファイル名を返します。
		/// </summary>
		public string FileName
		{
			// Returns a copy of the stored path. Strings are immutable, so the copy is equal to
			// the text passed to the constructor.
			get{ return string.Copy( m_FileName ); }
		}

		/// <summary>
		/// (TH37X)専用の機能です。<br></br>
		/// コンストラクタで指定したファイルの機種情報を返します。
		/// </summary>
		public string MachineName
		{
			// Sends SYSFILE_MACHINENAME (0) as the information code.
			get{ return GetInfo( EN_INFOTYPE_STR.SYSFILE_MACHINENAME ); }
		}
		/// <summary>
		/// コンストラクタで指定したファイルのバージョン情報を返します。<br></br>
		/// (TH37Xの場合は、MachineNameで取得したマシン名に続けて<br></br>
		/// :IPL or :APL or :SCPT or :ETC の形で返します。<br></br>
		/// これは、BHTライブラリで規定しているアプリ番号に対応しています。
		/// )
		/// </summary>
		public string Version
		{
			// Sends SYSFILE_VERSION (1) as the information code.
			get{ return GetInfo( EN_INFOTYPE_STR.SYSFILE_VERSION ); }
		}
		#endregion

		//--------------------------------------------------------------------//
		//------------------------ プライベートメソッド --------------------//
		//--------------------------------------------------------------------//
		#region プライベートメソッド

		/// <summary>
		/// ファイル情報取得
		/// </summary>
		/// <param name="type">取得情報</param>
		/// <returns>取得した情報</returns>
		private string GetInfo( EN_INFOTYPE_STR  type )
		{
			string	 retVal;
			uint	outputLength;
			// The buffer is created with a capacity of MAX_STR_LEN * 2, which is 34 characters,
			// while the length argument given to the native call is MAX_STR_LEN, which is 17.
			EN_ERROR	RetVal = EN_ERROR.SUCCESS;

			// 取得したデータ格納バッファを確保
			StringBuilder buffer = new StringBuilder(MAX_STR_LEN*2);

			// システムファイル情報を取得
			RetVal = GET_SYSTEM_FILE_INFO( m_FileName , (uint)type , buffer, MAX_STR_LEN , out outputLength );
			// The file is looked up only here, so a missing path is reported on the first property
			// read, not by the constructor.
			if( RetVal != EN_ERROR.SUCCESS )
			{
				if( RetVal == EN_ERROR.FILE_NOT_FOUND )
					throw new System.IO.FileNotFoundException("File specified at constructor is not found");
				if( RetVal == EN_ERROR.PATH_NOT_FOUND )
					throw new System.IO.DirectoryNotFoundException("Path specified at constructor is not found");

				// Any other failure code becomes a SystemException with no message.
				throw new System.SystemException();
			}

			// 情報を文字列に変換
			retVal = buffer.ToString();			

			// StringBuilder.ToString never returns null, so a call that writes nothing yields an
			// empty string.
			return retVal;
		}

		#endregion
	}
}
