namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner; only named by the banner client interface here.
    /// </summary>
    public class AdSize
    {
    }
}
