namespace OBSADEX.BHTCL
{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using OBSADEX.Exception;
	
	/// <summary>
	/// Calls Open=true before preview, focus, light, still images or video properties. Otherwise
	/// those calls throw ObjectDisposedException (NOT_READY).
	/// </summary>
	public class Camera
	{
		#region Enumerations
		
		// Image quality of still image
		public enum EN_IMAGE_QUALITY :int
		{
			NORMAL = 0,
			FINE = 1,
			ECONOMY = 2,
		}

		// Resolution of picture
		public enum EN_IMAGE_RESOLUTION :int 
		{
			/// <summary>
			/// These values go to the native side unchanged, so changing them changes the meaning
			/// of the call.
			/// </summary>
			VGA =0x01,
			XGA =0x02,
			QXGA =0x03,
			PIX_5M=0x04,	// For 5.0 M pixel class camera
		}

		// Light ON/OFF
		public enum EN_LIGHT :int
		{
			OFF = 0,
			ON  = 1,
		}
		#endregion

		#region Structures
		// Coordinates of viewing area
		[StructLayout(LayoutKind.Explicit, CharSet=CharSet.Unicode)]
		internal struct ntv_RECT
		{
			/// <summary>
			/// Four 4-byte ints at explicit offsets, 16 bytes in total, laid out in the order the
			/// native side expects: left, top, right, bottom.
			/// </summary>
			[FieldOffset(0)]
			internal int m_Left;
			[FieldOffset(4)]
			internal int m_Top;
			[FieldOffset(8)]
			internal int m_Right;
			[FieldOffset(12)]
			internal int m_Bottom;
			
			internal ntv_RECT(int left, int top, int right, int bottom)
			{
				m_Left = left;
				m_Top = top;
				m_Right = right;
				m_Bottom = bottom;
			}
		}
		#endregion


		#region Methods/Fields imported from bhtlib.DLL

