namespace OBSADEX.BHTCL
{
	using System;
	using System.Runtime.InteropServices;
	using System.Text;
	using OBSADEX.Exception;
	
	//*********************************************************************
	// NAME:
	//		Pac
	//
	// DESCRIPTION:
	//		The class that manages a PAC
	//
	// PARAMETERS:
	//		None.
	//
	// EXCEPTIONS:
	//		None.
	//		
	//*********************************************************************
	public class Pac
	{
		#region Fields (from bhtlib.H, in numeric)
		/// <summary>
		/// These are character counts without the terminator. They are used as the maximum string
		/// lengths in Add and Remove.
		/// </summary>
		private const int ntv_PAC_ID_SIZE 		= 38;
		private const int ntv_FRIENDLY_NAME_SIZE = 255;
		private const int nt_MAX_PATH 			= 260;	// Fixed length (could be TCHAR)
		private const int ntv_PAC_PASSWORD_SIZE 	= 128;
		#endregion

		#region Constants
		//
		private enum EN_OFFSET_PACID_STRUCT
		{
			ID			= 0,
			/// <summary>
			/// A PAC ID structure is just the ID buffer: (38+1)*2 = 78 bytes.
			/// </summary>
			SIZE_STRUCT	= SIZE_ID	// 78
		}
		
		// PAC_DATA
		// To check the member offsets without calclation
		//typedef struct _tag_PAC_DATA {
		//	unsigned16		ID[PAC_ID_SIZE+1];			//!< PAC ID (not to fix it)
		//	unsigned16		szFriendlyName[PAC_FRIENDLY_NAME_SIZE+1];	//!< for PAC's name
		//	unsigned16		szPath[MAX_PATH+1];	//!< To specify the place of PAC Platform
		//	unsigned16		Password[PAC_PASSWORD_SIZE+1];	//!< password for PAC
		//} PAC_DATA, *PPAC_DATA; 
		//
		private enum EN_OFFSET_PAC_STRUCT
		{
			ID				= 0,
			/// <summary>
			/// Offsets are sums of the fixed buffer sizes: 78, 590, 1110, with 1368 in total.
			/// </summary>
			FRIENDLY_NAME	= SIZE_ID,					// 78
			PATH			= SIZE_ID+SIZE_FRIENDLY_NAME,// 78+512
			PASSWORD		= SIZE_ID+SIZE_FRIENDLY_NAME // 78+512+520
								+SIZE_PATH,
			SIZE_STRUCT		= SIZE_ID+SIZE_FRIENDLY_NAME // 78+512+520+258
								+SIZE_PATH+SIZE_PASSWORD
		}
		//
		// When the above-listed structure 'PAC_DATA' is allocated to the unmanaged-memory and its elements are
		//   maintaind using Marshal.OffSetOf to obtain the address of each member, they could not hold the correct
		//   address. The reason seems lying on each member is fixed length character string.
		//   So some redundunt areas are reserved for each member. The result of the check to used 
		//   Marshal.OffSetOf as follows, but the above approach (fixed length) is adopted in this implementation.
		//   This is because the character string could be less than the PASSWORD size of BHT_PAC_PASSWORD_SIZE
		//   bytes is applied generlly and the password is not changed frequently.
		// 
		//
		//	ID				0
		//	FRIENDLY_NAME	80
		//	PATH			596
		//	PASSWORD		1116
		//	SIZE_STRUCT		1372
		//
		
		// The size dependeds on specification -> should be kept as other - 'char' typed values
		private const int SIZE_ID = ((ntv_PAC_ID_SIZE+1)*2);				// 0x0000004E = 78
		private const int SIZE_FRIENDLY_NAME = ((ntv_FRIENDLY_NAME_SIZE+1)*2);	// 0x00000200 = 512
		private const int SIZE_PATH = ((nt_MAX_PATH+1)*2);			// 0x00000208 = 520
		private const int SIZE_PASSWORD = ((ntv_PAC_PASSWORD_SIZE+1)*2);		// 0x00000102 = 258
		#endregion

