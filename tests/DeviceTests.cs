using System;
using System.IO;
using System.Linq;
using OBSADEX.BHTCL;
using OBSADEX.BHTLog;
using Xunit;
using FormsKeys = System.Windows.Forms.Keys;
using ArgumentException = OBSADEX.Exception.ArgumentException;

namespace Tests
{
	[Collection("Device")]
	public class DeviceTests
	{
		[Fact]
		public void Keys_SettingsReadBack_AndOnlyTabAndFuncCanBeSwitched()
		{
			// The combined mode must read back as 0x80000041. The cast is unchecked because that
			// value does not fit a positive int.
			Keys.Settings.M1Mode = Keys.Settings.EN_MX_MODE.USER_DEF_CODE | (Keys.Settings.EN_MX_MODE)0x41;
			Keys.Settings.SetOpeEnabled(FormsKeys.Tab, Keys.Settings.EN_OPERATION.DISABLED);
			Keys.Settings.SetOpeEnabled(Keys.FUNC, Keys.Settings.EN_OPERATION.ENABLED);

			Assert.Equal(unchecked((int)0x80000041), (int)Keys.Settings.M1Mode);
			Assert.Equal(Keys.Settings.EN_OPERATION.DISABLED, Keys.Settings.GetOpeEnabled(FormsKeys.Tab));
			Assert.Equal(Keys.Settings.EN_OPERATION.ENABLED, Keys.Settings.GetOpeEnabled(Keys.FUNC));
			// Tab and FUNC accept the switch, but the SCAN key is refused.
			Assert.Throws<ArgumentException>(() => Keys.Settings.SetOpeEnabled(Keys.SCAN, Keys.Settings.EN_OPERATION.ENABLED));
		}

		[Fact]
		public void Backlight_StatusAndSettingsReadBack()
		{
			Backlight.Status = Backlight.EN_STATUS.DISABLE_OFF;
			Backlight.Settings.FactorKey = Backlight.Settings.EN_FACTOR.KEYDOWN | Backlight.Settings.EN_FACTOR.SCREENTAP;

			Assert.Equal(Backlight.EN_STATUS.DISABLE_OFF, Backlight.Status);
			// KEYDOWN together with SCREENTAP reads back as the value 3.
			Assert.Equal((Backlight.Settings.EN_FACTOR)3, Backlight.Settings.FactorKey);
			Assert.Throws<ArgumentException>(() => Backlight.Status = (Backlight.EN_STATUS)3);
			// Puts the backlight back on for the tests that follow.
			Backlight.Status = Backlight.EN_STATUS.ENABLE_ON;
		}

		[Fact]
		public void Beep_SoundsAndStops_AndRefusesWhatTheDeviceCannot()
		{
			var beep = new Beep();
			// The indexer takes device flags, so one call drives buzzer and vibrator together; the
			// next turns off the buzzer alone.
			beep[Beep.Settings.EN_DEVICE.BUZZER | Beep.Settings.EN_DEVICE.VIBRATOR] = Beep.EN_CTRL.ON;
			beep[Beep.Settings.EN_DEVICE.BUZZER] = Beep.EN_CTRL.OFF;
			Beep.Settings.Volume = Beep.Settings.EN_VOLUME.LEVEL5;

			Assert.Equal(Beep.Settings.EN_VOLUME.LEVEL5, Beep.Settings.Volume);
			// 4 names no device, so the switch is refused.
			Assert.Throws<ArgumentException>(() => beep[(Beep.Settings.EN_DEVICE)4] = Beep.EN_CTRL.ON);
			beep.OnTime = 300;
			// Once OnTime is 300, switching the vibrator on is refused.
			Assert.Throws<ArgumentException>(() => beep[Beep.Settings.EN_DEVICE.VIBRATOR] = Beep.EN_CTRL.ON);
			// LEVEL5 is accepted above, but 6 is out of range.
			Assert.Throws<ArgumentException>(() => Beep.Settings.Volume = (Beep.Settings.EN_VOLUME)6);
		}

