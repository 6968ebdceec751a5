/*
 * These tests call ClassSpecial's USB wrappers directly, with no form, against the station that
 * Station.Use configures, and check the byte layouts the forms rely on. Two-byte numbers are read
 * low byte first, as low + high × 256, and each call's error byte is expected to stay 0. Each
 * Station.Use call closes and reopens the device, so every test starts from its own station
 * settings.
 */
using System;
using Xunit;

namespace IxraTix.Tests
{
    public class ClassSpecialTests
    {
        [Fact]
        public void DeviceInfoAndLookupTableReadAsStartFormReadsThem()
        {
            // This test names its serial; it comes back in bytes 7 to 16 of the 34-byte info
            // block, one character a byte, and the product in byte 18.
            Station.Use(product: 3, serial: "AB85000123");
            byte error = 0;
            byte[] info = new byte[34];
            ClassSpecial.USBGetDeviceInfo(ref error, ref info);
            Assert.Equal(0, error);
            string serial = "";
            for (int k = 7; k < 17; k++) serial += Convert.ToChar(info[k]);
            Assert.Equal("AB85000123", serial);
            Assert.Equal(3, info[18]);
            byte[] table = new byte[50];
            ClassSpecial.USBGetLookupTable(ref error, ref table);
            Assert.Equal(0, error);
            Assert.All(table, slot => Assert.Equal(0, slot));
        }

        [Fact]
        public void ProfileIsStoredReadBackAndDeleted()
        {
            Station.Use();
            // Store writes profile 12 with alarm 240 and type 2, and its number then appears in
            // the lookup table.
            Station.Store(12, "Board A", alarm: 240, type: 2);
            Assert.Contains((byte)12, Station.Table());
            byte error = 0;
            byte[] data = new byte[22];
            string name = "", preheat = "", soak = "", reflow = "";
            ClassSpecial.USBImportProfile(ref error, ref data, ref name, ref preheat, ref soak, ref reflow, 12);
            Assert.Equal(0, error);
            Assert.Equal("Board A", name.Trim());
            Assert.Equal("Reflow", reflow.Trim());
            // Import returns the alarm in bytes 9 and 10, 240 + 0 × 256, and the type in byte 11,
            // the places Store wrote them; the strings come back padded, so they are trimmed.
            Assert.Equal(240, data[9] + data[10] * 256);
            Assert.Equal(2, data[11]);
            ClassSpecial.USBDeleteProfile(ref error, 12);
            Assert.Equal(0, error);
            Assert.DoesNotContain((byte)12, Station.Table());
        }

        [Fact]
        public void LiveDataAndATCReadingAfterAStart()
        {
            Station.Use(speed: 50);
            byte error = 0;
            byte[] live = new byte[34];
            ClassSpecial.USBLiveData(ref error, ref live);
            Assert.Equal(0, error);
            Assert.Equal(25, live[3] + live[4] * 256);
            Assert.Equal(300, live[13] + live[14] * 256);
            // Heater powers are set before the start, and byte 12 of the later reading reports the
            // 100 given here.
            ClassSpecial.USBHeaterPws(ref error, 100, 100, 0, 0, 1);
            ClassSpecial.USBStartProcess(ref error, 0, 0);
            // The running process gets 300 ms, with SIUSBXP_SPEED at 50 from Station.Use, before
            // TC1 is read from bytes 1 and 2.
            System.Threading.Thread.Sleep(300);
            byte[] reading = new byte[34];
            ClassSpecial.USBTCReading(ref error, ref reading);
            Assert.Equal(0, error);
            Assert.True(reading[1] + reading[2] * 256 > 25, "TC1 rises with the heaters on");
            Assert.Equal(100, reading[12]);
            ClassSpecial.USBStopProcess(ref error);
            Assert.Equal(0, error);
        }

        [Fact]
        public void AFailedExchangeIsRecoveredAndRetried()
        {
            Station.Use();
            // The new GUID makes the SIUSBXP_DROP value differ on every run; USBFan must still end
            // with error 0, and live byte 1 then reads the 1 that it sent.
            Environment.SetEnvironmentVariable("SIUSBXP_DROP", "1 " + Guid.NewGuid());
            byte error = 0;
            ClassSpecial.USBFan(ref error, 1, 60);
            Assert.Equal(0, error);
            byte[] live = new byte[34];
            ClassSpecial.USBLiveData(ref error, ref live);
            Assert.Equal(1, live[1]);
        }
    }
}
