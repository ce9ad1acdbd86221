namespace GoogleMobileAds.Api
{
    // Types of supported native ads.
    public enum NativeAdType
    {
        /// <summary>Native template type with pre-designed formats for
        /// common ad types like: app install and content.</summary>
        CustomTemplate
    }
}
