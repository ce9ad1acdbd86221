using GoogleMobileAds.Api;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Client for one custom native template ad; assets are looked up by name, with images returned
    /// as raw bytes and text as strings.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        // Returns the ID of the Custom Native Template Ad.
        string GetTemplateId();

        // Returns an Image asset as a byteArray.
        byte[] GetImageByteArray(string key);

        // Returns the list of available asses names.
        List<string> GetAvailableAssetNames();

        // Returns the text value for the |key| asset.
        string GetText(string key);

        // Performs the click action associated to the passed key.
        void PerformClick(string assetName);

        // Records impressions.
        void RecordImpression();
    }
}