		#region Fields
		private string m_ID;			// PAC ID
		private string m_FriendlyName;	// PAC' name
		private string m_FileName;		// File to place PAC
		private string m_Password;		// Password
		#endregion
		
		#region Properties
		// ID
		public string ID
		{
			// A null value throws from string.Copy, so every field must be non-null.
			set{m_ID=string.Copy(value);}
			get{return m_ID;}
		}
		
		// Name
		public string FriendlyName
		{
			set{m_FriendlyName=string.Copy(value);}
			get{return m_FriendlyName;}
		}
		
		// Full path or relative path from startup directory
		public string FileName
		{
			set{m_FileName=string.Copy(value);}
			get{return m_FileName;}
		}
		
		// Password
		public string Password
		{
			set{m_Password=string.Copy(value);}
			get{return m_Password;}
		}
		#endregion
		

		#region Constructors
		// Create class with specifying internal variables
		public Pac(string friendlyName, string fileName, string password)
		{
			FriendlyName = friendlyName;
			FileName = fileName;
			// The ID is left empty here. Add replaces it with the ID returned by the native side.
			ID = "";
			Password = password;
		}
		public Pac(string id, string friendlyName, string fileName, string password)
		{
			FriendlyName = friendlyName;
			FileName = fileName;
			ID = id;
			Password = password;
		}
		#endregion
		
		#region Common methods in static (Shared) manner
		//*********************************************************************
		// Add()
		//
		// DESCRIPTION:
		//		To add PAC
		//
		// PARAMETERS:
		//		Pac		pac		The value (PAC) to add
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		ArgumentException
		//		System.IO.PathTooLongException
		//		System.SystemException
		//		Exception
		//		Other exceptions
		//		
		//*********************************************************************
		public static void Add(Pac pac)
		{	// Converts from the type Pac to PAC_DATA
			// Check ID
			string id  = pac.ID;
			// At most 38 characters, which is 76 bytes. That leaves the last 2 bytes of the
			// 78-byte buffer at zero as the terminator.
			if (ntv_PAC_ID_SIZE < id.Length)
			{
				throw new OBSADEX.Exception.ArgumentException("The string length for PAC ID is too long.","ID");
			}
			byte[] byID = new byte[SIZE_ID];
			// UTF-16 little endian, two bytes per character, to match the unsigned16 arrays.
			byte[] idBuf = Encoding.Unicode.GetBytes(id);
			Buffer.BlockCopy(idBuf, 0, byID, 0, idBuf.Length);
			
			// Check Friendly name
			string friendNameTmp  = pac.FriendlyName;
			// At most 255 characters, which is 510 of the 512 bytes, so a zero terminator is left.
			if (ntv_FRIENDLY_NAME_SIZE < friendNameTmp.Length)
			{
				throw new OBSADEX.Exception.ArgumentException("The string length for PAC FriendlyName is too long.","FriendlyName");
			}
			byte[] byFriendlyName = new byte[SIZE_FRIENDLY_NAME];
			byte[] friendlyNameBuf = Encoding.Unicode.GetBytes(friendNameTmp);
			Buffer.BlockCopy(friendlyNameBuf, 0, byFriendlyName, 0, friendlyNameBuf.Length);
			
			// Check file name
			string filePathTmp  = pac.FileName;
			try {
				// Any IOException from GetFullPath is reported as PathTooLongException.
				string check = System.IO.Path.GetFullPath(filePathTmp);
				if (nt_MAX_PATH < check.Length) {;}	// To avoid warnings
			} catch (System.IO.IOException)
			{
				throw new System.IO.PathTooLongException("The string length for PAC FileName is too long.");
			}
			byte[] byFilePath = new byte[SIZE_PATH];
			byte[] filePathBuf = Encoding.Unicode.GetBytes(filePathTmp);
			Buffer.BlockCopy(filePathBuf, 0, byFilePath, 0, filePathBuf.Length);
			
   			// Password
			string passwordTmp  = pac.Password;
			// At most 128 characters, which is 256 of the 258 bytes, so a zero terminator is left.
			if (ntv_PAC_PASSWORD_SIZE < passwordTmp.Length)
			{
				throw new OBSADEX.Exception.ArgumentException("The string length for PAC password is too long.","Password");
			}
			byte[] byPassword = new byte[SIZE_PASSWORD];
			byte[] passwordBuf = Encoding.Unicode.GetBytes(passwordTmp);
			Buffer.BlockCopy(passwordBuf, 0, byPassword, 0, passwordBuf.Length);
			
			// Create PAC Data structure to which pointer is passed ad prams of RF.IoCtl
			byte[] pacData = new byte[(int)EN_OFFSET_PAC_STRUCT.SIZE_STRUCT];
			
			// Size could not be determined with sizeof(type) : only the size of reference type (=4) is returned
			// Because string type is managed type, use string + Encoding to convert to - 'char' typed byte array.
			Buffer.BlockCopy(byID, 0, pacData, (int)EN_OFFSET_PAC_STRUCT.ID, SIZE_ID);
			Buffer.BlockCopy(byFriendlyName, 0, pacData, (int)EN_OFFSET_PAC_STRUCT.FRIENDLY_NAME, SIZE_FRIENDLY_NAME);
			Buffer.BlockCopy(byFilePath, 0, pacData, (int)EN_OFFSET_PAC_STRUCT.PATH, SIZE_PATH);
			Buffer.BlockCopy(byPassword, 0, pacData, (int)EN_OFFSET_PAC_STRUCT.PASSWORD, SIZE_PASSWORD);
			

			// pacData is both input and output. The native side writes the assigned ID back into
			// the first 78 bytes.
			RF.IoCtl(RF.EN_IOCONTROL_CODE.PAC_ADD, pacData, null);
			
// Since the resultant ID is put into pacData, set it
			pac.ID = new String(Encoding.Unicode.GetChars(pacData,(int)EN_OFFSET_PAC_STRUCT.ID,SIZE_ID));
			// The fixed 78-byte ID buffer is padded with zero characters, and those are removed
			// here.
			pac.ID = pac.ID.Trim('\0');
		}
	
