namespace GoogleMobileAds.Api
{
    /// <summary> Indicates where the banner is placed on the screen. </summary>
    public enum AdPosition : int
    {
        /// <summary>
        /// Explicit int values, kept stable for the native side.
        /// </summary>
        Top = 0, Bottom = 1
    }

    /// <summary> Indicates the gender information of the user. </summary>
    public enum Gender : int
    {
        /// <summary>
        /// Explicit values; Unknown = 0 is the default.
        /// </summary>
        Unknown = 0, Male = 1, Female = 2
    }
}