		// ON: To start camera devide interface from bhtlib.DLL
		[DllImport("bhtlib", EntryPoint="BHT_CAM_Open", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_Open();
		
		// OFF: To close camera devide interface from bhtlib.DLL
		[DllImport("bhtlib", EntryPoint="BHT_CAM_Close", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_Close();
		
		// To start camera preview
		[DllImport("bhtlib", EntryPoint="BHT_CAM_StartPreview", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_StartPreview(IntPtr hWnd, ref ntv_RECT pViewArea, int iReserved);
		// Preview supports full screen display
		[DllImport("bhtlib", EntryPoint="BHT_CAM_StartPreview", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_StartPreview(IntPtr hWnd, IntPtr zero, int iReserved);
		
		// To stop camera preview
		[DllImport("bhtlib", EntryPoint="BHT_CAM_StopPreview", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_StopPreview();
		
		// To take still image
		[DllImport("bhtlib", EntryPoint="BHT_CAM_TakeStillImage", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_TakeStillImage(string pszFilename, EN_IMAGE_RESOLUTION enResolution, EN_IMAGE_QUALITY enFlags);
		
		// To control focus
		[DllImport("bhtlib", EntryPoint="BHT_CAM_Focus", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_Focus(Camera.Focus.EN_MODE enMode, Int32 iReserved);
		
		// To set light
		[DllImport("bhtlib", EntryPoint="BHT_CAM_SetLight", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_SetLight(EN_LIGHT enValue);
		
		// To get light
		[DllImport("bhtlib", EntryPoint="BHT_CAM_GetLight", SetLastError=true)]
		private static extern Win32.EN_ERROR	ntv_BHT_CAM_GetLight(out EN_LIGHT penValue);
		#endregion
		
		
		#region Constructor
		public Camera()
		{
		}
		#endregion
		
		#region Fields
		/// <summary>
		/// Changes only when the native open or close succeeds, so it follows the last successful
		/// Open call.
		/// </summary>
		private bool m_Open;		// To keep the state of whether camera devices are opened
		
		// VideoProp class (Breightness/Contrast/WhiteBalance)
		private VideoProp	m_Video = new VideoProp();
		#endregion
		
		#region Properties
		// The property to manage overall state of Camera devices.
		// 	Set: true: Open camera device, false: Close camera device
		// Exception:
		//	Open==true: 	OBSADEX.Exception.UnauthorizedAccessException
		//					OBSADEX.Exception.ExclusiveOperationException
		//					OBSADEX.Exception.DeviceNotFoundException
		//					Exception
		//	Open==false: 	OBSADEX.Exception.ObjectDisposedException
		//					Exception
		public bool Open
		{
			set
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				// Process according to value (true:Open/false:Close)
				if (value == true)
				{
					// Start
					result = ntv_BHT_CAM_Open();
					
					if (result == Win32.EN_ERROR.SUCCESS)
					{
						// Set only after the native open succeeds, so a failed open leaves the
						// previous state.
						m_Open = true;
					}
					else if (result == Win32.EN_ERROR.ALREADY_INITIALIZED || result == Win32.EN_ERROR.OPEN_FAILED)
					{
						throw new OBSADEX.Exception.UnauthorizedAccessException("Camera device file is already opened.");
					}
					else if (result == Win32.EN_ERROR.DEVICE_NOT_AVAILABLE)
					{
						throw new ExclusiveOperationException("Other device prevents camera device from being opened.");
					}
					else if (result == Win32.EN_ERROR.DEVICE_NOT_CONNECTED)
					{
						throw new DeviceNotFoundException("Camera device is not loaded.");
					}
					else
					{
						throw new System.SystemException();
					}
				}
				else
				{
					// Stop
					result = ntv_BHT_CAM_Close();
					
					if (result == Win32.EN_ERROR.SUCCESS)
					{
						// Cleared only when the native close succeeds. NOT_READY throws and leaves
						// the field as it was.
						m_Open = false;
					}
					else if (result == Win32.EN_ERROR.NOT_READY)
					{
						throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is already closed.");
					}
					else
					{
						throw new System.SystemException();
					}
				}
			}
			
			// Returns the cached flag without asking the device.
			get{return m_Open;}
		}

		// Light of Camera device
		// Exception:
		//	Set:	OBSADEX.Exception.ObjectDisposedException
		//			OBSADEX.Exception.ArgumentException
		//			Exception
		//	Get:	OBSADEX.Exception.ObjectDisposedException
		//			Exception
		public EN_LIGHT Light
		{
			set
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				// Sent to the device right away. NOT_READY means the camera has not been opened.
				result = ntv_BHT_CAM_SetLight(value);
				
				// Process according to error
				if (result == Win32.EN_ERROR.SUCCESS)
				{
					;
				}
				else if (result == Win32.EN_ERROR.NOT_READY)
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
				}
				else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
				{
					throw new OBSADEX.Exception.ArgumentException("Specified value is invalid.");
				}
				else
				{
					throw new System.SystemException();
				}
			}

			get
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				EN_LIGHT enValue;
				// The native side fills in enValue. It is returned only on SUCCESS.
				result = ntv_BHT_CAM_GetLight(out enValue);
				
				// Process according to error
				if (result == Win32.EN_ERROR.SUCCESS)
				{
					return (enValue);
				}
				else if (result == Win32.EN_ERROR.NOT_READY)
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
				}
				else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
				{
					throw new OBSADEX.Exception.ArgumentException("Specified value is invalid.");
				}
				else
				{
					throw new System.SystemException();
				}
			}
		}
		
		// A property to get the reference of VideoProp object
		public VideoProp Video
		{
			// The same VideoProp instance is always returned. Its members call the native side
			// statically, not per camera.
			get{return m_Video;}
		}
		#endregion
		
		#region Public methods
		//*********************************************************************
		// StartPreview()
		//
		// DESCRIPTION:
		//		Start displaying preview image
		//
		// PARAMETERS:
		//		Preview		preview		Parameters for preview
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		OBSADEX.Exception.ObjectDisposedException
		//		Exception
		//		
		//*********************************************************************
		public void StartPreview(Preview preview)
		{
			// API error
			Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
			
			// If Rectangle class was not instanced (that is, if preview.Area does 
			// not be specified), call full screen display method.
			if (Rectangle.Empty == preview.Area)
			{
				result = ntv_BHT_CAM_StartPreview(preview.Window, IntPtr.Zero, 0);
			}
			else
			{
				// Rectangle gives width and height, but the native rect wants edges. For example,
				// (X 10, Y 20, W 100, H 50) becomes left 10, top 20, right 110, bottom 70.
				ntv_RECT rect = new ntv_RECT(preview.Area.Left,
											 preview.Area.Top,
											 preview.Area.Right,
											 preview.Area.Bottom);
				// rect lives on the stack and is passed by reference, so it only needs to be valid
				// for the length of the call.
				result = ntv_BHT_CAM_StartPreview(preview.Window, ref rect, 0);
			}
			
			// Process according to error
			if (result == Win32.EN_ERROR.SUCCESS)
			{
				;
			}
			else if (result == Win32.EN_ERROR.NOT_READY)
			{
				throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
			}
			else
			{
				throw new System.SystemException();
			}
		}

		//*********************************************************************
		// StopPreview()
		//
		// DESCRIPTION:
		//		Stop displaying preview image
		//
		// PARAMETERS:
		//		None
		//
		// RETURN VALUE:
		//		None.
		//
		// EXCEPTIONS:
		//		OBSADEX.Exception.ObjectDisposedException
		//		Exception
		//		
		//*********************************************************************
		public void StopPreview()
		{
			// API error
			Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
			
			result = ntv_BHT_CAM_StopPreview();
			
			// Process according to error
			if (result == Win32.EN_ERROR.SUCCESS)
			{
				;
			}
			else if (result == Win32.EN_ERROR.NOT_READY)
			{
				throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
			}
			else
			{
				throw new System.SystemException();
			}
		}

		//*********************************************************************
		// ControlFocus()
		//
		// DESCRIPTION:
		//		Control focus
		//
		// PARAMETERS:
		//		Focus focus		The object to hold focus mode parameters
		//
		// RETURN VALUE:
		//		None
		//
		// EXCEPTIONS:
		//		OBSADEX.Exception.ObjectDisposedException
		//		OBSADEX.Exception.ArgumentException
		//		Exception
		//		
		//*********************************************************************
		public void ControlFocus(Focus focus)
		{
			// API error
			Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
			
			// focus must not be null. The second argument is reserved and always 0.
			result = ntv_BHT_CAM_Focus(focus.Mode, 0);
			
			// Process according to error
			if (result == Win32.EN_ERROR.SUCCESS)
			{
				;
			}
			else if (result == Win32.EN_ERROR.NOT_READY)
			{
				throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
			}
			else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
			{
				throw new OBSADEX.Exception.ArgumentException("Specified focus parameter is invalid.");
			}
			else
			{
				throw new System.SystemException();
			}
		}

		//*********************************************************************
		// TakeStillImage()
		//
		// DESCRIPTION:
		//		Take still image
		//
		// PARAMETERS:
		//		string					fileName		File name of still image to save
		//		EN_IMAGE_RESOLUTION		resolution		Resolution of still image
		//		EN_IMAGE_QUALITY		quality			Quality of still image
		//
		// RETURN VALUE:
		//		None
		//
		// EXCEPTIONS:
		//		OBSADEX.Exception.ObjectDisposedException
		//		OBSADEX.Exception.ArgumentException
		//		System.IO.IOException
		//		Exception
		//		
		//*********************************************************************
		public void TakeStillImage(string fileName, EN_IMAGE_RESOLUTION resolution, EN_IMAGE_QUALITY quality)
		{
			//API error
			Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
			
			// Resolution and quality are passed as raw ints. The device rejects unsupported ones
			// with NOT_SUPPORTED.
			result = ntv_BHT_CAM_TakeStillImage(fileName, resolution, quality);
			
			// Process according to error
			if (result == Win32.EN_ERROR.SUCCESS)
			{
				;
			}
			else if (result == Win32.EN_ERROR.NOT_READY)
			{
				throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
			}
			else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
			{
				throw new OBSADEX.Exception.ArgumentException("Specified parameter is invalid.");
			}
			else if (result == Win32.EN_ERROR.NOT_SUPPORTED)
			{
				// NOT_SUPPORTED is reported as ArgumentException here, because it comes from the
				// chosen resolution or quality.
				throw new OBSADEX.Exception.ArgumentException("Specified parameter is not supported.");
			}
			else if (result == Win32.EN_ERROR.ALREADY_EXISTS || result == Win32.EN_ERROR.WRITE_FAULT)
			{
				// ALREADY_EXISTS means the call does not overwrite an existing file. It is
				// reported as an IOException.
				throw new System.IO.IOException("Cannot save still image into the file.");
			}			
			else
			{
				throw new System.SystemException();
			}
		}

		//*********************************************************************
		// Dispose()
		//
		// DESCRIPTION:
		//		Delete this object explicitly
		//
		// PARAMETERS:
		//		None
		//
		// RETURN VALUE:
		//		None
		//
		// EXCEPTIONS:
		//		None
		//		
		//*********************************************************************
		public void Dispose()
		{
			// Uses the same native close as Open=false, but ignores the result and leaves m_Open
			// as it is.
			ntv_BHT_CAM_Close();
		}

		#endregion
		
		#region Classes
		//*********************************************************************
		// NAME:
		//		Preview
		//
		// DESCRIPTION:
		//		The class to set to save the parameters required in process to
		//		start the preview display.
		//
		// PARAMETERS:
		//		None
		//
		// EXCEPTIONS:
		//		None
		//		
		//*********************************************************************
		public class Preview
		{
			/// <summary>
			/// IntPtr.Zero is the default window handle. It is passed on to the native call
			/// unchanged.
			/// </summary>
			private IntPtr m_Window = IntPtr.Zero;						// Pointer of window
			/// <summary>
			/// Leaving this as Rectangle.Empty chooses full-screen preview in StartPreview.
			/// </summary>
			private Rectangle m_Area = Rectangle.Empty;					// Preview areas
			
			// Constructor
			public Preview()
			{
			}
			
			// Window pointer of preview display aria
			public IntPtr Window
			{
				set{m_Window = value;}
				get{return m_Window;}
			}
			// Preview areas
			public Rectangle Area
			{
				set{m_Area = value;}
				get{return m_Area;}
			}
		}

		//*********************************************************************
		// NAME:
		//		Focus
		//
		// DESCRIPTION:
		//		The class to set to save focus parameters
		//
		// PARAMETERS:
		//		None
		//
		// EXCEPTIONS:
		//		None
		//		
		//*********************************************************************
		public class Focus
		{
			public enum EN_MODE
			{
				/// <summary>
				/// These values go directly to BHT_CAM_Focus.
				/// </summary>
				IDLE = 0,
				AUTO = 1
			}
			
			private EN_MODE m_Mode;
			
			public Focus()
			{
			}
			
			// Focus mode
			public EN_MODE Mode
			{
				set{m_Mode = value;}
				get{return m_Mode;}
			}
		}

		//*********************************************************************
		// NAME:
		//		VideoProp
		//
		// DESCRIPTION:
		//		The class to set to manage brightness, contrast, wight balance
		//
		// PARAMETERS:
		//		None
		//
		// EXCEPTIONS:
		//		None
		//*********************************************************************
		public class VideoProp
		{
			#region Constructor
			/// <summary>
			/// Internal, so only Camera creates instances.
			/// </summary>
			internal VideoProp()
			{
			}
			#endregion
			
			#region Enumerations
			// Type of image properties (DirectSHow's one)
			private enum EN_PROPTYPE
			{
				BRIGHTNESS		= 1,
				CONTRAST		= 2,
				/// <summary>
				/// The property IDs are passed straight to the native video-property calls.
				/// </summary>
				WHITEBALANCE	= 8
			}
			
			// MOde of white balance (DirectSHow's one)
			public enum EN_WHITEBALANCE
			{
				AUTO			= 0,
				SUNSHINE		= 1,
				CLOUDY			= 2,
				FLUORESCENCE	= 3,
				INCANDESCENCE	= 4
			}
			#endregion
			
			#region Methods imported from bhtlib.DLL
			//----------------------
			// FUNCTIONS
			//----------------------

			[DllImport("bhtlib", EntryPoint="BHT_CAM_SetVideoProperty", SetLastError=true)]
			private static extern Win32.EN_ERROR ntv_BHT_CAM_SetVideoProperty(EN_PROPTYPE enProp, int iValue);
			[DllImport("bhtlib", EntryPoint="BHT_CAM_GetVideoProperty", SetLastError=true)]
			private static extern Win32.EN_ERROR ntv_BHT_CAM_GetVideoProperty(EN_PROPTYPE enProp, out int piValue);
			[DllImport("bhtlib", EntryPoint="BHT_CAM_GetVideoPropertyRange", SetLastError=true)]
			private static extern Win32.EN_ERROR ntv_BHT_CAM_GetVideoPropertyRange(EN_PROPTYPE enProp, out int piMin, out int piMax);
			#endregion

			#region Properties
			// Broghtness
			//	Set: The value is between max and min of this class
			//	Get: Acquire the current setting value
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	OBSADEX.Exception.ArgumentException
			//	System.IO.IOException
			//	Exception
			public int Brightness
			{
				set{SetProperty(EN_PROPTYPE.BRIGHTNESS,value);}
				get{return GetProperty(EN_PROPTYPE.BRIGHTNESS);}
			}
			// Contrast
			//	Set: The value is between max and min of this class
			//	Get: Acquire the current setting value
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	OBSADEX.Exception.ArgumentException
			//	System.IO.IOException
			//	Exception
			public int Contrast
			{
				set{SetProperty(EN_PROPTYPE.CONTRAST,value);}
				get{return GetProperty(EN_PROPTYPE.CONTRAST);}
			}
			// Maximam value of Brightness
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	Exception
			public static int MaxBrightness
			{
				// Each Max/Min read fetches the whole range again and keeps only one end.
				get{return GetPropertyRange(EN_PROPTYPE.BRIGHTNESS,true);}
			}
			// Minimam value of Brightness
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	Exception
			public static int MinBrightness
			{
				get{return GetPropertyRange(EN_PROPTYPE.BRIGHTNESS,false);}
			}
			// Maximam vaue of Contrast
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	Exception
			public static int MaxContrast
			{
				get{return GetPropertyRange(EN_PROPTYPE.CONTRAST,true);}
			}
			// Minimam value of Contrast
			// Exception:
			//	OBSADEX.Exception.ObjectDisposedException
			//	Exception
			public static int MinContrast
			{
				get{return GetPropertyRange(EN_PROPTYPE.CONTRAST,false);}
			}
			
			// White blance. Note that cast procession is required since this is an int.
			// Set: See the definition of EN_WHITEBALANCE
			// Get: Acquire the current setting value
			// Exception:
			//	Set:
			//			OBSADEX.Exception.ObjectDisposedException
			//			OBSADEX.Exception.ArgumentException
			//			System.IO.IOException
			//			Exception
			//	Get:
			//			OBSADEX.Exception.ObjectDisposedException
			//			Exception
			public EN_WHITEBALANCE WhiteBalance
			{
				// The enum is cast to int for the native call. The getter casts back without
				// checking, so a value the device returns outside the enum stays as a raw number.
				set{SetProperty(EN_PROPTYPE.WHITEBALANCE,(int)value);}
				get{return (EN_WHITEBALANCE)GetProperty(EN_PROPTYPE.WHITEBALANCE);}
				
			}
			#endregion
			
			
			//*********************************************************************
			// SetProperty()
			//
			// DESCRIPTION:
			//		The procedure to set properties of the camera image
			//
			// PARAMETERS:
			//		None
			//
			// RETURN VALUE:
			//		None
			//
			// EXCEPTIONS:
			//		OBSADEX.Exception.ObjectDisposedException
			//		OBSADEX.Exception.ArgumentException
			//		Exception
			//		
			//*********************************************************************
			private static void SetProperty(EN_PROPTYPE propType, int iValue)
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				// Setting
				result = ntv_BHT_CAM_SetVideoProperty(propType,iValue);
				
				// Process according to error
				if (result == Win32.EN_ERROR.SUCCESS)
				{
					;
				}
				else if (result == Win32.EN_ERROR.NOT_READY)
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
				}
				else if (result == Win32.EN_ERROR.INVALID_PARAMETER)
				{
					throw new OBSADEX.Exception.ArgumentException("Specifyied value is invalid.");
				}
				else
				{
					throw new System.SystemException();
				}
			}

			//*********************************************************************
			// GetProperty()
			//
			// DESCRIPTION:
			//		The procedure to acquire properties of the camera image
			//
			// PARAMETERS:
			//		None
			//
			// RETURN VALUE:
			//		int
			//
			// EXCEPTIONS:
			//		OBSADEX.Exception.ObjectDisposedException
			//		Exception
			//		
			//*********************************************************************
			private static int GetProperty(EN_PROPTYPE propType)
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				int iValue;
				result = ntv_BHT_CAM_GetVideoProperty(propType, out iValue);
				
				// Process according to error
				if (result == Win32.EN_ERROR.SUCCESS)
				{
					;
					return (iValue);
				}
				else if (result == Win32.EN_ERROR.NOT_READY)
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
				}
				else
				{
					throw new System.SystemException();
				}
			}

			//*********************************************************************
			// GetPropertyRange()
			//
			// DESCRIPTION:
			//		The procedure to acquire restrictions of properties of the camera image
			//
			// PARAMETERS:
			//		EN_PROPTYPE		propType		Type to acquire restriction information
			//
			// RETURN VALUE:
			//		None
			//
			// EXCEPTIONS:
			//		OBSADEX.Exception.ObjectDisposedException
			//		Exception
			//		
			//*********************************************************************
			private static int GetPropertyRange(EN_PROPTYPE propType, bool isMax)
			{
				// API error
				Win32.EN_ERROR result = Win32.EN_ERROR.SUCCESS;
				
				// Acquisition of setting range
				int setValue;
				// The native call fills both ends together. isMax only chooses which one is
				// returned.
				int max,min;
				result = ntv_BHT_CAM_GetVideoPropertyRange(propType,out min,out max);
				
				// Process according to error
				if (result == Win32.EN_ERROR.SUCCESS)
				{
					;
					if (isMax == true)
					{
						setValue = max;
					}
					else
					{
						setValue = min;
					}
					
					return (setValue);
				}
				else if (result == Win32.EN_ERROR.NOT_READY)
				{
					throw new OBSADEX.Exception.ObjectDisposedException("Camera device file is not opened.");
				}
				else
				{
					throw new System.SystemException();
				}
			}
		}
		#endregion
	}
}
