namespace OBSADEX.BHTCL
{
	// Touch Panel class
	public class TouchPanel
	{
		// Prohibits to create a new instance.
		private TouchPanel()
		{
		}
		
		public class Settings
		{
			#region Enumerations
			// Codes to get/set the touch panel setting
			private enum EN_SETTINGS_INT
			{
				/// <summary>
				/// The setting code is 0x901. Its name is also used as funcName in error messages.
				/// </summary>
				ENABLED		= (0x900+0x001)
			}
			#endregion
			
			
			// Prohibits to create a new instance.
			private Settings()
			{
			}
			
			#region Properties
			// Manipulates whether touch panel operation is valid or not.
			public static int Enabled
			{
				// This is a static property, so every read or write calls the native setting
				// directly. No value is cached.
				get{return SysSettings.GetSysSettingDW((uint)EN_SETTINGS_INT.ENABLED, EN_SETTINGS_INT.ENABLED.ToString());}
				// Any int is accepted here. The range check is left to the native side and shows
				// up as ArgumentException.
				set{SysSettings.SetSysSettingDW((uint)EN_SETTINGS_INT.ENABLED, value, EN_SETTINGS_INT.ENABLED.ToString());}
			}
			#endregion
		}
	}
}
