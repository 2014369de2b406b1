using System;
using System.IO;
using System.Text;

namespace OBSADEX.BHTCL
{
   internal class CertCommon
   {
      internal enum EN_CERTTYPE : uint
      {
         ROOT = 0,
         CLIENT = 1
      }

      private enum EN_OFFSET_CERTID_STRUCT
      {
         CERT_TYPE = 0,
         ID = CERT_TYPE + SIZE_CERTTYPE,
         SIZE_STRUCT = 88,
      }

      private enum EN_OFFSET_CERT_STRUCT
      {
         CERT_TYPE        = 0,
         ID               = CERT_TYPE        + SIZE_CERTTYPE,
         FRIENDLY_NAME    = ID               + SIZE_ID,
         PATH             = FRIENDLY_NAME    + SIZE_FRIENDLYNAME,
         PRIVATE_KEY_PATH = PATH             + SIZE_PATH,
         SIZE_STRUCT      = 1640,
      }

		private const int MAX_LEN_CERTID = 40;
		private const int MAX_LEN_FRIENDLYNAME = 255;
		private const int MAX_LEN_PATH = 260;
		
      private const int SIZE_CERTTYPE = 4;
      private const int SIZE_ID = MAX_LEN_CERTID * 2 + 2;
      private const int SIZE_FRIENDLYNAME = MAX_LEN_FRIENDLYNAME * 2 + 2;
      private const int SIZE_PATH = MAX_LEN_PATH * 2;
      private const int SIZE_PRIVATEKEYPATH = MAX_LEN_PATH * 2;

		internal static string Add(EN_CERTTYPE type, string id, string friendlyName, string fileName, string privateKeyFileName)
		{
         byte[] certType = BitConverter.GetBytes((uint)type);

			if (MAX_LEN_CERTID < id.Length)
			{
				throw(new Exception.ArgumentException("The string length for ceritificate ID is too long.", "ID"));
			}
         byte[] CertID = new byte[SIZE_ID];
			byte[] convertedID = Encoding.Unicode.GetBytes(id);
         System.Buffer.BlockCopy(convertedID, 0, CertID, 0, convertedID.Length);

			if (MAX_LEN_FRIENDLYNAME < friendlyName.Length)
			{
				throw(new Exception.ArgumentException("The string length for ceritificate FriendlyName is too long.", "FriendlyName"));
			}
         byte[] CertFriendlyName = new byte[SIZE_FRIENDLYNAME];
         byte[] convertedFriendlyName = Encoding.Unicode.GetBytes(friendlyName);
         System.Buffer.BlockCopy(convertedFriendlyName, 0, CertFriendlyName, 0, convertedFriendlyName.Length);

			try
			{
            System.IO.Path.GetFullPath(fileName);
			}
			catch (IOException)
			{
				throw(new PathTooLongException("The string length for ceritificate FileName is too long."));
			}
         byte[] CertPath = new byte[SIZE_PATH];
         byte[] convertedFileName = Encoding.Unicode.GetBytes(fileName);
         System.Buffer.BlockCopy(convertedFileName, 0, CertPath, 0, convertedFileName.Length);

			if (privateKeyFileName.Length != 0)
			{
				try
				{
               System.IO.Path.GetFullPath(privateKeyFileName);
				}
				catch (IOException)
				{
					throw(new PathTooLongException("The string length for certificate PrivateKeyFileName is too long."));
				}
			}
         byte[] CertPrivateKeyPath = new byte[SIZE_PRIVATEKEYPATH];
         byte[] convertedPrivateKeyFileName = Encoding.Unicode.GetBytes(privateKeyFileName);
         System.Buffer.BlockCopy(convertedPrivateKeyFileName, 0, CertPrivateKeyPath, 0, convertedPrivateKeyFileName.Length);

         byte[] data = new byte[(int)EN_OFFSET_CERT_STRUCT.SIZE_STRUCT];
         System.Buffer.BlockCopy(certType,            0, data, (int)EN_OFFSET_CERT_STRUCT.CERT_TYPE,        SIZE_CERTTYPE);
			System.Buffer.BlockCopy(CertID,              0, data, (int)EN_OFFSET_CERT_STRUCT.ID,               SIZE_ID);
         System.Buffer.BlockCopy(CertFriendlyName,    0, data, (int)EN_OFFSET_CERT_STRUCT.FRIENDLY_NAME,    SIZE_FRIENDLYNAME);
         System.Buffer.BlockCopy(CertPath,            0, data, (int)EN_OFFSET_CERT_STRUCT.PATH,             SIZE_PATH);
         System.Buffer.BlockCopy(CertPrivateKeyPath,  0, data, (int)EN_OFFSET_CERT_STRUCT.PRIVATE_KEY_PATH, SIZE_PRIVATEKEYPATH);

         RF.IoCtl(RF.EN_IOCONTROL_CODE.CERT_ADD, data, null);

         return (new String(Encoding.Unicode.GetChars(data, SIZE_CERTTYPE, SIZE_ID))).TrimEnd(new Char[]{'\0'});
		}

		internal static void Remove(EN_CERTTYPE type, string id)
		{
			if (MAX_LEN_CERTID < id.Length)
			{
				throw(new Exception.ArgumentException("The string length for ceritificate ID is too long.", "ID"));
			}

			byte[] certType = System.BitConverter.GetBytes((uint)type);
         byte[] CertID = new byte[SIZE_ID];
			byte[] convertedID = System.Text.Encoding.Unicode.GetBytes(id);
         System.Buffer.BlockCopy(convertedID, 0, CertID, 0, convertedID.Length);

         byte[] data = new byte[(int)EN_OFFSET_CERTID_STRUCT.SIZE_STRUCT];
         System.Buffer.BlockCopy(certType, 0, data, (int)EN_OFFSET_CERTID_STRUCT.CERT_TYPE, SIZE_CERTTYPE);
         System.Buffer.BlockCopy(CertID,   0, data, (int)EN_OFFSET_CERTID_STRUCT.ID,        SIZE_ID);

         RF.IoCtl(RF.EN_IOCONTROL_CODE.CERT_REMOVE, data, null);
		}
   }
}
