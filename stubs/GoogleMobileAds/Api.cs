// Stand-in for the types of the Google Mobile Ads SDK that ClientInterfaces.cs names. Nothing in the
// game calls those interfaces, so these stay empty.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public enum AdPosition
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
