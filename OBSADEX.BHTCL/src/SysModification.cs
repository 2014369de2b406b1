/*
 * Runs a native program update. A caller sets FileName, ProgramType and Mode, then calls Execute.
 * Execute passes those three values to UPDATE_PROGRAM in one call and turns each error code it
 * recognises into a matching managed exception.
 */
namespace OBSADEX.BHTCL
{
	using System;
	using System.Runtime.InteropServices;
	using OBSADEX.Exception;
	
	public class SysModification
	{
		// Program that can be updated.
		public enum EN_PROGRAMTYPE :int
		{
			OS				= 0x00000000,	// Entire OS
			SPLASH_IMAGE	= 0x00000004	// Splash image
		}
		
		// How to act after updating.
		public enum EN_MODE :int 
		{
			POWEROFF	= 0x00000000,		// Power down after updating
			COLD_BOOT	= 0x00000001,		// Reboot after updating
			RETURN		= 0x00000002,		// Return to original state
		}
		
		#region Methods imported from bhtlib.DLL
		
		[DllImport("bhtlib", EntryPoint="BHT_SystemModify", SetLastError=true)]
		private static extern Win32.EN_ERROR SYSTEM_MODIFY(string strFileName, EN_MODE uiMode);
		
		[DllImport("bhtlib", EntryPoint="BHT_UpdateProgram", SetLastError=true)]
		private static extern Win32.EN_ERROR UPDATE_PROGRAM(EN_PROGRAMTYPE enType, string strFileName, EN_MODE uiOption);
		
		#endregion

		#region Instance fields
		
		private string					m_FileName = "";
		
		/// <summary>
		/// Left uninitialised, so it holds 0 (OS) unless ProgramType is set before Execute.
		/// </summary>
		private EN_PROGRAMTYPE			m_ProgramType;

		/// <summary>
		/// Also defaults to 0, which is POWEROFF, if Mode is never set.
		/// </summary>
		private EN_MODE					m_Mode;
		
		#endregion


		
		#region Properties
		
		// The file name of updating program
		public string FileName
		{
			set{m_FileName=value;}
			get{return m_FileName;}
		}
		
		// Updating program type
		public EN_PROGRAMTYPE ProgramType
		{
			set{m_ProgramType=value;}
			get{return m_ProgramType;}
		}
		
		// Mode (action after update)
		public EN_MODE Mode
		{
			set{m_Mode=value;}
			get{return m_Mode;}
		}
		
		#endregion
		
		#region Implementing methods

		// Execute system modification
		public void Execute()
		{
			// API error
			Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
			
			// Execute reads the fields at call time, so the last values set through the properties
			// are the ones used.
			result = UPDATE_PROGRAM(m_ProgramType, m_FileName, m_Mode);
			// Process according to error
			if (result != Win32.EN_ERROR.SUCCESS)
			{
				if (result == Win32.EN_ERROR.FILE_NOT_FOUND)
				{
					throw new System.IO.FileNotFoundException("The file \"" + m_FileName + "\" for updating is not found.");
				}
				else if (result == Win32.EN_ERROR.PATH_NOT_FOUND)
				{
					// GetFullPath resolves a relative name against the current directory, so the
					// message shows the absolute path that was looked for.
					throw new System.IO.DirectoryNotFoundException("The specified path \"" + System.IO.Path.GetFullPath( m_FileName ) + "\" is not found.");
				}
				else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
				{
					throw new OBSADEX.Exception.ArgumentException("The specified file name \"" + m_FileName + "\" or the program type \"" + ProgramType.ToString() + "\"" + "or the mode \"" + Mode.ToString() + "\" is invalid.");
				}
				else if (result == Win32.EN_ERROR.BAD_FORMAT)
				{
					throw new FileFormatException("The specified updating file format is invalid.");
				}
				else
				{
					// Any other code, including one with no mapping above, becomes a
					// SystemException with no message.
					throw new System.SystemException();
				}
			}
		}
		#endregion
	}
}
