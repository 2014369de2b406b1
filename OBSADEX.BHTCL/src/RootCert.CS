using System;

namespace OBSADEX.BHTCL
{
   /// <summary>
   /// This class provides method to register root certificate on BHT.
   /// </summary>
   public class RootCert
   {
      private string m_FriendlyName;
      private string m_FileName;
      private string m_ID;

      /// <summary>
      /// Constructor of RootCert.
      /// </summary>
      /// <param name="friendlyName">Readable name for certificate.</param>
      /// <param name="fileName">A file name of certificate to be added.ate</param>
      public RootCert(string friendlyName, string fileName)
      {
         FriendlyName = friendlyName;
         FileName = fileName;
         ID = "";
      }

      /// <summary>
      /// Constructor of RootCert.
      /// </summary>
      /// <param name="id">ID of Root Certificate to register.</param>
      /// <param name="friendlyName">Readable name for certificate.</param>
      /// <param name="fileName">A file name of certificate to be added.ate</param>
      public RootCert(string id, string friendlyName, string fileName)
      {
         FriendlyName = friendlyName;
         FileName = fileName;
         ID = id;
      }

      /// <summary>
      /// Root certificate ID.
      /// </summary>
      public string ID
      {
         set{ m_ID = String.Copy(value); }
         get{ return m_ID; }
      }

      /// <summary>
      /// Readable name for root certificate.
      /// </summary>
      /// <exception cref = "ArgumentException">ArgumentException</exception>
      public string FriendlyName
      {
         set{ m_FriendlyName = String.Copy(value); }
         get{ return m_FriendlyName; }
      }

      /// <summary>
      /// Root certificate file name.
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
      /// Add a root certificate into certificate store.
      /// </summary>
      /// <param name="cert">''[OBSADEX.BHTCL.RootCert]''. Parameter ID is set an ID for root certificate.
      /// </param>
      /// <exception cref = "ArgumentOutOfRangeException">ArgumentOutOfRangeException</exception>
      /// <exception cref = "IOException">IOException</exception>
      /// <exception cref = "PathTooLongException">PathTooLongException</exception>
      /// <exception cref = "OBSADEX.Exception.IoControlErrorException">OBSADEX.Exception.IoControlErrorException</exception>
      public static void Add(RootCert cert)
      {
         string id = CertCommon.Add(CertCommon.EN_CERTTYPE.ROOT,
                              cert.ID,
                              cert.FriendlyName,
                              cert.FileName,
                              "");

         cert.ID = String.Copy(id);
      }

      /// <summary>
      /// Remove the certificate from Certificate Store.
      /// </summary>
      /// <param name="id">Root certificate ID.</param>
      /// <exception cref = "ArgumentOutOfRangeException">ID over maximum length.</exception>
      /// <exception cref = "OBSADEX.Exception.IoControlErrorException">Error of iocontrol.</exception>
      public static void Remove(string id)
      {
         CertCommon.Remove(CertCommon.EN_CERTTYPE.ROOT,
                           id);
      }
   }
}
