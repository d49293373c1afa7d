/*
 * Outcomes that are passed to ICustomInAppPurchase.RecordResolution, from Failure through
 * InvalidProduct.
 */
namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
        Failure,
        Success,
        Cancelled,
        InvalidProduct
    }
}