		[Fact]
		public void Led_SwitchesPerDeviceAndColour_AndKeepsItsUsage()
		{
			var led = new LED();
			led[LED.EN_DEVICE.BAR, LED.EN_COLOR.RED] = LED.EN_CTRL.ON;
			led[LED.EN_DEVICE.BAR, LED.EN_COLOR.YELLOW] = LED.EN_CTRL.ON;
			// Yellow is switched on and off again while red stays on, which shows each colour is
			// kept apart.
			led[LED.EN_DEVICE.BAR, LED.EN_COLOR.YELLOW] = LED.EN_CTRL.OFF;
			led.Usage[LED.EN_DEVICE.RF] = LED.EN_USAGE.RF | LED.EN_USAGE.APL;

			Assert.Equal(LED.EN_CTRL.ON, led[LED.EN_DEVICE.BAR, LED.EN_COLOR.RED]);
			Assert.Equal(LED.EN_CTRL.OFF, led[LED.EN_DEVICE.BAR, LED.EN_COLOR.YELLOW]);
			// A device and colour never set reads OFF.
			Assert.Equal(LED.EN_CTRL.OFF, led[LED.EN_DEVICE.RF, LED.EN_COLOR.RED]);
			Assert.Equal(LED.EN_USAGE.RF | LED.EN_USAGE.APL, led.Usage[LED.EN_DEVICE.RF]);
			Assert.Throws<ArgumentException>(() => led[LED.EN_DEVICE.BAR, (LED.EN_COLOR)4] = LED.EN_CTRL.ON);
			// Leaves the bar LED dark for later tests.
			led[LED.EN_DEVICE.BAR, LED.EN_COLOR.RED] = LED.EN_CTRL.OFF;
		}

		[Fact]
		public void Bluetooth_PowersItsStack_AndExcludesWirelessLan()
		{
			var bt = new Bluetooth();
			var rf = new RF();
			bt.Power = Bluetooth.EN_POWER.ON;
			try
			{
				Assert.Equal(Bluetooth.EN_STACKSTATUS.READY, bt.StackStatus);
				// While Bluetooth is powered, opening the wireless LAN is refused; the reverse is
				// checked further down.
				Assert.Throws<OBSADEX.Exception.SecurityException>(() => rf.Open = true);
			}
			finally
			{
				// Powered off in finally, so a failed assertion does not leave Bluetooth blocking
				// the wireless LAN for later tests.
				bt.Power = Bluetooth.EN_POWER.OFF;
			}
			Assert.Equal(Bluetooth.EN_STACKSTATUS.NOT_READY, bt.StackStatus);

			rf.Open = true;
			Assert.Throws<OBSADEX.Exception.SecurityException>(() => bt.Power = Bluetooth.EN_POWER.ON);
			rf.Open = false;
			Bluetooth.Settings.InitialPower = Bluetooth.EN_POWER.ON;
			Assert.Equal(Bluetooth.EN_POWER.ON, Bluetooth.Settings.InitialPower);
			// Setting InitialPower does not change the current power.
			Assert.Equal(Bluetooth.EN_POWER.OFF, bt.Power);
		}

		[Fact]
		public void Gprs_PowerReadsBack()
		{
			var gprs = new GPRS();
			gprs.Power = GPRS.EN_POWER.ON;
			Assert.Equal(GPRS.EN_POWER.ON, gprs.Power);
			gprs.Power = GPRS.EN_POWER.OFF;
			Assert.Equal(GPRS.EN_POWER.OFF, gprs.Power);
			// Only ON and OFF are accepted.
			Assert.Throws<ArgumentException>(() => gprs.Power = (GPRS.EN_POWER)2);
		}

