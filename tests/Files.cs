using System.IO;

namespace IxraTix.Tests
{
    /// <summary>Recorded processes (.jvd) in the layout that HomeForm and HomeForm7550 write.</summary>
    public static class Files
    {
        //Five TCs: count, type (0 manual, 1 profile), count again, maximum; the readings; the
        //heater powers of a manual process; the three-thermocouple byte
        public static string FiveTCRecording(double[] tc1, byte threeThermo, byte type = 0)
        {
            string path = Ui.TempFile(".jvd");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(tc1.Length);
                w.Write((int)type);
                w.Write(tc1.Length);
                w.Write(300);
                for (int i = 0; i < tc1.Length; i++)
                {
                    for (int tc = 0; tc < 5; tc++) w.Write(tc1[i] - 5 * tc);
                }
                if (type == 0)
                {
                    for (int i = 0; i < tc1.Length; i++) { w.Write((byte)50); w.Write((byte)40); w.Write((byte)30); }
                }
                w.Write(threeThermo);
            }
            return path;
        }

        //One TC: count, type, 1, maximum; the readings; the powers and machine mode of a manual process
        public static string OneTCRecording(double[] tc1)
        {
            string path = Ui.TempFile(".jvd");
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(tc1.Length);
                w.Write(0);
                w.Write(1);
                w.Write(300);
                foreach (double reading in tc1) w.Write(reading);
                for (int i = 0; i < tc1.Length; i++) { w.Write((byte)70); w.Write((byte)60); w.Write((byte)1); }
            }
            return path;
        }

        public static double[] Ramp(int samples)
        {
            double[] readings = new double[samples];
            for (int i = 0; i < samples; i++) readings[i] = 25 + i;
            return readings;
        }
    }
}
