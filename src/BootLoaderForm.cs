/*
 * Shows the bootloader version, serial number and device name that the caller stores in the public
 * fields, and sends a firmware file to the connected device over USBXpress. On load,
 * SetLanguagePkg picks localized texts from LanguagePack by product ID, then IntializeVariables
 * fills the value labels and, for some products, recolors the form. The download button reads and
 * checks a .jfw file, then runs a fixed command-and-acknowledge sequence through ClassSpecial.
 * USBError carries the status of each step, and the next step runs only while it is zero. Exit
 * closes the USB handle and ends the application.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace IxraTix
{
    public partial class BootloaderForm : Form
    {
        /// <summary>
        /// Supplies LanPkg, the UI strings read from BootloaderFormIndex onward, and MsgPkg, the
        /// dialog messages; it must be set before the form loads.
        /// </summary>
        public ClassSpecial.LanguagePkg LanguagePack;
        public ClassSpecial.Option Options;

        public byte AdminMode;

        /// <summary>
        /// BLVer1 is shown before the dot and BLVer0 after it in the bootloader version label.
        /// </summary>
        public byte BLVer0= new byte();
        public byte BLVer1= new byte();

        public byte Signture0 = new byte();
        public byte Signture1 = new byte();
        
        /// <summary>
        /// Shown unchanged as the serial number value.
        /// </summary>
        public string SNString = "";

        public byte DeviceMode = new byte();

        public string DeviceCodeString = "";

        /// <summary>
        /// Selects texts, colors and the device name; the handled values are 0, 1, 3, 4 and 5. A
        /// firmware file is accepted only when its first byte equals this value.
        /// </summary>
        public byte EvnetraProductID = 0;
        /// <summary>
        /// Status of the most recent ClassSpecial call, passed by ref; zero means the step
        /// succeeded.
        /// </summary>
        byte USBError = 0;
        
        /// <summary>
        /// Filled by SetLanguagePkg and used by the download handler for the file dialog and for
        /// the invalid-file message.
        /// </summary>
        string strNoFW = "";
        string strDialogOpenFilter = "";
        string strDialogOpenTitle = "";

        #region Constructors

        public BootloaderForm()
        {
            InitializeComponent();
        }

        #endregion

        private void BootloaderForm_Load(object sender, EventArgs e)
        {
            // Both methods read EvnetraProductID, LanguagePack and the device fields, so the
            // caller must set them before the form loads. SetLanguagePkg must run first, because
            // it sets the value labels to " -- " and IntializeVariables then overwrites them.
            SetLanguagePkg();
            IntializeVariables();
        }

        private void SetLanguagePkg()
        {
            // The branches advance i so that every handled product sees the same layout. Offsets 0
            // to 3 hold per-product titles, 4 to 6 the shared filter, dialog title and
            // invalid-file text, 7 to 10 per-product button texts, and 11 to 14 the shared labels.
            // For example, with product 3 the title is read at offset 2 and i reaches 7 after the
            // shared strings. The button text is then read at offset 9 and the labels at 11 to 14.
            int i = 0;
            if (EvnetraProductID == 0)
            {
                this.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

                i++;
                i++;
                i++;
            }
            else if (EvnetraProductID == 1)
            {
                // Products 1 and 4 share title slot 1.
                i++;                

                this.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

                i++;
                i++;
            }
            else if (EvnetraProductID == 4)
            {
                i++;

                this.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

                i++;
                i++;
            }
            else if (EvnetraProductID == 3)
            {
                i++;
                i++;
                this.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
                
                i++;
            }
            else if (EvnetraProductID == 5)
            {
                i++;
                i++;
                i++;
                this.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
            }
            // Offsets 4, 5 and 6, read after i has stepped past all four title slots.
            strDialogOpenFilter = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
            strDialogOpenTitle = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
            strNoFW = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

            if (EvnetraProductID == 0)
            {
                btnDownloadFirmware.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

                i++;
                i++;
                i++;

            }
            else if (EvnetraProductID == 1)
            {
                i++;
                // Shares slot 8 with product 4; only the appended device name differs.
                btnDownloadFirmware.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++] + " RE-7550";

                i++;
                i++;
            }
            else if (EvnetraProductID == 4)
            {
                i++;
                btnDownloadFirmware.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++] + " TIC E-01";

                i++;
                i++;
            }
            else if (EvnetraProductID == 3)
            {
                i++;
                i++;
                btnDownloadFirmware.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];

                i++;

            }
            else if (EvnetraProductID == 5)
            {
                i++;
                i++;
                i++;
                btnDownloadFirmware.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
            }

            // Index 2 is absolute, not an offset from BootloaderFormIndex, so the Exit text comes
            // from a string outside this form's block.
            btnExit.Text = LanguagePack.LanPkg[2];
            // i is 11 here for every handled product.
            lblBLVer.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++] + " :";
            lblBLVerValue.Text = " -- ";
            lblDeviceInfo.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++];
            lblSN.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++] + " :";
            lblSNValue.Text = " -- ";
            lblDeviceCode.Text = LanguagePack.LanPkg[LanguagePack.BootloaderFormIndex + i++] + " :";
            lblDeviceCodeValue.Text = " -- ";
        }

        private void IntializeVariables()
        {
            lblSNValue.Text = SNString;
            // For example, BLVer1 = 2 and BLVer0 = 5 give "2.05". The minor part is padded to two
            // digits, so 5 and 50 display as "05" and "50".
            lblBLVerValue.Text = BLVer1.ToString() + "." + BLVer0.ToString("00");

            // Product 4 has no branch here, so its device label keeps the " -- " placeholder set
            // by SetLanguagePkg.
            if (EvnetraProductID == 0)
            {
                lblDeviceCodeValue.Text = "RE-8500";                
            }
            else if (EvnetraProductID == 1)
            {
                lblDeviceCodeValue.Text = "RE-7550";
            }
            else if (EvnetraProductID == 3)
            {
                lblDeviceCodeValue.Text = "Turbo-IR";
                // Products 3 and 5 replace the designer's dark red background and white text with
                // their own palette; the other products keep the designer colors.
                BackColor = Color.Silver;
                btnDownloadFirmware.ForeColor = Color.Navy;
                btnExit.ForeColor = Color.Navy;
                btnDownloadFirmware.BackColor = Color.Transparent;
                btnExit.BackColor = Color.Transparent;
                lblBLVer.ForeColor = Color.Navy;
                lblBLVerValue.ForeColor = Color.Navy;
                lblDeviceCode.ForeColor = Color.Navy;
                lblDeviceCodeValue.ForeColor = Color.Navy;
                lblDeviceInfo.ForeColor = Color.Navy;
                lblSN.ForeColor = Color.Navy;
                lblSNValue.ForeColor = Color.Navy;

            }
            else if (EvnetraProductID == 5)
            {
                lblDeviceCodeValue.Text = "Solder Station";              
                BackColor = Color.DarkGray;
                btnDownloadFirmware.ForeColor =  Color.Brown;
                btnExit.ForeColor = Color.Brown;
                btnDownloadFirmware.BackColor = Color.Transparent;
                btnExit.BackColor = Color.Transparent;
                lblBLVer.ForeColor = Color.Brown;
                lblBLVerValue.ForeColor = Color.Brown;
                lblDeviceCode.ForeColor = Color.Brown;
                lblDeviceCodeValue.ForeColor = Color.Brown;
                lblDeviceInfo.ForeColor = Color.Brown;
                lblSN.ForeColor = Color.Brown;
                lblSNValue.ForeColor = Color.Brown;
            }
        }

        private void btnDownloadFirmware_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The dialog lists only files ending in .jfw; the localized part is the description
            // before the bar.
            openFileDialog.Filter = strDialogOpenFilter + "|*.jfw";
            openFileDialog.Title =  strDialogOpenTitle;
           if  (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // FileShare.ReadWrite lets the file open even when another program holds it open
                // for writing.
                System.IO.FileStream file = new System.IO.FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                System.IO.BinaryReader dataFromFile = new System.IO.BinaryReader(file);
                // The header is 10 bytes: a device ID byte, one skipped byte and two little-endian
                // Int32 counts, so a shorter file cannot hold it.
                if (file.Length < 10)
                {
                    MessageBox.Show(strNoFW,
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    dataFromFile.Close();
                    file.Close();
                    openFileDialog.Dispose();
                    return;
                }
                
                //byte deviceIDCode
                byte deviceIDCode = dataFromFile.ReadByte();               
                //byte dataBlockNO
                dataFromFile.ReadByte();
                //int blockLength
                int blockLength = dataFromFile.ReadInt32();
                //int totalDataSegment
                int totalDataSegment = dataFromFile.ReadInt32();

                // Checks the two counts against what the file still holds after the header. The
                // products are computed in long so that a large blockLength such as 0x40000000
                // cannot wrap int. The 0xFFFF bound also keeps the count within the two bytes
                // later sent to the device. For example, blockLength 2 and 3 segments need 8 + 96
                // = 104 bytes after the header.
                long remainingLength = file.Length - file.Position;
                if (blockLength < 0 || totalDataSegment < 0 || totalDataSegment > 0xFFFF ||
                    (long)blockLength * 4 + (long)totalDataSegment * 32 > remainingLength)
                {
                    MessageBox.Show(strNoFW,
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    dataFromFile.Close();
                    file.Close();
                    openFileDialog.Dispose();
                    return;
                }

                int percentage = 100 / (totalDataSegment + 10);

                // The bar's range is the segment count plus 10. It advances 2 steps after the file
                // is read, 8 after the handshake and 1 per segment. For example, 100 segments give
                // Maximum 110, and 2 + 8 + 100 = 110.
                probarDownload.Maximum = totalDataSegment + 10;
                probarDownload.Minimum = 0;
                probarDownload.Value = 0;

                int[] typeLine = new int[blockLength];
                byte[,] dataBuffer = new byte[totalDataSegment, 32];

                // Reading these values moves the stream to the start of the 32-byte segments that
                // follow them.
                for (int i = 0; i < blockLength; i++)
                {
                    typeLine[i] = dataFromFile.ReadInt32();
                }

                for (int i = 0; i < totalDataSegment; i++)
                {
                    for (int j = 0; j < 32; j++)
                    {
                        dataBuffer[i, j] = dataFromFile.ReadByte();
                    }
                }
                probarDownload.Value += 2;

                // The file's first byte must match the product ID of this form; otherwise
                // MsgPkg[58] is shown and nothing is sent to the device.
                if (deviceIDCode == EvnetraProductID)
                {
                    if (MessageBox.Show
                    (LanguagePack.MsgPkg[40], LanguagePack.MsgPkg[53],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Sets a 5000 ms read and a 1000 ms write timeout for the USBXpress calls
                        // that follow.
                        SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(5000, 1000);
                        USBError = 0;
                        // Command 0xEE is answered with 34 bytes, which are read into dataDummy
                        // and not inspected.
                        ClassSpecial.SendCommand(0xEE, ref USBError);
                        if (USBError == 0)
                        {  
                            // Returns once 34 bytes are queued or after about 5 s, whichever comes
                            // first.
                            WaitBuffer(34);
                            byte[] dataDummy = new byte[34];
                            ClassSpecial.ReceiveData(ref dataDummy, ref USBError);

                            if (USBError == 0)
                            {
                                ClassSpecial.SendCommand(0x0C, ref USBError);
                                if (USBError == 0)
                                {
                                    ClassSpecial.ReceiveAck(ref USBError);
                                    if (USBError == 0)
                                    {
                                        byte[] data64Byte = new byte[34];

                                        // Splits the segment count into two bytes: dataLow
                                        // receives count / 256 and dataHigh the remainder. Byte 1
                                        // gets the remainder and byte 2 the quotient, so 300
                                        // segments give byte 1 = 44 and byte 2 = 1. The earlier
                                        // 0xFFFF check keeps the quotient within a byte, so
                                        // Convert.ToByte cannot throw.
                                        byte dataLow = Convert.ToByte(totalDataSegment / 256);
                                        byte dataHigh = Convert.ToByte(totalDataSegment - (dataLow * 256));

                                        data64Byte[1] = dataHigh;
                                        data64Byte[2] = dataLow;

                                        ClassSpecial.SendData(ref data64Byte, ref USBError);

                                        if (USBError == 0)
                                        {
                                            ClassSpecial.ReceiveAck(ref USBError);
                                            if (USBError == 0)
                                            {
                                                ClassSpecial.SendCommand(0x0A, ref USBError); //FW UPGRADE                                                                                        
                                                if (USBError == 0)
                                                {
                                                    ClassSpecial.ReceiveAck(ref USBError);
                                                    if (USBError == 0)
                                                    {
                                                        probarDownload.Value += 8;

                                                        // Each segment goes out in the same 34-byte buffer,
                                                        // with its 32 bytes at indices 1 to 32 while indices
                                                        // 0 and 33 stay zero. Each packet must be
                                                        // acknowledged before the next is sent. On the first
                                                        // error the loop stops and USBError keeps the
                                                        // nonzero status.
                                                        for (int i = 0; i < totalDataSegment; i++)
                                                        {
                                                            for (int j = 1; j < 33; j++)
                                                            {
                                                                data64Byte[j] = dataBuffer[i, j - 1];
                                                            }

                                                            ClassSpecial.SendData(ref data64Byte, ref USBError);
                                                            if (USBError != 0)
                                                            {
                                                                break;
                                                            }

                                                            ClassSpecial.ReceiveAck(ref USBError);

                                                            if (USBError != 0)
                                                            {
                                                                break;
                                                            }

                                                            probarDownload.Value +=  1;
                                                        }

                                                        if (USBError ==  0)
                                                        {
                                                            // Command 0x01 is followed by a packet whose bytes 3
                                                            // to 6 carry a fixed four-byte value and all other
                                                            // bytes are zero. Both must be acknowledged before
                                                            // success is reported.
                                                            ClassSpecial.SendCommand(0x01, ref USBError);

                                                            if (USBError ==  0)
                                                            {
                                                                ClassSpecial.ReceiveAck(ref USBError);

                                                                if (USBError ==  0)
                                                                {
                                                                    byte[] dataSignture = new byte[34];

                                                                    dataSignture[3] = 0x00;
                                                                    dataSignture[4] = 0x00;
                                                                    dataSignture[5] = 0xC2;
                                                                    dataSignture[6] = 0x3D;

                                                                    ClassSpecial.SendData(ref dataSignture, ref USBError);

                                                                    if (USBError ==  0)
                                                                    {
                                                                        ClassSpecial.ReceiveAck(ref USBError);

                                                                        if (USBError ==  0)
                                                                        {
                                                                            probarDownload.Value = probarDownload.Maximum;

                                                                            // Products 1, 4 and 5 share success message
                                                                            // MsgPkg[22]; products 0 and 3 each have their own.
                                                                            if (EvnetraProductID == 0)
                                                                            {
                                                                                MessageBox.Show(LanguagePack.MsgPkg[54], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                                            }
                                                                            else if (EvnetraProductID == 1 || EvnetraProductID == 4)
                                                                            {
                                                                                MessageBox.Show(LanguagePack.MsgPkg[22], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                                            }
                                                                            else if (EvnetraProductID == 3)
                                                                            { MessageBox.Show(LanguagePack.MsgPkg[47], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); }

                                                                            else if (EvnetraProductID == 5)
                                                                            {
                                                                                MessageBox.Show(LanguagePack.MsgPkg[22], "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            } 

                                                            // Reached for a failure in the segment loop or in
                                                            // the closing 0x01 steps. A failure before the 0x0A
                                                            // acknowledgement shows no message here.
                                                            if (USBError != 0)
                                                            {
                                                                MessageBox.Show("Error 0xC023 :" + LanguagePack.MsgPkg[55],
                                                                    "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(LanguagePack.MsgPkg[58],
                        "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                 // Reached on every normal path that passed the header checks, including a
                 // rejected device ID or a declined confirmation.
                 dataFromFile.Close() ;
                 file.Close();
            }
            // Disposed also when the dialog is cancelled and no file was opened.
            openFileDialog.Dispose();
            openFileDialog = null;            
        }

        /// <summary>
        /// This polls the receive queue in a tight loop until it holds at least Num bytes, or for
        /// at most the 5 s read timeout that the caller sets. It runs on the UI thread, so the
        /// form does not respond while it waits.
        /// </summary>
        public void WaitBuffer(UInt32 Num)
        {
            // SI_CheckRXQueue writes the number of bytes waiting in the receive queue into LEBz
            // and the queue status into REBz.
            UInt32 LEBz;
            UInt32 REBz;
            LEBz = 0;
            REBz = 0;
            // TickCount counts milliseconds, and the int subtraction still gives the elapsed time
            // after TickCount wraps past int.MaxValue. A timeout returns without any signal, so
            // the caller's next read decides whether data arrived.
            int start = Environment.TickCount;
            while (LEBz < Num && Environment.TickCount - start < 5000)
            {
                SLUSBXpressDLL.SI_CheckRXQueue(SLUSBXpressDLL.hUSBDevice, ref LEBz, ref REBz);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The USB handle is closed before Application.Exit ends the whole program, not just
            // this form.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Close(SLUSBXpressDLL.hUSBDevice);
            Hide();
            Application.Exit();
        }        
    }
}
