namespace GoogleMobileAds.Api
{
    // Outcome of an in-app purchase.
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is zero, so a default value of this enum means Failure.
        /// </summary>
        Failure = 0,
        Success = 1,
        Cancelled = 2,
        InvalidProduct = 3,
    }
}
