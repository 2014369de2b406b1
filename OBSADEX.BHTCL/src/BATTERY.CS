using System;
using System.Runtime.InteropServices;

namespace OBSADEX.BHTCL
{
   //#############################################################################################
   /// <summary>
   /// This class provides the functionality to control battery power.
   /// </summary>
   public class BatteryCollection
   {
      [DllImport("bhtlib", SetLastError = true)]
      private static extern Win32.EN_ERROR BHT_GetPowerStatus(out UInt16 CUOnLine, out UInt16 BatteryFlag,
                                 out UInt16 BatteryVoltage, out UInt16 BatteryChemistry);

      [DllImport("bhtlib", SetLastError = true)]
      private static extern Win32.EN_ERROR BHT_GetPowerStatus2nd(
                              out UInt16 CUOnLine, out UInt16 BatteryFlag1, out UInt16 BatteryVoltage,
                                 out UInt16 BatteryChemistry);

      private BatteryCollection() { }

      public static readonly int COUNT = 1;

      private static Battery[] _ExistBatteries = new Battery[COUNT];

      /// <summary>
      /// Gets battery objects for all of existing BHT's batteries.
      /// </summary>
      /// <value>
      /// The element of array is ''[OBSADEX.BHTCL.Battery]''.
      /// </value>
      public static Battery[] ExistingBatteries
      {
         get
         {
            for (int i = 0; i < COUNT; i++)
               _ExistBatteries[i] = new Battery(i);

            return _ExistBatteries;
         }
      }
      
      //#############################################################################################
      /// <summary>
      /// This class provides the functionality to control battery power.
      /// </summary>
      public class Battery
      {
         /// <summary>
        /// Battery chemistry. Returned by the Chemistry property.
	      /// </summary>
	      public enum EN_CHEMISTRY : short
	      {
		      ALKALINE = 0x0001,
		      NICD     = 0x0002,
		      NIMH     = 0x0003,
		      LION     = 0x0004,
		      LIPOLY   = 0x0005,
		      UNKNOWN  = 0xFF
	      };

         /// <summary>
         /// Battery charge status. Returned by the Charge property.
         /// </summary>
         public enum EN_CHARGE : short
         {
            OFFLINE = 0x0000,
            ONLINE = 0x0001,
            BACKUP_POWER = 0x0002,
            UNKNOWN = 0xFF
         };

         /// <summary>
         /// Battery level. Returned by the Level property.
         /// </summary>
         public enum EN_LEVEL : short
         {
            HIGH = 0x0000,
            MID = 0x0001,
            LOW = 0x0002,
            WARNING = 0x0003,
            CRITICAL = 0x0004,
            NO_BATTERY = 0x0080
         };

	      private enum EN_INFO
	      {
		      ON_CU = 0,
			   LEVEL,
			   VOLTAGE,
			   CHEMISTRY
	      }

	      private int m_ID;

		   public Battery(int battID)
		   {
            if (battID >= BatteryCollection.COUNT || battID < 0)
            {
               throw (new Exception.DeviceNotFoundException("Battery ID is less than " + BatteryCollection.COUNT.ToString() + "."));
            }

			   m_ID = battID;
		   }

         /// <summary>
         /// Gets battery ID.
         /// </summary>
         /// <value>
         /// Battery ID.
         /// </value>
         public int ID
         {
            get
            {
               return m_ID;
            }
         }
         
         /// <summary>
         /// Gets battery's charge status.
         /// </summary>
         /// <returns>
         /// ''[OBSADEX.BHTCL.EN_CHARGE]''
         /// </returns>
         public EN_CHARGE OnCU
         {
            get
            {
               return (Battery.EN_CHARGE)GetBatteryInfo(m_ID, EN_INFO.ON_CU);
            }
         }

         /// <summary>
         /// Gets battery's voltage.
         /// </summary>
         /// <returns>
         /// Unit: mV.
         /// </returns>
         public short Voltage
         {
            get
            {
               return GetBatteryInfo(m_ID, EN_INFO.VOLTAGE);
            }
         }

         /// <summary>
         /// Gets battery's charge level.
         /// </summary>
         /// <returns>
         /// ''[OBSADEX.BHTCL.Battery.EN_LEVEL]''
         /// </returns>
         public EN_LEVEL Level
         {
            get
            {
               return (Battery.EN_LEVEL)GetBatteryInfo(m_ID, EN_INFO.LEVEL);
            }
         }

         /// <summary>
         /// Gets battery's chemistry.
         /// </summary>
         /// <returns>
         /// ''[OBSADEX.BHTCL.Battery.EN_CHEMISTRY]''
         /// </returns>
         public EN_CHEMISTRY Chemistry
         {
            get
            {
               return (Battery.EN_CHEMISTRY)GetBatteryInfo(m_ID, EN_INFO.CHEMISTRY);
            }
         }

         private static short GetBatteryInfo(int iBattID, EN_INFO infotype)
         {
            UInt16 onCU, charge, voltage, chemistry;
			   short iPowerInfo = 0;

            if (iBattID == 0)
            {
               BHT_GetPowerStatus(out onCU, out charge, out voltage, out chemistry);
            }
            else if (iBattID == 1)
            {
               BHT_GetPowerStatus2nd(out onCU, out charge, out voltage, out chemistry);
            }
            else
            {
               throw (new Exception.DeviceNotFoundException("Battery ID is less than " + BatteryCollection.COUNT.ToString() + "."));
            }

               switch (infotype)
               {
                  case EN_INFO.ON_CU:
                     iPowerInfo = (short)onCU;
                     break;
                  case EN_INFO.LEVEL:
                     iPowerInfo = (short)charge;
                     break;
                  case EN_INFO.VOLTAGE:
                     iPowerInfo = (short)voltage;
                     break;
                  case EN_INFO.CHEMISTRY:
                     iPowerInfo = (short)chemistry;
                     break;
               }

            return iPowerInfo;
         }

      }
   }

}
