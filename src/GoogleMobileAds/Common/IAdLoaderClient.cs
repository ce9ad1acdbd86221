using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    using UnityEngine;

    // Interface that defines a AdLoader.
    internal interface IAdLoaderClient
    {
        // Raised when the ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when a custom native template ad has been loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Loads a new AdReqeust
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
