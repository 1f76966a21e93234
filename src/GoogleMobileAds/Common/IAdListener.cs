/*
 * Declares one method per ad event: loaded, failed to load with a message, opened, closing, closed
 * and left the application.
 */
namespace GoogleMobileAds.Common
{
    interface IAdListener
    {
        void FireAdLoaded();

        void FireAdFailedToLoad(string message);

        void FireAdOpened();

        void FireAdClosing();

        void FireAdClosed();

        void FireAdLeftApplication();
    }
}
