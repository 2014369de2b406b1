using System;

namespace OBSADEX.BHTCL
{
   /// <summary>
   /// This class provides method to register client certificate on BHT.
   /// </summary>
   public class ClientCert
   {
      /// <summary>
      /// Each field holds a String.Copy of the value assigned through its property.
      /// </summary>
      private string m_FriendlyName;
      private string m_FileName;
      private string m_ID;
      private string m_PrivateKeyFileName;

      /// <summary>
      /// Constructor of ClientCert.
      /// </summary>
      /// <param name="friendlyName">Readable name for certificate.</param>
      /// <param name="fileName">A file name of certificate to be added.ate</param>
      /// <param name="privateKeyFileName">A file name of private key.</param>
      public ClientCert(string friendlyName, string fileName, string privateKeyFileName)
      {
         // Assigned through the properties so every value passes through String.Copy. A null
         // argument throws ArgumentNullException there, and the object is never created.
         FriendlyName = friendlyName;
         FileName = fileName;
         // Starts empty; Add overwrites it with the ID returned by the certificate store.
         ID = "";
         PrivateKeyFileName = privateKeyFileName;
      }

      /// <summary>
      /// Constructor of ClientCert.
      /// </summary>
      /// <param name="id">ID of Client Certificate to register.</param>
      /// <param name="friendlyName">Readable name for certificate.</param>
      /// <param name="fileName">A file name of certificate to be added.ate</param>
      /// <param name="privateKeyFileName">A file name of private key.</param>
      public ClientCert(string id, string friendlyName, string fileName, string privateKeyFileName)
      {
         FriendlyName = friendlyName;
         FileName = fileName;
         ID = id;
         PrivateKeyFileName = privateKeyFileName;
      }

      /// <summary>
      /// Client certificate ID.
      /// </summary>
      public string ID
      {
         // String.Copy throws ArgumentNullException on null, so after a successful set none of
         // these properties holds null.
         set{ m_ID = String.Copy(value); }
         get{ return m_ID; }
      }

      /// <summary>
      /// Readable name for client certificate.
      /// </summary>
      /// <exception cref = "ArgumentException">ArgumentException</exception>
      public string FriendlyName
      {
         set{ m_FriendlyName = String.Copy(value); }
         get{ return m_FriendlyName; }
      }

      /// <summary>
      /// Client certificate file name.
      /// </summary>
      /// <exception cref = "ArgumentOutOfRangeException">ArgumentOutOfRangeException</exception>
      /// <exception cref = "IOException">IOException</exception>
      /// <exception cref = "PathTooLongException">PathTooLongException</exception>
      public string FileName
      {
         set{ m_FileName = String.Copy(value); }
         get{ return m_FileName; }
      }

      /// <summary>
      /// Client private key file name.
      /// </summary>
      /// <exception cref = "ArgumentOutOfRangeException">ArgumentOutOfRangeException</exception>
      /// <exception cref = "IOException">IOException</exception>
      /// <exception cref = "PathTooLongException">PathTooLongException</exception>
      public string PrivateKeyFileName
      {
         set{ m_PrivateKeyFileName = string.Copy(value); }
         get{ return m_PrivateKeyFileName; }
      }

      /// <summary>
      /// Add a client certificate into certificate store.
      /// </summary>
      /// <param name="cert">''[OBSADEX.BHTCL.ClientCert]''. Parameter ID is set an ID for client certificate.
      /// </param>
      /// <exception cref = "ArgumentOutOfRangeException">ArgumentOutOfRangeException</exception>
      /// <exception cref = "IOException">IOException</exception>
      /// <exception cref = "PathTooLongException">PathTooLongException</exception>
      /// <exception cref = "OBSADEX.Exception.IoControlErrorException">OBSADEX.Exception.IoControlErrorException</exception>
      public static void Add(ClientCert cert)
      {
          // cert must not be null. All four values are read before the store call. When cert was
          // built with the three-argument constructor, the ID passed here is empty.
          string id = CertCommon.Add(CertCommon.EN_CERTTYPE.CLIENT,
                              cert.ID,
                              cert.FriendlyName,
                              cert.FileName,
                              cert.PrivateKeyFileName);

          // Written back only after CertCommon.Add returns, so if that call throws, the caller's
          // ID stays unchanged.
          cert.ID = String.Copy(id);
      }

      /// <summary>
      /// Remove the certificate from Certificate Store.
      /// </summary>
      /// <param name="id">Client certificate ID.</param>
      /// <exception cref = "ArgumentOutOfRangeException">ID over maximum length.</exception>
      /// <exception cref = "OBSADEX.Exception.IoControlErrorException">Error of iocontrol.</exception>
      public static void Remove(string id)
      {
         // Only the ID is needed; the type argument limits removal to client certificates.
         CertCommon.Remove(CertCommon.EN_CERTTYPE.CLIENT,
                           id);
      }
   }
}
