// Stand-in for the Google Mobile Ads SDK (an ad service, not rebuilt): only the types that
// IAdLoaderClient names. Nothing calls them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