		[Fact]
		public void Rf_OpensNest_AndLinksOnceAProfileIsCommitted()
		{
			var rf = new RF();
			rf.Open = true;
			rf.Open = true;
			rf.Open = false;
			// Opens nest: after two opens and one close, the port is still open.
			Assert.True(rf.Open);
			// With no committed profile, SYNC_CHECK finds no link (0) and the rate is NOT_LINK.
			Assert.Equal(0, RF.Synchronize(RF.SYNC_CHECK));
			Assert.Equal(RF.Info.EN_RATE.NOT_LINK, RF.Info.Rate);

			// Constructing a profile registers it; Commit makes it the one that links.
			new RF.Profile("Store", RF.Profile.EN_INFRA_MODE.INFRASTRUCTURE);
			RF.Profile.Commit();
			try
			{
				Assert.Equal(1, RF.Synchronize(RF.SYNC_INFINITE));
				Assert.Equal(RF.Info.EN_RATE.MBPS11, RF.Info.Rate);
				Assert.Equal(11, RF.Info.RateValue);
				Assert.NotEqual("", RF.Info.APMAC);
				Assert.Equal(RF.SiteSurvey.EN_LINE_QUALITY.GOOD, RF.SiteSurvey.Link);
				Assert.True(RF.SiteSurvey.Strength > 0);
			}
			finally
			{
				// Removing and committing the profile, then closing the second open, leaves the
				// radio unlinked and closed even if an assertion fails.
				RF.Profile.Remove("Store", RF.Profile.EN_INFRA_MODE.INFRASTRUCTURE);
				RF.Profile.Commit();
				rf.Open = false;
			}
			Assert.False(rf.Open);
			// Channel is read only from an open radio; closed, it fails with DeviceLoadException.
			Assert.Throws<OBSADEX.Exception.DeviceLoadException>(() => RF.Info.Channel);
			Assert.Throws<OBSADEX.Exception.ArgumentException>(() => RF.Synchronize(-2));
		}

		[Fact]
		public void Rf_Profiles_KeepTheirOwnValues_AndUpdateDropsWhatWasNotCommitted()
		{
			// Counts are taken relative to the profiles already present, so the test does not
			// depend on the ones earlier tests leave behind.
			int before = RF.Profile.Count;
			var a = new RF.Profile("AP-A", RF.Profile.EN_INFRA_MODE.INFRASTRUCTURE);
			var b = new RF.Profile("AP-B", RF.Profile.EN_INFRA_MODE.ADHOC);
			a.Priority = 3;
			b.Priority = 5;
			a.UserID = "picker";

			Assert.Equal(3, a.Priority);
			Assert.Equal("picker", a.UserID);
			// A profile whose UserID was never set reads it as empty.
			Assert.Equal("", b.UserID);
			Assert.Equal(before + 2, RF.Profile.Count);
			Assert.Equal(RF.Profile.EN_INFRA_MODE.ADHOC, RF.Profile.Registered.Single(p => p.SSID == "AP-B").InfraMode);
			RF.Profile.Remove("AP-B", RF.Profile.EN_INFRA_MODE.ADHOC);
			Assert.Equal(before + 1, RF.Profile.Count);
			// Removing a profile that is already gone is refused.
			Assert.Throws<ArgumentException>(() => RF.Profile.Remove("AP-B", RF.Profile.EN_INFRA_MODE.ADHOC));

			// Update drops the uncommitted AP-A, so the count goes back to what it was at the
			// start.
			RF.Profile.Update();
			Assert.Equal(before, RF.Profile.Count);
			// A profile needs a non-empty SSID.
			Assert.Throws<ArgumentException>(() => new RF.Profile("", RF.Profile.EN_INFRA_MODE.INFRASTRUCTURE));
		}

		[Fact]
		public void Rf_SettingsReadBack_AndSharedKeyAuthenticationTurnsOnWep()
		{
			RF.Settings.PowerSave = RF.Settings.EN_POWERSAVE.FAST_PSP;
			RF.Settings.Radio = RF.Settings.EN_RADIO.B11 | RF.Settings.EN_RADIO.G11;
			RF.Settings.AvailableBand5 = RF.Settings.EN_AVAILABLEBAND5.W52 | RF.Settings.EN_AVAILABLEBAND5.W56;
			RF.Settings.Authentication = RF.Settings.EN_AUTHENTICATION.SHARED40;
			// A five-character key is accepted in slot 2; the same length at index 5 and a
			// three-character key are refused below.
			RF.WepKey[2] = "ABCDE";
			RF.WepKeyCollection.TransmitKey = 2;
			RF.EditMode = RF.EN_EDIT_MODE.RFCONTROL;
			RF.Controller = RF.EN_CONTROLLER.NICCONTROL;
			RF.Settings.SSID1 = "WAREHOUSE";

			Assert.Equal(RF.Settings.EN_POWERSAVE.FAST_PSP, RF.Settings.PowerSave);
			Assert.Equal(RF.Settings.EN_RADIO.B11 | RF.Settings.EN_RADIO.G11, RF.Settings.Radio);
			Assert.Equal(RF.Settings.EN_AVAILABLEBAND5.W52 | RF.Settings.EN_AVAILABLEBAND5.W56, RF.Settings.AvailableBand5);
			Assert.Equal(RF.Settings.EN_AUTHENTICATION.OPEN, RF.Settings.Authentication);
			Assert.Equal(2, RF.WepKeyCollection.TransmitKey);
			Assert.Equal(RF.EN_CONTROLLER.NICCONTROL, RF.Controller);
			Assert.Equal("WAREHOUSE", RF.Settings.SSID1);
			Assert.NotEqual("", RF.Settings.MACAddress);
			Assert.NotEqual("", RF.Settings.FWVersion);
			Assert.Throws<ArgumentException>(() => RF.WepKey[1] = "ABC");
			Assert.Throws<ArgumentException>(() => RF.WepKey[5] = "ABCDE");
			// NOT_SET cannot be chosen as the controller.
			Assert.Throws<ArgumentException>(() => RF.Controller = RF.EN_CONTROLLER.NOT_SET);
			// Puts open authentication back for later tests.
			RF.Settings.Authentication = RF.Settings.EN_AUTHENTICATION.OPEN;
		}

