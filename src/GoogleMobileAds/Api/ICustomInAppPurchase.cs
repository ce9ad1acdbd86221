namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An in-app purchase. It's generic because of being used with different versions
    /// of the NPSDK plugin.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        /// <summary>
        /// Reports the outcome of this purchase as one PurchaseResolutionType value.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
