/*
 * Runs the startup window: it loads the binary settings file and the language pack, then polls the
 * USB bus every 500 ms to list attached devices by serial number. Connecting reads the chosen
 * device's info block and either opens the bootloader form or, after an optional admin password
 * check and lookup-table read, the home form that matches the device's product ID. Settings,
 * language pack and connection state are handed to whichever form is opened, and this form is then
 * hidden. The polling timer is stopped during USB work and restarted on every path that stays on
 * this form.
 */
using System;
using System.IO;
using Multimedia;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace IxraTix
{
	public class StartForm : Form
	{
		/// <summary>
		/// Filled by GetLanguagePkg and passed on to every form opened from here.
		/// </summary>
		public ClassSpecial.LanguagePkg LanguagePack;
		/// <summary>
		/// Filled by GetSettings, whose LanguageFlag decides which language file GetLanguagePkg
		/// reads.
		/// </summary>
		public ClassSpecial.Option Options;

		/// <summary>
		/// Periodic poll timer; stopped at the start of each tick and of each button action,
		/// restarted when control comes back to this form.
		/// </summary>
		private Multimedia.Timer mmTimerConnection;
		/// <summary>
		/// Passed on to the next form: 0 for offline work, 1 once a device has passed the password
		/// and lookup-table steps.
		/// </summary>
		private Byte ConnectionFlag = 0;
		/// <summary>
		/// When 1, the device info block is read over USB; otherwise btnConnect_Click treats the
		/// device as product TempID in normal mode.
		/// </summary>
		private Int32 withbootloader = 1;
		/// <summary>
		/// Shared out-parameter of every ClassSpecial USB call. It is reset only at the start of a
		/// sequence, so a nonzero value from any call in a chain fails the whole chain.
		/// </summary>
		private Byte USBError = 0;
		/// <summary>
		/// Device count from the last list rebuild; setting it to 0 makes the next tick rebuild the
		/// list whenever any device is present.
		/// </summary>
		private Int32 DevicesNum = 0;
		/// <summary>
		/// Number of devices listed by the last rebuild; it keeps its value across ticks that do
		/// not rebuild.
		/// </summary>
		private Int32 InsertionNumber = 0;
		// The USB device index of each combo entry.
		private System.Collections.Generic.List<Int32> DeviceIndexes = new System.Collections.Generic.List<Int32>();
		/// <summary>
		/// Product ID used when withbootloader is 0.
		/// </summary>
		private Byte TempID = 5;

		private Byte BLVer0;
		private Byte BLVer1;
		private Byte FWVer0;
		private Byte FWVer1;
		private Byte Signture0;
		private Byte Signture1;
		private Byte DeviceMode;
		private Byte EvnetraProductID;
		private Byte AdminPasswordFlag = 0;
		private Byte[] SN = new Byte[10];
		private Char[] AdminPassword = new Char[20];
		private string SNString = "";

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox comboxDevices;
		private System.Windows.Forms.Label lblConnectedDevices;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Label lblNoDetected;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Button btnWorkOff;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblSecret;

		public StartForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: settings first because LanguageFlag picks the language file, texts before
		/// SetAlignment because the AutoSize labels only get their final width once their text is
		/// set, and the timer last so no tick runs before the controls are ready.
		/// </summary>
		private void StartForm_Load(object sender, EventArgs e)
		{
			GetSettings();
			GetLanguagePkg();
			IntializeVariables();
			SetLanguagePkg();
			SetAlignment();
			mmTimerConnection.Start();
		}

		private void SetAlignment()
		{
			// Centers each label horizontally, e.g. client width 284 and label width 150 give Left
			// = 67.
			this.lblConnectedDevices.Left = (this.ClientSize.Width - this.lblConnectedDevices.Width) / 2;
			this.lblNoDetected.Left = (this.ClientSize.Width - this.lblNoDetected.Width) / 2;
		}

		private void GetSettings()
		{
			FileStream fsInputFile = null;
			BinaryReader brReader;
			try
			{
				// File layout, in order: byte, Int16, Int16, byte, byte, byte, Int16, byte, byte,
				// Int16, Int16, 16 bytes in all. A short or missing file throws into the default path.
				Options.OptSettingPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\setting.evnetra";
				// A missing file throws here and a short file throws on a read below; both land in
				// the catch, which writes the defaults back as a new file.
				fsInputFile = new FileStream(Options.OptSettingPath, FileMode.Open);
				brReader = new BinaryReader((Stream)fsInputFile);
				Options.OptTempType = brReader.ReadByte();
				Options.OptProcessTime = brReader.ReadInt16();
				Options.OptMaxTemp = brReader.ReadInt16();
				Options.OptTempScale = brReader.ReadByte();
				Options.OptTimeScale = brReader.ReadByte();
				Options.LanguageFlag = brReader.ReadByte();
				Options.OptManualAlarmTemp = brReader.ReadInt16();
				Options.OptAutoRunFlag = brReader.ReadByte();
				Options.OptOfflineDevice = brReader.ReadByte();
				Options.OptMassPeakTemp = brReader.ReadInt16();
				Options.OptMassPeak = brReader.ReadInt16();
				brReader.Close();
				fsInputFile.Close();
			}
			catch
			{
				// Closes the stream a failed read left open, so FileMode.Create below can take the
				// same path.
				if (fsInputFile != null) fsInputFile.Close();
				try
				{
					Options.OptTempType = 0;
					Options.OptProcessTime = 2400;
					Options.OptMaxTemp = 300;
					Options.OptTempScale = 0;
					Options.OptTimeScale = 1;
					Options.LanguageFlag = 0;
					Options.OptManualAlarmTemp = 300;
					Options.OptAutoRunFlag = 0;
					Options.OptMassPeakTemp = 0;

					fsInputFile = new FileStream(Options.OptSettingPath, FileMode.Create);
					BinaryWriter brWriter = new BinaryWriter((Stream)fsInputFile);
					brWriter.Write(Options.OptTempType);
					brWriter.Write(Options.OptProcessTime);
					brWriter.Write(Options.OptMaxTemp);
					brWriter.Write(Options.OptTempScale);
					brWriter.Write(Options.OptTimeScale);
					brWriter.Write(Options.LanguageFlag);
					brWriter.Write(Options.OptManualAlarmTemp);
					brWriter.Write(Options.OptAutoRunFlag);
					brWriter.Write(Options.OptOfflineDevice);
					brWriter.Write(Options.OptMassPeakTemp);
					brWriter.Write(Options.OptMassPeak);
					brWriter.Close();
					fsInputFile.Close();
				}
				catch
				{
					// The message comes from the pack of the default language, loaded here first.
					GetLanguagePkg();
					// Shows the first message of the pack and ends the application when the
					// defaults cannot be written either.
					MessageBox.Show("Error 0xC001 :" + LanguagePack.MsgPkg[0], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Application.Exit();
				}
			}
		}

		private void GetLanguagePkg()
		{
			FileStream fsLanFile;
			BinaryReader brLanFile;
			string LanFileName = "";
			int i;
			try
			{
				// LanguageFlag 0, 1 and 2 select the english, chinese and russian files next to
				// the executable.
				if (Options.LanguageFlag == 0)
				{
					LanFileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\english.jlan";
				}
				if (Options.LanguageFlag == 1)
				{
					LanFileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\chinese.jlan";
				}
				if (Options.LanguageFlag == 2)
				{
					LanFileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\russian.jlan";
				}
				fsLanFile = new FileStream(LanFileName, FileMode.Open);
				brLanFile = new BinaryReader((Stream)fsLanFile);
				// Layout: two Int32 counts, then 17 Int16 start indexes (one per form) into
				// LanPkg, then PkgSize length-prefixed strings and MsgSize length-prefixed
				// strings.
				LanguagePack.PkgSize = brLanFile.ReadInt32();
				LanguagePack.MsgSize = brLanFile.ReadInt32();
				LanguagePack.LanPkg = new String[LanguagePack.PkgSize];
				LanguagePack.MsgPkg = new String[LanguagePack.MsgSize];
				LanguagePack.HomeFormIndex = brLanFile.ReadInt16();
				LanguagePack.ProcessSettingFormIndex = brLanFile.ReadInt16();
				LanguagePack.SettingFormIndex = brLanFile.ReadInt16();
				LanguagePack.StartFormIndex = brLanFile.ReadInt16();
				LanguagePack.PasswordFormIndex = brLanFile.ReadInt16();
				LanguagePack.BootloaderFormIndex = brLanFile.ReadInt16();
				LanguagePack.ProfileEditorFormIndex = brLanFile.ReadInt16();
				LanguagePack.AnalysisFormIndex = brLanFile.ReadInt16();
				LanguagePack.ColorsFormIndex = brLanFile.ReadInt16();
				LanguagePack.EditParametersFormIndex = brLanFile.ReadInt16();
				LanguagePack.ProfileManagerFormIndex = brLanFile.ReadInt16();
				LanguagePack.HomeForm7550Index = brLanFile.ReadInt16();
				LanguagePack.AnalysisForm7550Index = brLanFile.ReadInt16();
				LanguagePack.ProfileEditorForm7550Index = brLanFile.ReadInt16();
				LanguagePack.OfflineModeFormIndex = brLanFile.ReadInt16();
				LanguagePack.HomeFormBenchIndex = brLanFile.ReadInt16();
				LanguagePack.HomeFormSolderIndex = brLanFile.ReadInt16();

				for (i = 0; i < LanguagePack.PkgSize; i++)
				{
					LanguagePack.LanPkg[i] = brLanFile.ReadString();
				}
				for (i = 0; i < LanguagePack.MsgSize; i++)
				{
					LanguagePack.MsgPkg[i] = brLanFile.ReadString();
				}
				brLanFile.Close();
				fsLanFile.Close();
			}
			catch
			{
				// Any read or open failure ends the application, since the forms index into the
				// pack without checks.
				MessageBox.Show("Error 0xC002", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}

		}

		private void IntializeVariables()
		{
			// Created inside components so that Dispose releases it together with timer1.
			mmTimerConnection = new Multimedia.Timer(this.components);
			mmTimerConnection.Mode = Multimedia.TimerMode.Periodic;
			mmTimerConnection.Period = 500;
			mmTimerConnection.Resolution = 1;
			// Ticks are delivered through this form, so the handler can change controls directly.
			mmTimerConnection.SynchronizingObject = this;
			mmTimerConnection.Tick += new System.EventHandler(this.mmTimerConnection_Tick);
			btnConnect.Visible = false;
			lblConnectedDevices.Visible = false;
			lblNoDetected.Visible = true;
			lblSecret.Visible = false;
			lblVersion.Visible = true;
		}

		private void SetLanguagePkg()
		{
			int LPIndex = 0;
			// Takes five consecutive entries starting at StartFormIndex, e.g. index 40 gives title
			// 40, connect 41, work offline 42, connected label 43, no-device label 44. The exit
			// text instead comes from the fixed entry 2.
			this.Text = LanguagePack.LanPkg[LanguagePack.StartFormIndex + LPIndex++];
			btnConnect.Text = LanguagePack.LanPkg[LanguagePack.StartFormIndex + LPIndex++];
			btnExit.Text = LanguagePack.LanPkg[2];
			btnWorkOff.Text = LanguagePack.LanPkg[LanguagePack.StartFormIndex + LPIndex++];
			lblConnectedDevices.Text = LanguagePack.LanPkg[LanguagePack.StartFormIndex + LPIndex++];
			lblNoDetected.Text = LanguagePack.LanPkg[LanguagePack.StartFormIndex + LPIndex++];
			lblSecret.Text = "Imaginative Device";
		}

		private void mmTimerConnection_Tick(object sender, EventArgs e)
		{
			// Stopped while the USB calls run so that ticks cannot overlap; restarted at the end.
			mmTimerConnection.Stop();

			Int32 NumberOfDetectedDevice = 0;
			StringBuilder ProductString = new StringBuilder(256);

			USBError = 0;
			ClassSpecial.USBGetNumDevices(ref USBError, ref NumberOfDetectedDevice);

			// The list is rebuilt only when the count is nonzero and differs from the last
			// rebuild, so an unchanged bus costs one count call per tick.
			if (USBError == 0 && NumberOfDetectedDevice != 0 && DevicesNum != NumberOfDetectedDevice)
			{
				DevicesNum = NumberOfDetectedDevice;
				InsertionNumber = 0;
				comboxDevices.Items.Clear();
				DeviceIndexes.Clear();

				for (int j = 0; j < DevicesNum; j++)
				{
					USBError = 0;
					// USBError is reset only before this call, so a failure in open, info read or
					// close leaves the device out of the list. Devices are opened one at a time
					// and closed again after the read.
					ClassSpecial.USBGetProductString(ref USBError, j, ProductString);
					ClassSpecial.USBOpenDevice(ref USBError, j);
					Byte[] USBData = new Byte[34];
					if (withbootloader == 1)
					{
						ClassSpecial.USBGetDeviceInfo(ref USBError, ref USBData);
					}
					ClassSpecial.USBCloseDevice(ref USBError);

					if (USBError == 0)
					{
						string DeviceSN = "";
						// Bytes 7 to 16 of the info block are the 10 serial characters shown in
						// the list.
						for (int k = 7; k < 17; k++)
						{
							DeviceSN += Convert.ToChar(USBData[k]).ToString();
						}
						comboxDevices.Items.Insert(InsertionNumber, DeviceSN);
						// Keeps combo position and USB index paired. For example, with 3 devices
						// where index 1 fails, the combo holds two serials and DeviceIndexes holds
						// [0, 2].
						DeviceIndexes.Insert(InsertionNumber, j);
						InsertionNumber++;
						comboxDevices.SelectedIndex = 0;
						comboxDevices.Enabled = true;
						comboxDevices.Visible = true;
						btnConnect.Visible = true;
						lblConnectedDevices.Visible = true;
						lblNoDetected.Visible = false;
					}
				}

			}

			// Hides the list when no device is present, or when exactly one device was found but
			// none was listed. In that case DevicesNum returns to 0, so the next tick tries to
			// read that device again.
			if ((InsertionNumber == 0 && NumberOfDetectedDevice == 1) || NumberOfDetectedDevice == 0)
			{
				DevicesNum = 0;
				comboxDevices.Items.Clear();
				comboxDevices.Enabled = false;
				comboxDevices.Visible = false;
				btnConnect.Visible = false;
				lblConnectedDevices.Visible = false;
				lblNoDetected.Visible = true;
			}
			mmTimerConnection.Start();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void btnWorkOff_Click(object sender, EventArgs e)
		{
			// Offline mode hands on the settings and language pack with ConnectionFlag 0 and hides
			// this form without closing it.
			ConnectionFlag = 0;
			this.mmTimerConnection.Stop();
			OfflineModeForm frmOfflineMode = new OfflineModeForm();
			frmOfflineMode.Options = this.Options;
			frmOfflineMode.LanguagePack = this.LanguagePack;
			frmOfflineMode.ConnectionFlag = this.ConnectionFlag;
			frmOfflineMode.Show();
			this.Hide();
		}

		private void btnConnect_Click(object sender, EventArgs e)
		{
			mmTimerConnection.Stop();
			USBError = 0;
			// The selected entry's USB device index, which differs from the combo index once a
			// device was left out of the list.
			ClassSpecial.USBOpenDevice(ref USBError, DeviceIndexes[comboxDevices.SelectedIndex]);

			if (USBError == 0)
			{
				Byte[] USBData = new Byte[34];
				USBError = 0;
				if (withbootloader == 1)
				{
					ClassSpecial.USBGetDeviceInfo(ref USBError, ref USBData);
				}
				if (USBError == 0)
				{
					// Info block offsets: 1 and 2 bootloader version, 3 and 4 firmware version, 5
					// and 6 signature, 7 to 16 serial, 17 mode, 18 product ID.
					BLVer0 = USBData[1];
					BLVer1 = USBData[2];
					FWVer0 = USBData[3];
					FWVer1 = USBData[4];
					Signture0 = USBData[5];
					Signture1 = USBData[6];
					SNString = "";
					for (int j = 7; j < 17; j++)
					{
						SNString += Convert.ToChar(USBData[j]).ToString();
					}
					DeviceMode = USBData[17];
					EvnetraProductID = USBData[18];

					if (withbootloader == 0)
					{
						DeviceMode = 0;
						EvnetraProductID = TempID;
					}

					// Mode 0 goes through the password and lookup-table steps to a home form; any
					// other mode hands the device data to BootloaderForm instead.
					if (DeviceMode == 0)
					{
						USBData = new Byte[34];
						USBError = 0;
						// Products 3 and 5 skip the password read. USBData is then the fresh zero
						// array, so byte 1 gives AdminPasswordFlag 0 and no dialog is shown.
						if (EvnetraProductID != 3 && EvnetraProductID != 5)
						{
							ClassSpecial.USBGetPassword(ref USBError, ref USBData);
						}
						if (USBError == 0)
						{
							AdminPasswordFlag = USBData[1];
							if (AdminPasswordFlag == 1)
							{
								// Bytes 2 to 21 fill the 20-character admin password that
								// PasswordForm checks against.
								for (int j = 2; j < 22; j++)
								{
									AdminPassword[j - 2] = Convert.ToChar(USBData[j]);
								}
							}

							Byte Flag = 0;
							if (AdminPasswordFlag == 1)
							{
								PasswordForm frmPassword = new PasswordForm();
								frmPassword.LanguagePack = LanguagePack;
								frmPassword.Options = Options;
								frmPassword.AdminPassword = AdminPassword;
								// Modal; only OkFlag 1 lets the connection go on.
								frmPassword.ShowDialog();
								if (frmPassword.OkFlag == 1)
								{
									Flag = 1;
								}
								else
								{
									Flag = 0;
								}
							}
							else
							{
								Flag = 1;
							}
							if (Flag == 1)
							{
								Byte[] LookupTable = new Byte[50];
								// Products 3 and 5 also skip the lookup table; their bench and
								// solder forms are not given one.
								if (EvnetraProductID != 3 && EvnetraProductID != 5)
								{
									ClassSpecial.USBGetLookupTable(ref USBError, ref LookupTable);
								}
								if (USBError == 0)
								{
									// Product ID 0 opens HomeForm, 1 and 4 HomeForm7550, 3
									// HomeFormBench and 5 HomeFormSolder. The device is not closed
									// here before the new form is shown.
									ConnectionFlag = 1;
									if (EvnetraProductID == 0)
									{
										HomeForm frmHome = new HomeForm();
										frmHome.Options = Options;
										frmHome.LanguagePack = LanguagePack;
										frmHome.ConnectionFlag = ConnectionFlag;
										frmHome.LookupTable = LookupTable;
										frmHome.SerialNumber = SNString;
										// Minor part is padded to two digits, e.g. FWVer0 2 and
										// FWVer1 5 give "2.05".
										frmHome.FWVersion = (FWVer0).ToString() + "." + FWVer1.ToString("00");
										frmHome.EvnetraProductID = EvnetraProductID;
										this.Hide();
										frmHome.Show();
									}
									else if (EvnetraProductID == 1)
									{
										HomeForm7550 frmHome7550 = new HomeForm7550();
										frmHome7550.Options = Options;
										frmHome7550.LanguagePack = LanguagePack;
										frmHome7550.ConnectionFlag = ConnectionFlag;
										frmHome7550.LookupTable = LookupTable;
										frmHome7550.SerialNumber = SNString;
										frmHome7550.FWVersion = (FWVer0).ToString() + "." + FWVer1.ToString("00");
										frmHome7550.EvnetraProductID = EvnetraProductID;
										this.Hide();
										frmHome7550.Show();
									}
									else if (EvnetraProductID == 4)
									{
										HomeForm7550 frmHome7550 = new HomeForm7550();
										frmHome7550.Options = Options;
										frmHome7550.LanguagePack = LanguagePack;
										frmHome7550.ConnectionFlag = ConnectionFlag;
										frmHome7550.LookupTable = LookupTable;
										frmHome7550.SerialNumber = SNString;
										frmHome7550.FWVersion = (FWVer0).ToString() + "." + FWVer1.ToString("00");
										frmHome7550.EvnetraProductID = EvnetraProductID;
										this.Hide();
										frmHome7550.Show();
									}
									else if (EvnetraProductID == 3)
									{
										HomeFormBench frmBench = new HomeFormBench();
										frmBench.Options = Options;
										frmBench.LanguagePack = LanguagePack;
										frmBench.ConnectionFlag = ConnectionFlag;
										frmBench.SerialNumber = SNString;
										frmBench.FWVersion = (FWVer0).ToString() + "." + FWVer1.ToString("00");
										frmBench.EvnetraProductID = EvnetraProductID;
										this.Hide();
										frmBench.Show();
									}
									else if (EvnetraProductID == 5)
									{
										HomeFormSolder frmBench = new HomeFormSolder();
										frmBench.Options = Options;
										frmBench.LanguagePack = LanguagePack;
										frmBench.ConnectionFlag = ConnectionFlag;
										frmBench.SerialNumber = SNString;
										frmBench.FWVersion = (FWVer0).ToString() + "." + FWVer1.ToString("00");
										frmBench.EvnetraProductID = EvnetraProductID;
										this.Hide();
										frmBench.Show();
									}

								}
								else
								{
									// This and the other error branches below share one recovery:
									// show the error code with message 2, empty and hide the list,
									// set DevicesNum to 0 so the next tick rebuilds it, and resume
									// polling.
									MessageBox.Show("Error 0xC024 :" + LanguagePack.MsgPkg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
									DevicesNum = 0;
									comboxDevices.Items.Clear();
									comboxDevices.Enabled = false;
									comboxDevices.Visible = false;
									btnConnect.Visible = false;
									lblConnectedDevices.Visible = false;
									lblNoDetected.Visible = true;
									mmTimerConnection.Start();
								}
							}
							else
							{
								// A refused or cancelled password closes the device and goes back
								// to polling with the list left as it was.
								ClassSpecial.USBCloseDevice(ref USBError);
								mmTimerConnection.Start();
							}
						}
						else
						{
							MessageBox.Show("Error 0xC043 :" + LanguagePack.MsgPkg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
							DevicesNum = 0;
							comboxDevices.Items.Clear();
							comboxDevices.Enabled = false;
							comboxDevices.Visible = false;
							btnConnect.Visible = false;
							lblConnectedDevices.Visible = false;
							lblNoDetected.Visible = true;
							mmTimerConnection.Start();
						}
					}
					else
					{
						BootloaderForm frmBootloader = new BootloaderForm();
						frmBootloader.LanguagePack = LanguagePack;
						frmBootloader.EvnetraProductID = EvnetraProductID;
						frmBootloader.Options = Options;
						frmBootloader.SNString = SNString;
						frmBootloader.BLVer0 = BLVer0;
						frmBootloader.BLVer1 = BLVer1;
						frmBootloader.Signture0 = Signture0;
						frmBootloader.Signture1 = Signture1;
						frmBootloader.DeviceMode = DeviceMode;
						this.Hide();
						frmBootloader.Show();
					}
				}
				else
				{
					MessageBox.Show("Error 0xC042 :" + LanguagePack.MsgPkg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DevicesNum = 0;
					comboxDevices.Items.Clear();
					comboxDevices.Enabled = false;
					comboxDevices.Visible = false;
					btnConnect.Visible = false;
					lblConnectedDevices.Visible = false;
					lblNoDetected.Visible = true;
					mmTimerConnection.Start();
				}

			}
			else
			{
				MessageBox.Show("Error 0xC003 :" + LanguagePack.MsgPkg[2], "", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DevicesNum = 0;
				comboxDevices.Items.Clear();
				comboxDevices.Enabled = false;
				comboxDevices.Visible = false;
				btnConnect.Visible = false;
				lblConnectedDevices.Visible = false;
				lblNoDetected.Visible = true;
				mmTimerConnection.Start();
			}



		}

		/// <summary>
		/// components holds both timers, so disposing it stops and releases the poll timer with the
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout; AcceptButton makes Enter trigger btnConnect_Click, and the Load handler
		/// wired at the end starts the whole sequence.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
			this.comboxDevices = new System.Windows.Forms.ComboBox();
			this.lblConnectedDevices = new System.Windows.Forms.Label();
			this.btnConnect = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.lblNoDetected = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.btnWorkOff = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblSecret = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// comboxDevices
			// 
			this.comboxDevices.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.comboxDevices.Cursor = System.Windows.Forms.Cursors.Hand;
			this.comboxDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboxDevices.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.comboxDevices.ForeColor = System.Drawing.Color.DarkRed;
			this.comboxDevices.FormattingEnabled = true;
			this.comboxDevices.Location = new System.Drawing.Point(64, 147);
			this.comboxDevices.Name = "comboxDevices";
			this.comboxDevices.Size = new System.Drawing.Size(156, 24);
			this.comboxDevices.TabIndex = 0;
			this.comboxDevices.Visible = false;
			// 
			// lblConnectedDevices
			// 
			this.lblConnectedDevices.AutoSize = true;
			this.lblConnectedDevices.ForeColor = System.Drawing.Color.White;
			this.lblConnectedDevices.Location = new System.Drawing.Point(86, 134);
			this.lblConnectedDevices.Name = "lblConnectedDevices";
			this.lblConnectedDevices.Size = new System.Drawing.Size(99, 13);
			this.lblConnectedDevices.TabIndex = 1;
			this.lblConnectedDevices.Text = "Connected Devices";
			this.lblConnectedDevices.Visible = false;
			// 
			// btnConnect
			// 
			this.btnConnect.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnConnect.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnect.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnConnect.ForeColor = System.Drawing.Color.DarkRed;
			this.btnConnect.Location = new System.Drawing.Point(64, 174);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(156, 23);
			this.btnConnect.TabIndex = 2;
			this.btnConnect.Text = "Connect to Device";
			this.btnConnect.UseVisualStyleBackColor = false;
			this.btnConnect.Visible = false;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnExit.ForeColor = System.Drawing.Color.DarkRed;
			this.btnExit.Location = new System.Drawing.Point(64, 232);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(156, 23);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = false;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// lblNoDetected
			// 
			this.lblNoDetected.AutoSize = true;
			this.lblNoDetected.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoDetected.ForeColor = System.Drawing.Color.White;
			this.lblNoDetected.Location = new System.Drawing.Point(67, 165);
			this.lblNoDetected.Name = "lblNoDetected";
			this.lblNoDetected.Size = new System.Drawing.Size(151, 19);
			this.lblNoDetected.TabIndex = 6;
			this.lblNoDetected.Text = "no Detected Devices";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			this.lblVersion.Location = new System.Drawing.Point(12, 255);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(67, 13);
			this.lblVersion.TabIndex = 8;
			this.lblVersion.Text = "version 5.01";
			// 
			// btnWorkOff
			// 
			this.btnWorkOff.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnWorkOff.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnWorkOff.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnWorkOff.Font = new System.Drawing.Font("Constantia", 9.75F, System.Drawing.FontStyle.Bold);
			this.btnWorkOff.ForeColor = System.Drawing.Color.DarkRed;
			this.btnWorkOff.Location = new System.Drawing.Point(64, 203);
			this.btnWorkOff.Name = "btnWorkOff";
			this.btnWorkOff.Size = new System.Drawing.Size(156, 23);
			this.btnWorkOff.TabIndex = 9;
			this.btnWorkOff.Text = "Work Offline";
			this.btnWorkOff.UseVisualStyleBackColor = false;
			this.btnWorkOff.Click += new System.EventHandler(this.btnWorkOff_Click);
			// 
			// lblSecret
			// 
			this.lblSecret.AutoSize = true;
			this.lblSecret.BackColor = System.Drawing.Color.Transparent;
			this.lblSecret.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSecret.ForeColor = System.Drawing.Color.Orange;
			this.lblSecret.Location = new System.Drawing.Point(78, 58);
			this.lblSecret.Name = "lblSecret";
			this.lblSecret.Size = new System.Drawing.Size(0, 24);
			this.lblSecret.TabIndex = 89;
			this.lblSecret.Visible = false;
			// 
			// StartForm
			// 
			this.AcceptButton = this.btnConnect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.FromArgb(170, 0, 0);
			this.BackgroundImage = global::IxraTix.Properties.Resources.start_form;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(284, 274);
			this.Controls.Add(this.lblSecret);
			this.Controls.Add(this.btnWorkOff);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.lblConnectedDevices);
			this.Controls.Add(this.comboxDevices);
			this.Controls.Add(this.lblNoDetected);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "StartForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Evnetra Systems";
			this.Load += new System.EventHandler(this.StartForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
