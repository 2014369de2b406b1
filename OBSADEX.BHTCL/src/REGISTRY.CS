using System;
using System.Runtime.InteropServices;

namespace OBSADEX.BHTCL
{
   //#############################################################################################
   /// <summary>
	/// Provides functionality to use extended registry.
	/// </summary>
   public class Registry
   {
      /// <summary>
      /// ''[OBSADEX.BHTCL.Registry.Status]'' is 1 when extended registry was saved, else 0.
      /// </summary>
      public const int SAVED = 1;

      /// <summary>
      /// ''[OBSADEX.BHTCL.Registry.Status]'' is 0 when extended registry wasn't saved, else 1.
      /// </summary>
      public const int NOTSAVED = 0;
      
      [DllImport("bhtlib", SetLastError = true)]
      private static extern Win32.EN_ERROR BHT_RegStore();

      [DllImport("bhtlib", SetLastError = true)]
      private static extern Win32.EN_ERROR BHT_RegInit();

      [DllImport("bhtlib", SetLastError = true)]
      private static extern Win32.EN_ERROR BHT_GetRegStatus(out UInt32 uiStatus);

      private Registry() { }

      /// <summary>
      /// Gets a value that indicates whether the registry was successfully saved.
      /// </summary>
      /// <value>
      /// 1 when registry was saved, else 0.
      /// </value>
      /// <exception cref = "System.SystemException">''[System.SystemException]''</exception>
      static public int Status
      {
         get
         {
            UInt32 RegState;

            Win32.EN_ERROR retval = BHT_GetRegStatus(out RegState);

            if (retval != Win32.EN_ERROR.SUCCESS)
            {
               throw(new System.SystemException());
            }

            return (int)RegState;
         }
      }

      /// <summary>
      /// Saves extended registry.
      /// </summary>
      /// <exception cref = "System.SystemException">''[System.SystemException]''</exception>
      /// <exception cref = "System.IO.IOException">IOException</exception>
      static public void Save()
      {
         Win32.EN_ERROR retval = BHT_RegStore();

         if (retval != Win32.EN_ERROR.SUCCESS)
         {
            if (Win32.EN_ERROR.WRITE_FAULT == retval)
            {
               throw(new System.IO.IOException("Fail to write data into Flash memory."));
            }

            throw(new System.SystemException());
         }
      }

      /// <summary>
      /// Initializes extended registry.
      /// </summary>
      /// <exception cref = "System.SystemException">''[System.SystemException]''</exception>
      static public void Init()
      {
         Win32.EN_ERROR retval = BHT_RegInit();

         if (retval != Win32.EN_ERROR.SUCCESS)
         {
            throw(new System.SystemException());
         }
      }
   }
}
