namespace IxraTix
{
    /// <summary>
    /// The profile manager of the upper and lower heater stations (products 1 and 4).
    /// </summary>
    public class ProfileManagerForm7550 : ProfileManagerForm
    {
        public ProfileManagerForm7550()
        {
            UpperLowerHeaters = true;
            Load += delegate { HideSideHeaters(); };
        }
    }
}