		// DEV_NOT_EXIST is DeviceNotFoundException on every path of the three radios.
		[Theory]
		[InlineData(1u, "Open")]
		[InlineData(1u, "Synchronize")]
		[InlineData(1u, "Channel")]
		[InlineData(1u, "APMAC")]
		[InlineData(1u, "SiteSurvey")]
		[InlineData(1u, "Parameter")]
		[InlineData(2u, "Bluetooth")]
		[InlineData(4u, "GPRS")]
		public void MissingRadio_IsDeviceNotFound(uint device, string call)
		{
			// The mask takes the device out, as listed in Device: 1 for the wireless LAN, 2 for
			// Bluetooth, 4 for GPRS.
			Device.StandIn_SetAbsent(device);
			try
			{
				Assert.Throws<OBSADEX.Exception.DeviceNotFoundException>(() => Reach(call));
			}
			finally
			{
				// Zero brings every radio back, even when the assertion fails.
				Device.StandIn_SetAbsent(0);
			}
		}

		/// <summary>
		/// Maps each row's name to one way of reaching the radio. It returns object so that
		/// property reads can stand inside the lambda; the default branch is GPRS.
		/// </summary>
		private static object Reach(string call)
		{
			switch (call)
			{
				case "Open": new RF().Open = true; return null;
				case "Synchronize": return RF.Synchronize(0);
				case "Channel": return RF.Info.Channel;
				case "APMAC": return RF.Info.APMAC;
				case "SiteSurvey": return RF.SiteSurvey.Beacon;
				case "Parameter": return RF.Settings.RoamBeacon;
				case "Bluetooth": new Bluetooth().Power = Bluetooth.EN_POWER.ON; return null;
				default: return new GPRS().Power;
			}
		}

		[Fact]
		public void Certificates_AndPacs_AreAddedWithAnIdAndRemoved()
		{
			// The content of each file only needs to be non-empty.
			var root = new RootCert("Root", Device.TempFile("root.cer", "root certificate"));
			var client = new ClientCert("Client", Device.TempFile("client.cer", "client certificate"), Device.TempFile("client.key", "key"));
			var pac = new Pac("Pac", Device.TempFile("store.pac", "pac"), "secret");
			RootCert.Add(root);
			ClientCert.Add(client);
			Pac.Add(pac);

			Assert.NotEqual("", root.ID);
			// Add assigns each entry a non-empty ID, and the IDs differ.
			Assert.NotEqual(root.ID, client.ID);
			Assert.NotEqual("", pac.ID);
			// Adding a certificate under an ID already present fails with a plain SystemException.
			Assert.Throws<SystemException>(() => RootCert.Add(new RootCert(root.ID, "Again", root.FileName)));
			RootCert.Remove(root.ID);
			ClientCert.Remove(client.ID);
			Pac.Remove(pac.ID);
			// A second remove of the same ID is refused with this message.
			Assert.Equal("Certification is not found.", Assert.Throws<ArgumentException>(() => RootCert.Remove(root.ID)).Message);
			Assert.Equal("PAC is not found.", Assert.Throws<ArgumentException>(() => Pac.Remove(pac.ID)).Message);
		}

