using System;

namespace OBSADEX.BHTCL

{
   //#############################################################################################
   /// <summary>
	/// Provides functionality to use communication method.
	/// </summary>
   public class COM
   {
      /// <summary>
      /// Not instantiable; members are reached only through the nested static classes.
      /// </summary>
      private COM() { }

      /// <summary>
      /// COM settings.
      /// </summary>
      public class Settings
      {
         /// <summary>
         /// Every bit here sits at a different position than in EN_INTERFACE (USB is 0x0002 here
         /// but 0x0004 there), so values are never cast between the two enums and each bit is
         /// mapped by name.
         /// </summary>
         [Flags]
         private enum EN_ACTSYNC_AUTOCNCT
         {
            DISABLE = 0x0000,
            INFRARED = 0x0001,
            USB = 0x0002,
            RS232C = 0x0004,
            ALL = 0x0007
         }

         private enum EN_SETTINGS_INT
         {
            /// <summary>
            /// The same value serves as the setting number and, through ToString(), as its name
            /// "ACTSYNC_AUTOCNCT".
            /// </summary>
            ACTSYNC_AUTOCNCT = 0x0800
         }

         private Settings() { }

         /// <summary>
         /// Gets or sets a value indicating whether to enable auto-connection for ActiveSync.
         /// </summary>
         /// <value>
         /// COM.EN_INTERFACE
         /// </value>
         /// <exception>OBSADEX.Exception.ArgumentException</exception>
         public static EN_INTERFACE EnabledAutoActiveSyncIF
         {
            get
            {
               EN_ACTSYNC_AUTOCNCT bitSetting = (EN_ACTSYNC_AUTOCNCT)SysSettings.GetSysSettingDW(
                     (uint)EN_SETTINGS_INT.ACTSYNC_AUTOCNCT, EN_SETTINGS_INT.ACTSYNC_AUTOCNCT.ToString());

               // Starts with no interfaces, so a stored DISABLE returns 0 and stored bits outside
               // ALL are dropped. Example: stored 0x0003 maps to INFRARED | USB, which is 0x0006.
               EN_INTERFACE enabledIFStat = 0;

               if ((bitSetting & EN_ACTSYNC_AUTOCNCT.INFRARED) != 0)
               {
                  enabledIFStat |= EN_INTERFACE.INFRARED;
               }
               if ((bitSetting & EN_ACTSYNC_AUTOCNCT.USB) != 0)
               {
                  enabledIFStat |= EN_INTERFACE.USB;
               }
               if ((bitSetting & EN_ACTSYNC_AUTOCNCT.RS232C) != 0)
               {
                  enabledIFStat |= EN_INTERFACE.RS232C;
               }

               return enabledIFStat;
            }
            set
            {
               EN_ACTSYNC_AUTOCNCT bitSetting = EN_ACTSYNC_AUTOCNCT.DISABLE;

               // Only USB may be given. Any other bit, even combined with USB (RS232C | USB =
               // 0x0005), throws before anything is written. Zero passes and writes DISABLE.
               if ((value & ~EN_INTERFACE.USB) != 0)
               {
                  throw (new Exception.ArgumentException(
                        "Specified interface \"" + value.ToString() + "\" is invalid for setting of ActiveSync auto-connection"));
               }

               if ((value & EN_INTERFACE.USB) != 0)
               {
                  bitSetting |= EN_ACTSYNC_AUTOCNCT.USB;
               }

               SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.ACTSYNC_AUTOCNCT, (int)bitSetting, 
                  EN_SETTINGS_INT.ACTSYNC_AUTOCNCT.ToString());
            }
         }
      }

      /// <summary>
      /// COM information class.
      /// </summary>
      public class Info
      {
         private Info() { }

         /// <summary>
         /// Gets a value indicating which communication method is supported.
         /// </summary>
         /// <value>
         /// COM.EN_INTERFACE
         /// </value>
         public static EN_INTERFACE SupportedIF
         {
            get
            {
               // Cast directly with no bit translation, unlike the ActiveSync auto-connection
               // setting.
               return (EN_INTERFACE)SysSettings.GetDeviceInfo(SysSettings.EN_DEVICETYPE.COM, "COM", null);
            }
         }

         /// <summary>
         /// Gets ActiveSync supported interface.
         /// </summary>
         /// <value>
         /// COM.EN_INTERFACE
         /// </value>
         public static EN_INTERFACE SupportedActiveSyncIF
         {
            get
            {
               return (EN_INTERFACE)SysSettings.GetDeviceInfo(SysSettings.EN_DEVICETYPE.ACTIVESYNC, "ActiveSync", null);
            }
         }
      }

      /// <summary>
      /// Specifies an interface for ActiveSync or remote ToolBox.
      /// </summary>
      [Flags]
      public enum EN_INTERFACE
      {
         /// <summary>
         /// RS232C
         /// </summary>
         RS232C    = 0x0001,

         /// <summary>
         /// Infrared
         /// </summary>
         INFRARED  = 0x0002,

         /// <summary>
         /// USB
         /// </summary>
         USB       = 0x0004,

         /// <summary>
         /// RF
         /// </summary>
         RF        = 0x0008,

         /// <summary>
         /// Bluetooth
         /// </summary>
         BLUETOOTH = 0x0010,

         /// <summary>
         /// GPRS(not implemented)
         /// </summary>
         GPRS      = 0x0020,

         /// <summary>
         /// EDGE(not implemented)
         /// </summary>
         EDGE      = 0x0040
      }
   }
}
