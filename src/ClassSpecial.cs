/*
 * Wraps a USBXpress device handle, shared through static SLUSBXpressDLL members, in a small framed
 * protocol, and adds helpers for temperature units, colors and tab drawing. Commands go out as
 * 4-byte frames from SendCommand2. Data moves in 34-byte packets that SendData builds and
 * ReceiveData checks, and single bytes act as acknowledges and reset replies. Most device
 * operations flush the buffers and run their exchange; on failure they call USBErrorHandling to
 * reopen and reset the device, then retry once. Every step reports failure by setting a ref byte
 * USBError to 1, and later steps check it and skip themselves, so callers start it at 0.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Threading;

namespace IxraTix
{
    /// <summary>
    /// Every member is static, and every device call goes through the one handle in
    /// SLUSBXpressDLL.hUSBDevice and the one Status field, so exchanges started by different
    /// callers would interleave on the same device stream.
    /// </summary>
    public class ClassSpecial
    {
        //Class constructor
        public ClassSpecial()
        {
        }

        //Transform temperature unit between Celsius and Fahrenheit
        public static short TempConvert(short Temp, byte type)
        {
            // Widens to int so the multiplication cannot overflow a short; a type other than 0 or
            // 1 returns the input unchanged.
            int converted = Convert.ToInt32(Temp);
            if (type == 1)
            {
                // Celsius to Fahrenheit in integer arithmetic: 100 gives 100*9/5+32 = 212, while
                // 37 gives 333/5 = 66, plus 32 = 98, so fractions are dropped.
                converted = converted * 9 / 5 + 32;
            }
            else if (type == 0)
            {
                // Fahrenheit to Celsius; division truncates toward zero, so 0 gives -160/9 = -17
                // and 212 gives 180*5/9 = 100.
                converted = (converted - 32) * 5 / 9;
            }
            // Convert.ToInt16 throws OverflowException for results outside the short range, such
            // as 59012 from a Celsius input of 32767.
            return Convert.ToInt16(converted);
        }

        //Reopen the device and resynchronize it after a communication failure
        public static void USBErrorHandling(ref byte USBError)
        {
            // Up to 150 full reconnect attempts, each costing at least the 25 ms pause plus any
            // I/O timeouts; a failed step abandons that attempt and the next one starts again with
            // a close.
            for (int attempt = 0; attempt < 150; attempt++)
            {
                // Always reopens device index 0, whatever index USBOpenDevice used, and writes the
                // new handle back into the shared field that every other method reads.
                SLUSBXpressDLL.SI_Close(SLUSBXpressDLL.hUSBDevice);
                Thread.Sleep(25);
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Open(0, ref SLUSBXpressDLL.hUSBDevice);
                if (SLUSBXpressDLL.Status != 0)
                {
                    continue;
                }
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(SLUSBXpressDLL.hUSBDevice, 1, 1);
                // Recovery leaves 5000 ms read and write timeouts in place, longer than the 2000
                // ms that USBOpenDevice sets.
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(5000, 5000);
                if (SLUSBXpressDLL.Status != 0)
                {
                    continue;
                }
                // Cleared before the handshake because SendReset only ever sets the flag to 1, so
                // a 1 left by the caller would otherwise look like a fresh failure.
                USBError = 0;
                SendReset(ref USBError);
                if (USBError != 0)
                {
                    continue;
                }
                // A second flush discards any bytes left from the reset exchange before the caller
                // resends its command.
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(SLUSBXpressDLL.hUSBDevice, 1, 1);
                if (SLUSBXpressDLL.Status == 0)
                {
                    // The only early return, reached when every step of the attempt succeeded,
                    // with USBError at 0 for the caller's retry.
                    USBError = 0;
                    return;
                }
            }
        }

        /// <summary>
        /// Writes the single byte 238 and expects exactly one byte 221 back; a short write, a short
        /// read, a nonzero status or any other reply sets USBError to 1.
        /// </summary>
        public static void SendReset(ref byte USBError)
        {
            byte resetCode = 238;
            int bytesToWrite = 1;
            int bytesWritten = 0;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Write(SLUSBXpressDLL.hUSBDevice, ref resetCode, bytesToWrite, ref bytesWritten, 0);
            // A failed write returns at once, so no read is attempted for a reset the device did
            // not take.
            if (bytesWritten != bytesToWrite || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
                return;
            }

            byte answer = 0;
            int bytesToRead = 1;
            int bytesRead = 0;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Read(SLUSBXpressDLL.hUSBDevice, ref answer, bytesToRead, ref bytesRead, 0);
            if (bytesRead != bytesToRead || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
                return;
            }
            if (answer != 221)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Shorthand for a command frame whose argument byte is 0.
        /// </summary>
        public static void SendCommand(byte op_code, ref byte USBError)
        {
            SendCommand2(op_code, ref USBError, 0);
        }

        /// <summary>
        /// Builds the 4-byte frame of header 204, opcode, one argument byte and checksum; only the
        /// write is checked here, and the caller reads any reply.
        /// </summary>
        public static void SendCommand2(byte op_code, ref byte USBError, byte thirdbyte)
        {
            byte[] command = new byte[4];
            byte checksum = 0;
            int bytesToWrite = 4;
            int bytesWritten = 0;
            command[0] = 204;
            command[1] = op_code;
            command[2] = thirdbyte;
            // The checksum is the byte sum of the first three bytes, wrapping modulo 256 in the
            // default unchecked context: opcode 15 with argument 0 gives 204+15+0 = 219, and
            // opcode 171 gives 375-256 = 119.
            for (int index = 0; index < 3; index++)
            {
                checksum += command[index];
            }
            command[3] = checksum;
            // Passing ref command[0] gives the native write the start of the array, so all four
            // bytes go out in one call.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Write(SLUSBXpressDLL.hUSBDevice, ref command[0], bytesToWrite, ref bytesWritten, 0);
            if (bytesWritten != bytesToWrite || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Runs flush, command 15, acknowledge, one 34-byte packet carrying the first 8 bytes of
        /// Buffer, then acknowledge; a caller passing USBError as 1 skips the first attempt and
        /// goes straight to recovery.
        /// </summary>
        public static void USBUpdateConfiguration(ref byte USBError, byte[] Buffer)
        {
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(15, ref USBError);
            }
            if (USBError == 0)
            {
                SendConfigurationData(ref USBError, Buffer);
            }
            // One recovery and one retry only. The retry skips the flush because USBErrorHandling
            // has just flushed both buffers, and a failed retry leaves USBError at 1.
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SendCommand(15, ref USBError);
                    if (USBError == 0)
                    {
                        SendConfigurationData(ref USBError, Buffer);
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the acknowledge of the command before sending, then for another after the
        /// packet; Buffer needs at least 8 elements or the copy throws IndexOutOfRangeException.
        /// </summary>
        private static void SendConfigurationData(ref byte USBError, byte[] Buffer)
        {
            ReceiveAck(ref USBError);
            if (USBError != 0)
            {
                return;
            }
            // Bytes 0 and 33 stay 0 here because SendData overwrites them with the header and
            // checksum; payload bytes 9 to 32 go out as zero.
            byte[] packet = new byte[34];
            for (int index = 0; index < 8; index++)
            {
                packet[1 + index] = Buffer[index];
            }
            SendData(ref packet, ref USBError);
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
        }

        /// <summary>
        /// Reads exactly dbuffer.Length bytes into the caller's array, so the array size decides
        /// the expected reply length; the array must not be empty, since ref dbuffer[0] and the
        /// last-index checks need an element.
        /// </summary>
        public static void ReceiveData(ref byte[] dbuffer, ref byte USBError)
        {
            int bytesToRead = dbuffer.Length;
            int bytesRead = 0;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Read(SLUSBXpressDLL.hUSBDevice, ref dbuffer[0], bytesToRead, ref bytesRead, 0);
            if (bytesRead != bytesToRead || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
            byte checksum = 0;
            // The last byte must equal the wrapping sum of every earlier byte, header included;
            // for a 34-byte packet the sum covers bytes 0 to 32, and byte 0 is not compared with
            // any fixed value.
            for (int index = 0; index < bytesToRead - 1; index++)
            {
                checksum += dbuffer[index];
            }
            if (dbuffer[bytesToRead - 1] != checksum)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Changes the caller's array: byte 0 becomes the header 187 and the last byte the wrapping
        /// sum of all bytes before it, so a packet whose only payload is 1 in byte 1 gets checksum
        /// 187+1 = 188.
        /// </summary>
        public static void SendData(ref byte[] dbuffer, ref byte USBError)
        {
            byte checksum = 0;
            int bytesToWrite = dbuffer.Length;
            int bytesWritten = 0;
            dbuffer[0] = 187;
            for (int index = 0; index < bytesToWrite - 1; index++)
            {
                checksum += dbuffer[index];
            }
            dbuffer[bytesToWrite - 1] = checksum;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Write(SLUSBXpressDLL.hUSBDevice, ref dbuffer[0], bytesToWrite, ref bytesWritten, 0);
            if (bytesWritten != bytesToWrite || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Reads one byte and accepts only 170; a timeout or short read is reported the same way as
        /// a wrong byte.
        /// </summary>
        public static void ReceiveAck(ref byte USBError)
        {
            byte answer = 0;
            int bytesToRead = 1;
            int bytesRead = 0;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Read(SLUSBXpressDLL.hUSBDevice, ref answer, bytesToRead, ref bytesRead, 0);
            if (bytesRead != bytesToRead || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
                return;
            }
            if (answer != 170)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Sends the same 170 byte that ReceiveAck expects, for exchanges where this side receives
        /// several packets in a row.
        /// </summary>
        public static void SendAck(ref byte USBError)
        {
            byte ackCode = 170;
            int bytesToWrite = 1;
            int bytesWritten = 0;
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Write(SLUSBXpressDLL.hUSBDevice, ref ackCode, bytesToWrite, ref bytesWritten, 0);
            if (bytesWritten != bytesToWrite || SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Packs the RGB channels into 24 bits with red highest and alpha dropped, so R=1, G=2, B=3
        /// gives 65536+512+3 = 66051.
        /// </summary>
        public static int ColorToInt(Color ActColor)
        {
            int colorValue = ActColor.R * 256 * 256 + ActColor.G * 256 + ActColor.B;
            return colorValue;
        }

        //Paints a tab header: the selected tab in bold on a white-to-firebrick gradient, the
        //others bold italic on gainsboro
        public static void DrawTab(System.Windows.Forms.TabControl tabs, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Meant for a TabControl DrawItem handler, which Windows Forms raises only in an
            // owner-draw DrawMode; e.Index picks both the page text and whether the tab is drawn
            // as selected.
            bool selected = e.Index == tabs.SelectedIndex;
            // The using blocks dispose the font, brushes and format after each paint, since every
            // call creates a new set.
            using (Font TabFont = new Font(e.Font, selected ? FontStyle.Bold : FontStyle.Bold | FontStyle.Italic))
            using (Brush BackBrush = selected ? (Brush)new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, Color.White, Color.Firebrick, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal) : new SolidBrush(Color.Gainsboro))
            using (Brush ForeBrush = new SolidBrush(selected ? Color.Navy : e.ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                e.Graphics.FillRectangle(BackBrush, e.Bounds);
                // Text is drawn 3 pixels lower and 3 pixels shorter than the tab bounds and
                // centred horizontally by the StringFormat.
                Rectangle r = new Rectangle(e.Bounds.X, e.Bounds.Y + 3, e.Bounds.Width, e.Bounds.Height - 3);
                e.Graphics.DrawString(tabs.TabPages[e.Index].Text, TabFont, ForeBrush, r, sf);
            }
        }

        /// <summary>
        /// Reverses ColorToInt by formatting the value as six hex digits and parsing it as an HTML
        /// colour, so 66051 becomes #010203 with R=1, G=2, B=3 and full alpha.
        /// </summary>
        public static Color IntToColor(int ActColor)
        {
            Color color = ColorTranslator.FromHtml("#" + ActColor.ToString("X6"));
            return color;
        }

        /// <summary>
        /// Low byte by remainder: 300 gives 300 - 1*256 = 44. x must be 0 to 32767, since a
        /// negative x leaves a negative remainder, such as -1 for -1, and Convert.ToByte throws
        /// OverflowException.
        /// </summary>
        public static byte GetLowByte(short x)
        {
            return Convert.ToByte(x - x / 256 * 256);
        }

        /// <summary>
        /// High byte by integer division: 300 gives 1 and 32767 gives 127; callers place it after
        /// the low byte, so values go out low byte first.
        /// </summary>
        public static byte GetHighByte(short x)
        {
            return Convert.ToByte(x / 256);
        }

        //Sends a command and reads the answer packet, reconnecting once or twice on failure
        private static void QueryData(byte op_code, ref byte USBError, ref byte[] ReadData, bool secondRecovery)
        {
            // ReadData's length sets how many bytes ReceiveData waits for, so each caller sizes
            // its array to the reply packet.
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(op_code, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref ReadData, ref USBError);
            }
            // On failure the device is reconnected once, or twice when secondRecovery is set and
            // the flag is still 1; the retry resends the command without a flush, and a failed
            // retry leaves USBError at 1.
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (secondRecovery && USBError == 1)
                {
                    USBErrorHandling(ref USBError);
                }
                if (USBError == 0)
                {
                    SendCommand(op_code, ref USBError);
                    if (USBError == 0)
                    {
                        ReceiveData(ref ReadData, ref USBError);
                    }
                }
            }
        }

        //Sends a command and waits for the acknowledge, reconnecting once on failure
        private static void SimpleCommand(byte op_code, ref byte USBError, bool secondRecovery)
        {
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(op_code, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            // Uses the same recovery shape as QueryData, with a one-byte acknowledge in place of a
            // data packet.
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (secondRecovery && USBError == 1)
                {
                    USBErrorHandling(ref USBError);
                }
                if (USBError == 0)
                {
                    SendCommand(op_code, ref USBError);
                    if (USBError == 0)
                    {
                        ReceiveAck(ref USBError);
                    }
                }
            }
        }

        //Sends a command followed by one data packet, reconnecting once on failure
        private static void CommandWithPacket(byte op_code, ref byte USBError, Func<byte[]> buildPacket)
        {
            // The packet builder is called again on the retry, so each attempt sends a freshly
            // built array rather than the one SendData already stamped.
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(op_code, ref USBError);
            }
            if (USBError == 0)
            {
                SendPacketAfterAck(ref USBError, buildPacket);
            }
            // Only one reconnect is tried here; there is no second-recovery option.
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SendCommand(op_code, ref USBError);
                    if (USBError == 0)
                    {
                        SendPacketAfterAck(ref USBError, buildPacket);
                    }
                }
            }
        }

        private static void SendPacketAfterAck(ref byte USBError, Func<byte[]> buildPacket)
        {
            // Waits for the acknowledge of the command, sends the packet with header and checksum
            // filled in by SendData, then waits for the packet's acknowledge. The builder runs
            // only after the first acknowledge, so an exception thrown from it propagates after
            // the device has already accepted the command.
            ReceiveAck(ref USBError);
            if (USBError != 0)
            {
                return;
            }
            byte[] packet = buildPacket();
            SendData(ref packet, ref USBError);
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
        }

        public static void USBTCReading(ref byte USBError, ref byte[] ReadData)
        {
            // Reads the reply to opcode 171 into ReadData, allowing up to two reconnects.
            QueryData(171, ref USBError, ref ReadData, true);
        }

        public static void USBFan(ref byte USBError, byte FanFlag, int FanSpeed)
        {
            // FanFlag goes in byte 1 and the speed in byte 2; FanSpeed must be 0 to 255 or
            // Convert.ToByte throws inside the builder.
            CommandWithPacket(15, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                packet[1] = FanFlag;
                packet[2] = Convert.ToByte(FanSpeed);
                return packet;
            });
        }

        public static void USBPump(ref byte USBError, byte PumpFlag)
        {
            // Sends opcode 14 with the flag alone in byte 1.
            CommandWithPacket(14, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                packet[1] = PumpFlag;
                return packet;
            });
        }

        public static void USBLaser(ref byte USBError, byte LaserFlag)
        {
            // Sends opcode 10 with the flag alone in byte 1.
            CommandWithPacket(10, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                packet[1] = LaserFlag;
                return packet;
            });
        }

        public static void USBBenchStartProcess(ref byte USBError)
        {
            // Opcode 16 with only an acknowledge; USBStartProcess sends the same opcode followed
            // by a parameter packet.
            SimpleCommand(16, ref USBError, false);
        }

        public static void USBStartProcess(ref byte USBError, byte ProcessType, short ProcessAlarmTempCel)
        {
            CommandWithPacket(16, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                // Byte 1 is 1 for any nonzero ProcessType. Only type 0 sends the alarm
                // temperature, low byte first, so 250 goes out as 250, 0; other types send 255,
                // 255 in its place.
                packet[1] = (byte)(ProcessType != 0 ? 1 : 0);
                if (ProcessType == 0)
                {
                    packet[2] = GetLowByte(ProcessAlarmTempCel);
                    packet[3] = GetHighByte(ProcessAlarmTempCel);
                }
                else
                {
                    packet[2] = 255;
                    packet[3] = 255;
                }
                return packet;
            });
        }

        public static void USBHeaterPws(ref byte USBError, int UHPowerValue, int LHPowerValue, int SHPowerValue, short NewManualAlarmTempCel, byte HeatersState)
        {
            CommandWithPacket(11, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                // Each power value must be 0 to 255 for Convert.ToByte. A zero alarm temperature
                // is sent as 255, 255, so 0 itself is never transmitted as a value.
                packet[1] = Convert.ToByte(UHPowerValue);
                packet[2] = Convert.ToByte(LHPowerValue);
                packet[3] = Convert.ToByte(SHPowerValue);
                packet[4] = HeatersState;
                if (NewManualAlarmTempCel == 0)
                {
                    packet[5] = 255;
                    packet[6] = 255;
                }
                else
                {
                    packet[5] = GetLowByte(NewManualAlarmTempCel);
                    packet[6] = GetHighByte(NewManualAlarmTempCel);
                }
                return packet;
            });
        }

        public static void USBUpdateSafety(ref byte USBError, short SafetyTemp)
        {
            CommandWithPacket(8, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                // The safety temperature goes out low byte first in bytes 1 and 2, so 300 becomes
                // 44, 1.
                packet[1] = GetLowByte(SafetyTemp);
                packet[2] = GetHighByte(SafetyTemp);
                return packet;
            });
        }

        public static void USBRunProfile(ref byte USBError, short RunProfPreTemp, short RunProfSoakTemp, short RunProfPeakTemp, short RunProfPeakTime, short RunProfAlarmTemp, int RunPreheatUHPw, int RunPreheatLHPw, int RunPreheatSHPw, int RunSoakUHPw, int RunSoakLHPw, int RunSoakSHPw, int RunReflowUHPw, int RunReflowLHPw, int RunReflowSHPw, byte RunProfTempType, byte RunProfType)
        {
            CommandWithPacket(5, ref USBError, () =>
            {
                byte[] packet = new byte[34];
                // Four temperatures and times fill bytes 1 to 8, low byte first, so a peak
                // temperature of 260 becomes 4, 1 in bytes 5 and 6.
                packet[1] = GetLowByte(RunProfPreTemp);
                packet[2] = GetHighByte(RunProfPreTemp);
                packet[3] = GetLowByte(RunProfSoakTemp);
                packet[4] = GetHighByte(RunProfSoakTemp);
                packet[5] = GetLowByte(RunProfPeakTemp);
                packet[6] = GetHighByte(RunProfPeakTemp);
                packet[7] = GetLowByte(RunProfPeakTime);
                packet[8] = GetHighByte(RunProfPeakTime);
                // A zero alarm temperature is replaced by 255, 255, as in USBHeaterPws.
                if (RunProfAlarmTemp == 0)
                {
                    packet[9] = 255;
                    packet[10] = 255;
                }
                else
                {
                    packet[9] = GetLowByte(RunProfAlarmTemp);
                    packet[10] = GetHighByte(RunProfAlarmTemp);
                }
                // The profile type comes before the temperature type here, the reverse of the
                // parameter order.
                packet[11] = RunProfType;
                packet[12] = RunProfTempType;
                // The nine power values fill bytes 13 to 21, preheat, soak, then reflow, and each
                // must fit 0 to 255.
                packet[13] = Convert.ToByte(RunPreheatUHPw);
                packet[14] = Convert.ToByte(RunPreheatLHPw);
                packet[15] = Convert.ToByte(RunPreheatSHPw);
                packet[16] = Convert.ToByte(RunSoakUHPw);
                packet[17] = Convert.ToByte(RunSoakLHPw);
                packet[18] = Convert.ToByte(RunSoakSHPw);
                packet[19] = Convert.ToByte(RunReflowUHPw);
                packet[20] = Convert.ToByte(RunReflowLHPw);
                packet[21] = Convert.ToByte(RunReflowSHPw);
                // Byte 22 repeats the profile type as a flag, 1 only when RunProfType is 2.
                packet[22] = (byte)(RunProfType == 2 ? 1 : 0);
                return packet;
            });
        }

        public static void USBStopProcess(ref byte USBError)
        {
            // Sends opcode 17 and waits for an acknowledge, with one reconnect.
            SimpleCommand(17, ref USBError, false);
        }

        /// <summary>
        /// Unlike the other command exchanges, a failure here triggers no reconnect or retry, and
        /// USBError stays at 1 for the caller.
        /// </summary>
        public static void USBStopConnection(ref byte USBError)
        {
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(2, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
        }

        public static void USBGetProductString(ref byte USBError, int DeviceIndex, StringBuilder dev)
        {
            // Fills dev with the product string of DeviceIndex; the call takes an index rather
            // than the shared handle, so it can run before any device is opened.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_GetProductString(DeviceIndex, dev, 0);
            if (SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        /// <summary>
        /// Opens DeviceIndex into the shared handle, sets the 2000 ms timeouts that normal
        /// exchanges use, and empties both buffers.
        /// </summary>
        public static void USBOpenDevice(ref byte USBError, int DeviceIndex)
        {
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Open(DeviceIndex, ref SLUSBXpressDLL.hUSBDevice);
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(2000, 2000);
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(SLUSBXpressDLL.hUSBDevice, 1, 1);
            if (SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        public static void USBFlushBuffers(ref byte USBError, int DeviceIndex)
        {
            // Flushes both the transmit and the receive buffer of the handle that is currently
            // open.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(SLUSBXpressDLL.hUSBDevice, 1, 1);
            if (SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        public static void USBGetDeviceInfo(ref byte USBError, ref byte[] ReadData)
        {
            // Reads the reply to opcode 141 with one reconnect only.
            QueryData(141, ref USBError, ref ReadData, false);
        }

        public static void USBGetNumDevices(ref byte USBError, ref int NewDeviceNumber)
        {
            // Writes the library's count of attached devices into NewDeviceNumber.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_GetNumDevices(ref NewDeviceNumber);
            if (SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        public static void USBCloseDevice(ref byte USBError)
        {
            // Closes the shared handle; the other methods keep using SLUSBXpressDLL.hUSBDevice, so
            // the device is opened again before any further traffic.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Close(SLUSBXpressDLL.hUSBDevice);
            if (SLUSBXpressDLL.Status != 0)
            {
                USBError = 1;
            }
        }

        public static void USBGetPassword(ref byte USBError, ref byte[] ReadData)
        {
            // Reads the reply to opcode 139 with one reconnect only.
            QueryData(139, ref USBError, ref ReadData, false);
        }

        public static void USBGetLookupTable(ref byte USBError, ref byte[] LookupTable)
        {
            // The 50-byte table arrives as two 34-byte packets after command 128, and this side
            // acknowledges between them; LookupTable must hold at least 50 elements.
            byte[] firstHalf = new byte[34];
            byte[] secondHalf = new byte[34];
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(128, ref USBError);
            }
            // ReadLookupTable checks the flag itself, so a failed flush or command falls through
            // to recovery without reading.
            ReadLookupTable(ref USBError, LookupTable, ref firstHalf, ref secondHalf);
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SendCommand(128, ref USBError);
                    ReadLookupTable(ref USBError, LookupTable, ref firstHalf, ref secondHalf);
                }
            }
        }

        private static void ReadLookupTable(ref byte USBError, byte[] LookupTable, ref byte[] firstHalf, ref byte[] secondHalf)
        {
            if (USBError == 0)
            {
                ReceiveData(ref firstHalf, ref USBError);
            }
            if (USBError == 0)
            {
                SendAck(ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref secondHalf, ref USBError);
            }
            // The table is written only after both packets pass their checksums, so a failed read
            // leaves the caller's array untouched; payload bytes 1 to 25 of each packet fill
            // entries 0 to 24 and 25 to 49.
            if (USBError == 0)
            {
                for (int index = 0; index < 25; index++)
                {
                    LookupTable[index] = firstHalf[index + 1];
                }
                for (int index = 0; index < 25; index++)
                {
                    LookupTable[index + 25] = secondHalf[index + 1];
                }
            }
        }

        public static void USBUpdateConnection(ref byte USBError)
        {
            // Sends opcode 6 and waits for an acknowledge, allowing up to two reconnects.
            SimpleCommand(6, ref USBError, true);
        }

        //Copies up to 20 characters into a packet, padding with spaces
        private static void TextToPacket(string text, byte[] packet)
        {
            // Character i goes to byte i+1, so text past 20 characters is cut and shorter text
            // padded with 32: Lead fills bytes 1 to 4, and bytes 5 to 20 hold 32. A character
            // above 255 makes Convert.ToByte throw OverflowException.
            for (int index = 0; index < 20; index++)
            {
                if (index < text.Length)
                {
                    packet[index + 1] = Convert.ToByte(text[index]);
                }
                else
                {
                    packet[index + 1] = 32;
                }
            }
        }

        //Builds a 20 character text from a received packet
        private static string PacketToText(byte[] packet)
        {
            string text = "";
            // Reads bytes 1 to 20 as characters and keeps the padding, so Lead sent through
            // TextToPacket comes back as Lead followed by 16 spaces.
            for (int index = 1; index < 21; index++)
            {
                text += Convert.ToChar(packet[index]);
            }
            return text;
        }

        public static void USBDownloadProfile(ref byte USBError, byte[] ProfileToDownloadData, string CreateProfName, string CreatePreheatMsg, string CreateSoakMsg, string CreateReflowMsg)
        {
            byte[] dataPacket = new byte[34];
            byte[] namePacket = new byte[34];
            byte[] preheatPacket = new byte[34];
            byte[] soakPacket = new byte[34];
            byte[] reflowPacket = new byte[34];
            // Copies bytes 1 to 22 of the profile data into the same positions of the first
            // packet, so ProfileToDownloadData needs at least 23 elements; its byte 0 is ignored
            // because SendData writes its own header.
            for (int index = 1; index < 23; index++)
            {
                dataPacket[index] = ProfileToDownloadData[index];
            }
            TextToPacket(CreateProfName, namePacket);
            TextToPacket(CreatePreheatMsg, preheatPacket);
            TextToPacket(CreateSoakMsg, soakPacket);
            TextToPacket(CreateReflowMsg, reflowPacket);

            // Opcode 7 is followed by five packets in a fixed order, data, name, preheat, soak and
            // reflow text, each sent after an acknowledge.
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand(7, ref USBError);
            }
            SendProfilePackets(ref USBError, dataPacket, namePacket, preheatPacket, soakPacket, reflowPacket);
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SendCommand(7, ref USBError);
                    // SendProfilePackets tests the flag first, so a failed command on this retry
                    // skips every packet.
                    SendProfilePackets(ref USBError, dataPacket, namePacket, preheatPacket, soakPacket, reflowPacket);
                }
            }
        }

        private static void SendProfilePackets(ref byte USBError, byte[] dataPacket, byte[] namePacket, byte[] preheatPacket, byte[] soakPacket, byte[] reflowPacket)
        {
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 0)
            {
                SendData(ref dataPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 0)
            {
                SendData(ref namePacket, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 0)
            {
                SendData(ref preheatPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 0)
            {
                SendData(ref soakPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 0)
            {
                SendData(ref reflowPacket, ref USBError);
            }
            if (USBError == 0)
            {
                //The device stores the profile before answering
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(5000, 5000);
                ReceiveAck(ref USBError);
                // Restores the normal 2000 ms timeouts; this only runs when the last packet was
                // sent without error.
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(2000, 2000);
            }
        }

        public static void USBImportProfile(ref byte USBError, ref byte[] ProfileToImportData, ref string ImportProfName, ref string ImportPreheatMsg, ref string ImportSoakMsg, ref string ImportReflowMsg, byte ImportProfileNumber)
        {
            byte[] dataPacket = new byte[34];
            byte[] namePacket = new byte[34];
            byte[] preheatPacket = new byte[34];
            byte[] soakPacket = new byte[34];
            byte[] reflowPacket = new byte[34];
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                // The longer timeouts are set before the command, so every reply read during the
                // import gets 5000 ms.
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(5000, 5000);
                SendCommand2(129, ref USBError, ImportProfileNumber);
            }
            ReceiveProfilePackets(ref USBError, ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ref dataPacket, ref namePacket, ref preheatPacket, ref soakPacket, ref reflowPacket);
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(5000, 5000);
                    SendCommand2(129, ref USBError, ImportProfileNumber);
                    ReceiveProfilePackets(ref USBError, ProfileToImportData, ref ImportProfName, ref ImportPreheatMsg, ref ImportSoakMsg, ref ImportReflowMsg, ref dataPacket, ref namePacket, ref preheatPacket, ref soakPacket, ref reflowPacket);
                }
            }
            // Runs after both attempts, on success or failure, so the 2000 ms timeouts are back in
            // place on return, including after a recovery that set 5000 ms.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(2000, 2000);
        }

        private static void ReceiveProfilePackets(ref byte USBError, byte[] ProfileToImportData, ref string ImportProfName, ref string ImportPreheatMsg, ref string ImportSoakMsg, ref string ImportReflowMsg, ref byte[] dataPacket, ref byte[] namePacket, ref byte[] preheatPacket, ref byte[] soakPacket, ref byte[] reflowPacket)
        {
            if (USBError == 0)
            {
                ReceiveData(ref dataPacket, ref USBError);
            }
            if (USBError == 0)
            {
                // Payload bytes 1 to 21 land in the same positions of ProfileToImportData, which
                // needs at least 22 elements.
                for (int index = 1; index < 22; index++)
                {
                    ProfileToImportData[index] = dataPacket[index];
                }
                // Each packet is acknowledged only after it passed its checksum and was stored,
                // and the next packet is read only after that acknowledge; on failure, outputs
                // filled before the failing packet keep their new values.
                SendAck(ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref namePacket, ref USBError);
            }
            if (USBError == 0)
            {
                ImportProfName = PacketToText(namePacket);
                SendAck(ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref preheatPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ImportPreheatMsg = PacketToText(preheatPacket);
                SendAck(ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref soakPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ImportSoakMsg = PacketToText(soakPacket);
                SendAck(ref USBError);
            }
            if (USBError == 0)
            {
                ReceiveData(ref reflowPacket, ref USBError);
            }
            if (USBError == 0)
            {
                ImportReflowMsg = PacketToText(reflowPacket);
                SendAck(ref USBError);
            }
        }

        public static void USBDeleteProfile(ref byte USBError, byte DeleteProfileNumber)
        {
            // Sends opcode 13 with the profile number as the command's argument byte, waits for an
            // acknowledge, and allows one reconnect and retry.
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                SendCommand2(13, ref USBError, DeleteProfileNumber);
            }
            if (USBError == 0)
            {
                ReceiveAck(ref USBError);
            }
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    SendCommand2(13, ref USBError, DeleteProfileNumber);
                    if (USBError == 0)
                    {
                        ReceiveAck(ref USBError);
                    }
                }
            }
        }

        public static void USBDeleteAllProfiles(ref byte USBError)
        {
            // Clears every profile by writing a 50-byte table of zeros through USBSetLookupTable.
            USBSetLookupTable(ref USBError, new byte[50]);
        }

        public static void USBLiveData(ref byte USBError, ref byte[] ReadData)
        {
            // Reads the reply to opcode 172 with up to two reconnects.
            QueryData(172, ref USBError, ref ReadData, true);
        }

        public static void USBSetLookupTable(ref byte USBError, byte[] LookupTableData)
        {
            byte[] firstHalf = new byte[34];
            byte[] secondHalf = new byte[34];
            // Entries 0 to 24 go into payload bytes 1 to 25 of the first packet and entries 25 to
            // 49 into the second, the layout ReadLookupTable decodes; LookupTableData needs at
            // least 50 elements.
            for (int index = 0; index < 25; index++)
            {
                firstHalf[index + 1] = LookupTableData[index];
            }
            for (int index = 0; index < 25; index++)
            {
                secondHalf[index + 1] = LookupTableData[index + 25];
            }
            USBFlushBuffers(ref USBError, 1);
            if (USBError == 0)
            {
                WriteLookupTable(ref USBError, firstHalf, secondHalf);
            }
            // The retry runs WriteLookupTable from the start, because it sends opcode 12 itself
            // rather than relying on an earlier command.
            if (USBError == 1)
            {
                USBErrorHandling(ref USBError);
                if (USBError == 0)
                {
                    WriteLookupTable(ref USBError, firstHalf, secondHalf);
                }
            }
        }

        private static void WriteLookupTable(ref byte USBError, byte[] firstHalf, byte[] secondHalf)
        {
            // Command 12 and the first packet must each be acknowledged before the next piece goes
            // out, and any failure returns with USBError at 1.
            SendCommand(12, ref USBError);
            if (USBError != 0)
            {
                return;
            }
            ReceiveAck(ref USBError);
            if (USBError != 0)
            {
                return;
            }
            SendData(ref firstHalf, ref USBError);
            if (USBError != 0)
            {
                return;
            }
            ReceiveAck(ref USBError);
            if (USBError == 0)
            {
                SendData(ref secondHalf, ref USBError);
            }
        }

        /// <summary>
        /// Holds two sizes, one short index per form name and two string arrays; the field comments
        /// give the byte counts of the fixed-size fields.
        /// </summary>
        public struct LanguagePkg
        {
            public int PkgSize;    //4 bytes
            public int MsgSize;    //4 bytes
            public short HomeFormIndex;    //2 bytes
            public short ProcessSettingFormIndex;    //2 bytes
            public short SettingFormIndex;    //2 bytes
            public short StartFormIndex;    //2 bytes
            public short PasswordFormIndex;    //2 bytes
            public short BootloaderFormIndex;    //2 bytes
            public short ProfileEditorFormIndex;    //2 bytes
            public short AnalysisFormIndex;    //2 bytes
            public short ColorsFormIndex;    //2 bytes
            public short EditParametersFormIndex;    //2 bytes
            public short ProfileManagerFormIndex;    //2 bytes
            public short HomeForm7550Index;    //2 bytes
            public short AnalysisForm7550Index;    //2 bytes
            public short ProfileEditorForm7550Index;    //2 bytes
            public short OfflineModeFormIndex;    //2 bytes
            public short HomeFormBenchIndex;    //2 bytes
            public short HomeFormSolderIndex;    //2 bytes
            public string[] LanPkg;
            public string[] MsgPkg;
        }


        /// <summary>
        /// Settings record; the fixed-size fields carry their byte counts, while OptSettingPath is
        /// a variable-length string.
        /// </summary>
        public struct Option
        {
            public byte OptTempType;    //1 byte
            public string OptSettingPath;
            public short OptProcessTime;    //2 bytes
            public short OptMaxTemp;    //2 bytes
            public byte OptTempScale;    //1 byte
            public byte OptTimeScale;    //1 byte
            public byte LanguageFlag;    //1 byte
            public short OptManualAlarmTemp;    //2 bytes
            public byte OptAutoRunFlag;    //1 byte
            public byte OptOfflineDevice;    //1 byte
            public short OptMassPeakTemp;    //2 bytes
            public short OptMassPeak;    //2 bytes
        }


        /// <summary>
        /// Profile record whose fields share names with the parameters of USBRunProfile and with
        /// the name and three stage texts that USBDownloadProfile sends as packets.
        /// </summary>
        public struct Profile
        {
            public string ProfName;
            public byte ProfNumber;    //1 byte
            public short ProfPreTemp;    //2 bytes
            public short ProfSoakTemp;    //2 bytes
            public short ProfPeakTemp;    //2 bytes
            public short ProfPeakTime;    //2 bytes
            public short ProfAlarmTemp;    //2 bytes
            public byte ProfType;    //1 byte
            public byte ProfTempType;    //1 byte
            public string PreheatMsg;
            public string SoakMsg;
            public string ReflowMsg;
            public byte PreheatUHPw;    //1 byte
            public byte PreheatLHPw;    //1 byte
            public byte PreheatSHPw;    //1 byte
            public byte SoakUHPw;    //1 byte
            public byte SoakLHPw;    //1 byte
            public byte SoakSHPw;    //1 byte
            public byte ReflowUHPw;    //1 byte
            public byte ReflowLHPw;    //1 byte
            public byte ReflowSHPw;    //1 byte
            public byte REArrange;    //1 byte
            public byte RENumber;    //1 byte
        }
    }
}
