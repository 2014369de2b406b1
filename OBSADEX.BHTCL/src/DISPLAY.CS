namespace OBSADEX.BHTCL
{
   //#############################################################################################
   /// <summary>
   /// This class provides functionality to use display.
   /// </summary>
   public class Display
	{
		public Display() { }

      /// <summary>
      /// Display settings.
      /// </summary>
      public class Settings
      {
         /// <summary>
         /// Rotation ratio.
         /// </summary>
         public enum EN_ROTATION_ANGLE
         {
            DEG0   = 0,
            DEG90  = 90,
            DEG180 = 180,
            DEG270 = 270
         }

         /// <summary>
         /// Auto-Rotation type.
         /// </summary>
         public enum EN_AUTO_ROTATION
         {
            DISABLE = 0,
            ENABLE  = 1
         }

         /// <summary>
         /// Resolution of display.
         /// </summary>
         public enum EN_RESOLUTION
         {
            DEFAULT = 0,
            QVGA    = 0x014000F0,
            HVGA    = 0x01E00140,
            H1_5    = 0x01400140,
            VGA     = 0x028001E0,
         }

         private enum EN_SETTINGS_INT
         {
            ROTATION_ANGLE   = 0x0202,
            ROTATION_CTRLKEY = 0x0203,
            AUTO_ROTATION    = 0x0204,
            RESOLUTION       = 0x0205
         }

         private Settings() { }

         /// <summary>
         /// Gets or sets a value that indicates angle of display screen rotation.
         /// </summary>
         /// <value>
         /// A member of Display.Settings.EN_ROTATION_ANGLE.
         /// </value>
         public static EN_ROTATION_ANGLE RotationAngle
         {
            get
            {
               return (EN_ROTATION_ANGLE)SysSettings.GetSysSettingDW(
                        (uint)EN_SETTINGS_INT.ROTATION_ANGLE,
                        EN_SETTINGS_INT.ROTATION_ANGLE.ToString());
            }
            set
            {
               SysSettings.SetSysSettingDW(
                  (uint)EN_SETTINGS_INT.ROTATION_ANGLE,
                  (int)value,
                  EN_SETTINGS_INT.ROTATION_ANGLE.ToString());
            }
         }

         /// <summary>
         /// Gets or sets a value that indicates control key for rotation.
         /// </summary>
         /// <value>
         /// A member of System.Windows.Forms.Keys.
         /// </value>
         public static int ControlRotationKey
         {
            get
            {
               return SysSettings.GetSysSettingDW(
                        (uint)EN_SETTINGS_INT.ROTATION_CTRLKEY,
                        EN_SETTINGS_INT.ROTATION_CTRLKEY.ToString());
            }
            set
            {
               SysSettings.SetSysSettingDW(
                  (uint)EN_SETTINGS_INT.ROTATION_CTRLKEY,
                  value,
                  EN_SETTINGS_INT.ROTATION_CTRLKEY.ToString());
            }
         }

         /// <summary>
         /// Gets or sets a value that indicates whether to enable auto-rotation or not.
         /// </summary>
         /// <value>
         /// A member of Display.Settings.EN_AUTO_ROTATION.
         /// </value>
         public static EN_AUTO_ROTATION AutoRotation
         {
            get
            {
               return (EN_AUTO_ROTATION)SysSettings.GetSysSettingDW(
                        (uint)EN_SETTINGS_INT.AUTO_ROTATION,
                        EN_SETTINGS_INT.AUTO_ROTATION.ToString());
            }
            set
            {
               SysSettings.SetSysSettingDW(
                  (uint)EN_SETTINGS_INT.AUTO_ROTATION,
                  (int)value,
                  EN_SETTINGS_INT.AUTO_ROTATION.ToString());
            }
         }

         /// <summary>
         /// Gets or sets a value that indicates resolution to use. To take effect system restart is required.
         /// </summary>
         /// <value>
         /// A member of Display.Settings.EN_RESOLUTION.
         /// </value>
         public static EN_RESOLUTION Resolution
         {
            get
            {
               return (EN_RESOLUTION)SysSettings.GetSysSettingDW(
                        (uint)EN_SETTINGS_INT.RESOLUTION,
                        EN_SETTINGS_INT.RESOLUTION.ToString());
            }
            set
            {
               SysSettings.SetSysSettingDW(
                  (uint)EN_SETTINGS_INT.RESOLUTION,
                  (int)value,
                  EN_SETTINGS_INT.RESOLUTION.ToString());
            }
         }
      }
   }
}
