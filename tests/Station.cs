using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxraTix.Tests
{
    /// <summary>
    /// The stand-in station's settings for one test, and the program's own folder as its working
    /// folder. Each test names a serial of its own, so it gets a station with an empty memory.
    /// </summary>
    public static class Station
    {
        static int count;

        public static void Use(int product = 0, int mode = 0, string password = "", string serial = null, double speed = 1, int devices = 1)
        {
            Environment.SetEnvironmentVariable("SIUSBXP_DEVICES", devices.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_PRODUCT", product.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_MODE", mode.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_PASSWORD", password);
            Environment.SetEnvironmentVariable("SIUSBXP_SERIAL", serial ?? "TS" + (85000000 + ++count));
            Environment.SetEnvironmentVariable("SIUSBXP_SPEED", speed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(StartForm).Assembly.Location);
            byte error = 0;
            ClassSpecial.USBCloseDevice(ref error);
            error = 0;
            ClassSpecial.USBOpenDevice(ref error, 0);
        }
    }
}
