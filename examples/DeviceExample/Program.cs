/*
 * Takes a brightness from its one argument, sets the backlight to it and prints the value read
 * back. It then turns the buzzer on and writes the event log, printing the folder it expects the
 * log in. Returns 1 on a wrong argument count and 0 otherwise.
 */
using System;
using System.IO;
using OBSADEX.BHTCL;
using OBSADEX.BHTLog;

namespace DeviceExample
{
	/// <summary>
	/// 端末のプログラムがデバイスライブラリ (OBSADEX.BHTCL, OBSADEX.BHTLog) を呼ぶ例です。
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			if( args.Length != 1 )
			{
				Console.WriteLine("usage: DeviceExample.exe <brightness>");
				return 1;
			}

			// バックライトの輝度を設定し、読み返します
			try
			{
				// If the argument is not an integer, int.Parse throws FormatException, which the
				// catch below does not handle.
				Backlight.Settings.Brightness = int.Parse(args[0]);
				Console.WriteLine("Brightness: " + Backlight.Settings.Brightness.ToString());
			}
			catch( OBSADEX.Exception.ArgumentException e )
			{
				Console.WriteLine(e.Message);
			}

			// ブザーを一回鳴らします
			Beep beep = new Beep();
			beep[Beep.Settings.EN_DEVICE.BUZZER] = Beep.EN_CTRL.ON;

			// イベントログをログフォルダへ出力します (端末のスタンドインでは $BHT_LOG_DIR、既定 /tmp/bht-log)
			string logDir = Environment.GetEnvironmentVariable("BHT_LOG_DIR");
			// An unset or empty variable falls back to the fixed folder.
			if( String.IsNullOrEmpty(logDir) )
				logDir = "/tmp/bht-log";
			LogFile.Output(LogFile.EN_TYPE.EVENT, "event.log", 4096);
			Console.WriteLine("Event log: " + Path.Combine(logDir, "event.log"));
			return 0;
		}
	}
}
