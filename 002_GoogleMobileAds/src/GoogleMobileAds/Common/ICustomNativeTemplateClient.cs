namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// GetImageByteArray and GetText are keyed by names that GetAvailableAssetNames lists.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        /// Sends a click event to SDK for a particular asset.
        void PerformClick (string assetName);

        /// Records an impression to the SDK.
        void RecordImpression();
    }
}