		[Fact]
		public void Certificates_AndPacs_FromMissingOrEmptyFiles_AreRefused()
		{
			string empty = Device.TempFile("empty", "");
			string missing = Path.Combine(Device.Dir, "missing.cer");

			// An empty file is refused with an IOException that tells which kind of content was
			// empty.
			Assert.Equal("Contents of certification is empty", Assert.Throws<IOException>(() => RootCert.Add(new RootCert("Empty", empty))).Message);
			Assert.Equal("Contents of PAC is empty", Assert.Throws<IOException>(() => Pac.Add(new Pac("Empty", empty, ""))).Message);
			// A client certificate whose key file is missing fails with FileNotFoundException.
			Assert.Throws<FileNotFoundException>(() => ClientCert.Add(new ClientCert("NoKey", Device.TempFile("c.cer", "c"), missing)));
			// This constructor takes an ID first; a 39-character ID is refused.
			Assert.Throws<ArgumentException>(() => Pac.Add(new Pac(new string('1', 39), "TooLong", empty, "")));
		}

		[Fact]
		public void Camera_OnceOpen_TakesItsSettingsAndSavesAStillImage()
		{
			var camera = new Camera();
			string image = Path.Combine(Device.Dir, "still.pgm");
			// Deleting the file first lets the first TakeStillImage create it. The second call to
			// the same path then fails with IOException.
			File.Delete(image);
			camera.Open = true;
			try
			{
				camera.Light = Camera.EN_LIGHT.ON;
				camera.Video.Brightness = 80;
				camera.Video.WhiteBalance = Camera.VideoProp.EN_WHITEBALANCE.CLOUDY;
				camera.StartPreview(new Camera.Preview { Area = new System.Drawing.Rectangle(0, 0, 240, 180) });
				camera.ControlFocus(new Camera.Focus { Mode = Camera.Focus.EN_MODE.AUTO });
				camera.TakeStillImage(image, Camera.EN_IMAGE_RESOLUTION.VGA, Camera.EN_IMAGE_QUALITY.FINE);
				camera.StopPreview();

				Assert.Equal(Camera.EN_LIGHT.ON, camera.Light);
				Assert.Equal(80, camera.Video.Brightness);
				Assert.Equal(Camera.VideoProp.EN_WHITEBALANCE.CLOUDY, camera.Video.WhiteBalance);
				Assert.Equal(100, Camera.VideoProp.MaxBrightness);
				Assert.True(File.Exists(image));
				Assert.Throws<IOException>(() => camera.TakeStillImage(image, Camera.EN_IMAGE_RESOLUTION.VGA, Camera.EN_IMAGE_QUALITY.FINE));
				// PIX_5M is refused at this quality.
				Assert.Throws<ArgumentException>(() => camera.TakeStillImage(image + "5M", Camera.EN_IMAGE_RESOLUTION.PIX_5M, Camera.EN_IMAGE_QUALITY.FINE));
				// MaxBrightness is 100, so a contrast of 101 is out of range.
				Assert.Throws<ArgumentException>(() => camera.Video.Contrast = 101);
				// Opening a camera that is already open is refused.
				Assert.Throws<OBSADEX.Exception.UnauthorizedAccessException>(() => camera.Open = true);
			}
			finally
			{
				// Dispose closes the camera, so the scanner port and the other tests can open
				// again.
				camera.Dispose();
			}
		}