		//*********************************************************************
		// Remove()
		//
		// DESCRIPTION:
		//		To remove a PAC
		//
		// PARAMETERS:
		//		string		id		PAC ID
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		ArgumentException
		//		Exception
		//		Other exceptions
		//		
		//*********************************************************************
		public static void Remove(string id)
		{	// Check
			// The same 38-character limit as Add, so the 78-byte buffer always ends in a zero
			// terminator.
			if (ntv_PAC_ID_SIZE < id.Length)
			{
				throw new OBSADEX.Exception.ArgumentException("The string length for PAC ID is too long.","ID");
			}
			// Byte array to hold bytes depending on the encoding scheme the string 'id' has
			byte[] bytearrayId = new byte[SIZE_ID];
			// Byte array which retains bytes from the string 'id'
			byte[] idBuf = Encoding.Unicode.GetBytes(id);
			
			// Byte copy to bytearrayId from idBuf
			Buffer.BlockCopy(idBuf, 0, bytearrayId, 0, idBuf.Length);
			
			
			// Create PACID structure to which pointer is passed ad prams of RF.IoCtl
			byte[] pacId = new byte[SIZE_ID];
			
			// Size could not be determined with sizeof(type) : only the size of reference type (=4) is returned
			// Because string type is managed type, use string + Encoding to convert to - 'char' typed byte array.
			Buffer.BlockCopy(bytearrayId, 0, pacId, (int)EN_OFFSET_PACID_STRUCT.ID, SIZE_ID);
			

			// The buffer is just the 78-byte ID, laid out as in EN_OFFSET_PACID_STRUCT.
			RF.IoCtl(RF.EN_IOCONTROL_CODE.PAC_REMOVE, pacId, null);
		}
		#endregion
	}
}
