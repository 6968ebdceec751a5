using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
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

        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The program reads its settings and language files beside Application.ExecutablePath,
        /// the first command-line argument: under the test host that is the host, so the tests
        /// name the program built beside them instead.
        /// </summary>
        static Station()
        {
            mono_runtime_set_main_args(1, new[] { typeof(StartForm).Assembly.Location });
            string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StartForm).Assembly.Location), "../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", BrowserLog);
        }

        /// <summary>The addresses that the browser stand-in was given.</summary>
        public static readonly string BrowserLog = Path.Combine(Path.GetTempPath(), "ixratix-browser-" + Guid.NewGuid().ToString("N") + ".log");

        /// <summary>The settings and language as StartForm reads them at the start.</summary>
        public static ClassSpecial.LanguagePkg Language()
        {
            StartForm start = new StartForm();
            Ui.Call(start, "GetSettings");
            Ui.Call(start, "GetLanguagePkg");
            start.Dispose();
            return start.LanguagePack;
        }

        public static void Use(int product = 0, int mode = 0, string password = "", string serial = null, double speed = 1, int devices = 1)
        {
            Environment.SetEnvironmentVariable("SIUSBXP_DEVICES", devices.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_PRODUCT", product.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_MODE", mode.ToString());
            Environment.SetEnvironmentVariable("SIUSBXP_PASSWORD", password);
            Environment.SetEnvironmentVariable("SIUSBXP_SERIAL", serial ?? "TS" + (85000000 + ++count));
            Environment.SetEnvironmentVariable("SIUSBXP_SPEED", speed.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Environment.SetEnvironmentVariable("SIUSBXP_OPEN_TC", null);
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(StartForm).Assembly.Location);
            byte error = 0;
            ClassSpecial.USBCloseDevice(ref error);
            error = 0;
            ClassSpecial.USBOpenDevice(ref error, 0);
        }

        /// <summary>Starts as StartForm does: settings, language, then the station's info and
        /// lookup table, and the home form of product 0 or 1 with them.</summary>
        public static T Home<T>(int product = 0, string serial = null, byte tempType = 0, Action stored = null) where T : Form, new()
        {
            StartForm start = new StartForm();
            Ui.Call(start, "GetSettings");
            Ui.Call(start, "GetLanguagePkg");
            start.Dispose();
            Use(product: product, serial: serial, speed: 20);
            if (stored != null) stored();
            byte error = 0;
            byte[] table = new byte[50];
            ClassSpecial.USBGetLookupTable(ref error, ref table);
            ClassSpecial.Option options = start.Options;
            options.OptTempType = tempType;
            T home = new T();
            foreach (KeyValuePair<string, object> field in new Dictionary<string, object> { { "Options", options }, { "LanguagePack", start.LanguagePack }, { "ConnectionFlag", (byte)1 }, { "LookupTable", table }, { "SerialNumber", Environment.GetEnvironmentVariable("SIUSBXP_SERIAL") }, { "FWVersion", "2.05" }, { "EvnetraProductID", (byte)product } })
            {
                if (field.Key != "LookupTable" || (product != 3 && product != 5)) Ui.Set(home, field.Key, field.Value);
            }
            Ui.Run(() => home.Show());
            return home;
        }

        /// <summary>Stores a profile on the station as the program exports one, with the nine
        /// powers 40 to 48.</summary>
        public static void Store(byte number, string name, short alarm = 0, byte type = 1)
        {
            byte[] data = new byte[23];
            short[] temps = { 150, 180, 230, 30 };
            for (int i = 0; i < 4; i++)
            {
                data[1 + 2 * i] = ClassSpecial.GetLowByte(temps[i]);
                data[2 + 2 * i] = ClassSpecial.GetHighByte(temps[i]);
            }
            data[9] = alarm == 0 ? (byte)255 : ClassSpecial.GetLowByte(alarm);
            data[10] = alarm == 0 ? (byte)255 : ClassSpecial.GetHighByte(alarm);
            data[11] = type;
            data[13] = number;
            for (int i = 14; i < 23; i++) data[i] = (byte)(26 + i);
            byte error = 0;
            ClassSpecial.USBDownloadProfile(ref error, data, name, "Preheat", "Soak", "Reflow");
            if (error != 0) throw new InvalidOperationException("the station did not store the profile");
        }

        public static byte[] Table()
        {
            byte error = 0;
            byte[] table = new byte[50];
            ClassSpecial.USBGetLookupTable(ref error, ref table);
            return table;
        }

        /// <summary>What the station reports now, as a running form reads it.</summary>
        public static byte[] Reading()
        {
            byte error = 0;
            byte[] reading = new byte[34];
            ClassSpecial.USBTCReading(ref error, ref reading);
            return reading;
        }

        /// <summary>Lets the home form's process time run out; what the station reports while the
        /// form says so.</summary>
        public static byte[] AtTheEndOfTheProcessTime(Form home)
        {
            byte[] reading = null;
            Ui.Set(home, "TimeIndex", Ui.Get<int>(home, "ProcessTime") + 1);
            Ui.Run(() => Ui.Call(home, "mmTimerReading_Tick"), Ui.Message(DialogResult.OK, () => reading = Reading()));
            return reading;
        }

        /// <summary>A profile editor as the home forms open it: offline, or on a station that
        /// holds the stored profiles.</summary>
        public static T Editor<T>(bool connected, Action stored = null) where T : Form, new()
        {
            ClassSpecial.LanguagePkg language = Language();
            StartForm start = new StartForm();
            Ui.Call(start, "GetSettings");
            start.Dispose();
            Use();
            if (stored != null) stored();
            T editor = new T();
            Ui.Set(editor, "LanguagePack", language);
            Ui.Set(editor, "Options", start.Options);
            Ui.Set(editor, "ConnectionFlag", (byte)(connected ? 1 : 0));
            Ui.Set(editor, "LookupTable", Table());
            Ui.Run(() => editor.Show());
            return editor;
        }
    }
}
