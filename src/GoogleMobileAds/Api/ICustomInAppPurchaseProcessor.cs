namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The interface for all custom in-app purchase processors. Extend this interface or
    /// if you're using the NPSDK plugin just use IInAppPurchaseProcessor.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Receives one purchase; its outcome can be reported through RecordResolution on it.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
