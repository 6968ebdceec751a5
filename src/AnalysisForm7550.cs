namespace IxraTix
{
    /// <summary>
    /// The analysis of a one-thermocouple recording of the upper and lower heater stations: TC1
    /// and the heater powers, in AnalysisForm's data table and chart.
    /// </summary>
    public class AnalysisForm7550 : AnalysisForm
    {
        public byte[] MachineModeArray;

        public AnalysisForm7550()
        {
            ThreeThermo = 1;
            Load += delegate { ShowOneThermocouple(); };
        }
    }
}