		[Fact]
		public void Camera_NotOpen_IsDisposed()
		{
			var camera = new Camera();
			// Before Open, every property, call and close acts as if the camera were disposed.
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => camera.Light);
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => camera.Video.Brightness);
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => camera.StopPreview());
			Assert.Throws<OBSADEX.Exception.ObjectDisposedException>(() => camera.Open = false);
		}

		[Fact]
		public void PwrMng_SuspendTellsTheWakeReason_AndSettingsConvertTheirBits()
		{
			PwrMng.ShutDown(PwrMng.EN_SHUTDOWN_MODE.SUSPEND);
			PwrMng.Settings.ResumeMethod = PwrMng.Settings.EN_RESUMEMETHOD.SCANKEY | PwrMng.Settings.EN_RESUMEMETHOD.CRADLE_REMOVE;
			PwrMng.Settings.CPUClock = PwrMng.Settings.EN_CPU_CLOCK.FAST;

			Assert.Equal(PwrMng.Settings.EN_RESUMEMETHOD.PWRBUTTON, PwrMng.Settings.LastResumedMethod);
			Assert.Equal(PwrMng.Settings.EN_RESUMEMETHOD.SCANKEY | PwrMng.Settings.EN_RESUMEMETHOD.CRADLE_REMOVE, PwrMng.Settings.ResumeMethod);
			Assert.Equal(PwrMng.Settings.EN_CPU_CLOCK.FAST, PwrMng.Settings.CPUClock);
			Assert.Throws<ArgumentException>(() => PwrMng.ShutDown((PwrMng.EN_SHUTDOWN_MODE)9));
			Assert.Throws<ArgumentException>(() => PwrMng.Settings.AutoPowerOffBattery = -1);
			// 0x20 is not a resume method the settings accept.
			Assert.Throws<ArgumentException>(() => PwrMng.Settings.ResumeMethod = (PwrMng.Settings.EN_RESUMEMETHOD)0x20);
		}

		[Fact]
		public void Battery_ReportsTheOneBattery()
		{
			// Single also checks that exactly one battery exists; index 1 is not found.
			BatteryCollection.Battery battery = BatteryCollection.ExistingBatteries.Single();

			Assert.Equal(BatteryCollection.Battery.EN_LEVEL.HIGH, battery.Level);
			Assert.Equal(BatteryCollection.Battery.EN_CHEMISTRY.LION, battery.Chemistry);
			Assert.Equal(BatteryCollection.Battery.EN_CHARGE.OFFLINE, battery.OnCU);
			Assert.Throws<OBSADEX.Exception.DeviceNotFoundException>(() => new BatteryCollection.Battery(1));
		}

		[Fact]
		public void Registry_IsSavedUntilASettingChangesOrItIsInitialised()
		{
			// Save sets SAVED. Any setting change, here the backlight brightness, turns it to
			// NOTSAVED, and so does Init even right after a Save.
			Registry.Save();
			Assert.Equal(Registry.SAVED, Registry.Status);
			Backlight.Settings.Brightness = 4;
			Assert.Equal(Registry.NOTSAVED, Registry.Status);
			Registry.Save();
			Registry.Init();
			Assert.Equal(Registry.NOTSAVED, Registry.Status);
		}

		[Fact]
		public void SysFileInfo_ReadsTheFile_AndSysInfoTheTerminal()
		{
			// The file's first line is the machine name and its second the version, with CRLF line
			// ends.
			var info = new SysFileInfo(Device.TempFile("system.bin", "STANDIN\r\n2.20\r\n"));
			SysInfo.Settings.SerialNumber = "123456";

			Assert.Equal("STANDIN", info.MachineName);
			Assert.Equal("2.20", info.Version);
			Assert.Equal("STANDIN", SysInfo.Settings.MachineName);
			Assert.Equal("123456", SysInfo.Settings.SerialNumber);
			Assert.True(SysInfo.Settings.RAMSizeMB > 0);
			// ROMSize is the byte count: megabytes shifted left by 20, so 64 MB gives 67108864.
			Assert.Equal(SysInfo.Settings.ROMSizeMB << 20, SysInfo.Settings.ROMSize);
			// A missing file and a missing folder fail with different exceptions, and only when
			// Version is read.
			Assert.Throws<FileNotFoundException>(() => new SysFileInfo(Path.Combine(Device.Dir, "none.bin")).Version);
			Assert.Throws<DirectoryNotFoundException>(() => new SysFileInfo(Path.Combine(Device.Dir, "none", "a.bin")).Version);
			// Six digits are accepted, seven are refused.
			Assert.Throws<ArgumentException>(() => SysInfo.Settings.SerialNumber = "1234567");
		}

		[Fact]
		public void SysModification_UpdatesTheOs_AndRefusesWrongFiles()
		{
			// The version is saved so the second Execute can write it back.
			string version = SysInfo.Settings.OSVersion;
			var update = new SysModification { ProgramType = SysModification.EN_PROGRAMTYPE.OS, Mode = SysModification.EN_MODE.RETURN };
			// An OS file is the machine name line, then the version line; with RETURN mode the new
			// version shows at once.
			update.FileName = Device.TempFile("os.bin", SysInfo.Settings.MachineName + "\n3.00\n");
			update.Execute();
			Assert.Equal("3.00", SysInfo.Settings.OSVersion);
			update.FileName = Device.TempFile("os.bin", SysInfo.Settings.MachineName + "\n" + version + "\n");
			update.Execute();

			update.FileName = Device.TempFile("other.bin", "not a system file");
			// A file without the machine name line fails as a format error.
			Assert.Throws<OBSADEX.Exception.FileFormatException>(() => update.Execute());
			update.FileName = Path.Combine(Device.Dir, "none.bin");
			Assert.Throws<FileNotFoundException>(() => update.Execute());
			update.ProgramType = SysModification.EN_PROGRAMTYPE.SPLASH_IMAGE;
			update.FileName = Device.TempFile("splash.bmp", "BM...");
			update.Execute();
			// Type 1 is not a program type the update accepts.
			update.ProgramType = (SysModification.EN_PROGRAMTYPE)1;
			Assert.Throws<ArgumentException>(() => update.Execute());
			// Confirms the OS version was put back after the refused updates.
			Assert.Equal(version, SysInfo.Settings.OSVersion);
		}

		[Fact]
		public void Display_Icon_Com_TouchPanel_Audio_SettingsReadBack()
		{
			Display.Settings.RotationAngle = Display.Settings.EN_ROTATION_ANGLE.DEG90;
			Icon.Settings.BTPower = Icon.Settings.EN_STATUS.DISABLE;
			COM.Settings.EnabledAutoActiveSyncIF = COM.EN_INTERFACE.USB;
			TouchPanel.Settings.Enabled = 0;
			Audio.Settings.OutputDevice = Audio.Settings.EN_OUTPUT_DEVICE.RECEIVER;

			Assert.Equal(Display.Settings.EN_ROTATION_ANGLE.DEG90, Display.Settings.RotationAngle);
			Assert.Equal(Icon.Settings.EN_STATUS.DISABLE, Icon.Settings.BTPower);
			Assert.Equal(COM.EN_INTERFACE.USB, COM.Settings.EnabledAutoActiveSyncIF);
			Assert.Equal(0, TouchPanel.Settings.Enabled);
			Assert.Equal(Audio.Settings.EN_OUTPUT_DEVICE.RECEIVER, Audio.Settings.OutputDevice);
			// USB must be among the supported interfaces.
			Assert.Equal(COM.EN_INTERFACE.USB, COM.Info.SupportedIF & COM.EN_INTERFACE.USB);
			// RS232C cannot serve as the automatic ActiveSync interface.
			Assert.Throws<ArgumentException>(() => COM.Settings.EnabledAutoActiveSyncIF = COM.EN_INTERFACE.RS232C);
			// Turns the touch panel back on for later tests.
			TouchPanel.Settings.Enabled = 1;
		}

		[Fact]
		public void LogFile_IsWrittenIntoTheLogFolder()
		{
			// This is the BHT_LOG_DIR folder that DeviceFolder sets.
			string dir = Path.Combine(Device.Dir, "log");
			WLANLog.Settings.RSSIInterval = 15;
			// Without a path, the registry log goes to registry.log in the log folder.
			LogFile.Output(LogFile.EN_TYPE.REGISTRY, 100000);
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			// A path that starts with a backslash is taken inside the log folder, so its subfolder
			// must exist first.
			LogFile.Output(LogFile.EN_TYPE.EVENT, "\\sub\\events.txt", 5);

			Assert.Equal(15, WLANLog.Settings.RSSIInterval);
			Assert.True(File.Exists(Path.Combine(dir, "registry.log")));
			Assert.True(File.Exists(Path.Combine(dir, "sub", "events.txt")));
			// This path without a leading backslash is refused, and so is the out-of-range type 8
			// below.
			Assert.Throws<ArgumentException>(() => LogFile.Output(LogFile.EN_TYPE.RAS, "none\\ras.txt", 100));
			Assert.Throws<ArgumentException>(() => LogFile.Output((LogFile.EN_TYPE)8, 100));
		}
	}
}
