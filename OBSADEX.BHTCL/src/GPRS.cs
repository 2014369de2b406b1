using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OBSADEX.Exception;

namespace OBSADEX.BHTCL
{
	/// <summary>
	/// GPRS class perform power control to GPRS BHT.
	/// </summary>
	public class GPRS
	{
		#region Constructor/Destructor/Imported methods.

		public GPRS()
		{
		}

		[DllImport ("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GPRS_PowerOn(
			);

		[DllImport ("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GPRS_PowerOff(
			);

		[DllImport ("bhtlib", SetLastError = true)]
		private static extern Win32.EN_ERROR BHT_GPRS_GetPowerStatus(
			out uint uiStatus);

		#endregion

		#region PUBLIC ENUMS

		/// <summary>
		/// GPRS power on/off
		/// </summary>
		public enum EN_POWER : int
		{
			OFF		= 0,
			ON		= 1,
		}

		#endregion

		#region PROPERTIES

		/// <summary>
		/// The GPRS BHT's power.
		/// </summary>
		/// <value>[get]Power of GPRS BHT.
		///			[set]Specified GPRS BHT's power enables of disables.</value>
		/// <exception cref="OBSADEX.Exception.DeviceNotFoundException">Device is not found.</exception>
		/// <exception cref="System.SystemException">Other system exception.</exception>
		public EN_POWER Power
		{
			get
			{
				Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;

				uint uiStatus;
	
				ret = GPRS.BHT_GPRS_GetPowerStatus( out uiStatus );
				// Any nonzero result is a failure. Only DEV_NOT_EXIST gets its own exception type;
				// every other code becomes a bare SystemException.
				if ( ret != Win32.EN_ERROR.SUCCESS )
				{
					if ( ret == Win32.EN_ERROR.DEV_NOT_EXIST )
					{
						throw new DeviceNotFoundException("GPRS device is not found.");
					}
					else
					{
						throw new SystemException();
					}

				}
				else
				{
					// Any status other than 0 or 1 is cast through unchecked and yields an
					// EN_POWER value that is neither OFF nor ON.
					return (EN_POWER)uiStatus;
				}
			}
			set
			{
				// The enum is backed by int, so a caller can pass a value such as (EN_POWER)2. The
				// final branch rejects it instead of sending it to the driver.
				if ( EN_POWER.OFF == value )
				{
					Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;
	
					// A switch-off failure raises the same exceptions as the getter, so callers
					// can handle both paths the same way.
					ret = GPRS.BHT_GPRS_PowerOff();
					if ( ret != Win32.EN_ERROR.SUCCESS )
					{
						if ( ret == Win32.EN_ERROR.DEV_NOT_EXIST )
						{
							throw new DeviceNotFoundException("GPRS device is not found.");
						}
						else
						{
							throw new SystemException();
						}
					}
				}
				else if( EN_POWER.ON == value )
				{
					Win32.EN_ERROR ret = Win32.EN_ERROR.SUCCESS;
	
					ret = GPRS.BHT_GPRS_PowerOn();
					if ( ret != Win32.EN_ERROR.SUCCESS )
					{
						if ( ret == Win32.EN_ERROR.DEV_NOT_EXIST )
						{
							throw new DeviceNotFoundException("GPRS device is not found.");
						}
						else
						{
							throw new SystemException();
						}
					}
				}
				else
				{
					// This is the library's own ArgumentException, not System.ArgumentException,
					// so catch blocks must name the OBSADEX type.
					throw new OBSADEX.Exception.ArgumentException(String.Format("The specified parameter to Power property \"{0}\" is invalid.", value));
				}
			}
		}

		#endregion
	}
}
