// Stand-in for the Symbol scanner SDK (Symbol, Symbol.Generic, Symbol.StandardForms,
// Symbol.Exceptions), which cannot be had off the terminal: only the members ScanBarcodes uses.
using System;

namespace Symbol
{
	public enum Results
	{
		SUCCESS = 0
	}
}

namespace Symbol.Generic
{
	// One scanner; its scans are the lines written to the trigger file (see Symbol.Barcode.Device).
	public class Device
	{
		internal readonly string TriggerPath;

		internal Device(string triggerPath)
		{
			TriggerPath = triggerPath;
		}
	}
}

namespace Symbol.StandardForms
{
	public static class SelectDevice
	{
		// No dialog here: the first device offered, null when there is none.
		public static Symbol.Generic.Device Select(string title, Symbol.Generic.Device[] devices)
		{
			return devices.Length > 0 ? devices[0] : null;
		}
	}
}

namespace Symbol.Exceptions
{
	public class OperationFailureException : Exception
	{
	}

	public class InvalidRequestException : Exception
	{
		public InvalidRequestException(string message) : base(message)
		{
		}
	}

	public class InvalidIndexerException : Exception
	{
	}
}
