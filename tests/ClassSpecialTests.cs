using System;
using Xunit;

namespace IxraTix.Tests
{
    public class ClassSpecialTests
    {
        [Fact]
        public void DeviceInfoAndLookupTableReadAsStartFormReadsThem()
        {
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
    }
}
