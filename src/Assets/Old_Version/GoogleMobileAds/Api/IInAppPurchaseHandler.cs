namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This interface defines an interaction required between the game and GMA SDK to handle in-app purchases.
    /// </summary>
    public interface IInAppPurchaseHandler
    {
        /// <summary>
        /// On 64 bit iOS games, if the attribute 'OnInAppPurchaseFinishedMethodName' is not set in the 
        /// InAppPurchaseAd tag, you must manually call the method OnInAppPurchaseFinished below to complete 
        /// the in-app purchase.
        /// </summary> 
        /// <param name="result">Means whether the in-app purchase is valid.</param>
        void OnInAppPurchaseFinished(IInAppPurchaseResult result);

        /// <summary>
        /// Checks whether the product id is a valid SKU.
        /// </summary> 
        bool IsValidPurchase(string sku);

        /// <summary>
        /// The Google Play public key.
        /// </summary> 
        string AndroidPublicKey { get; }
    }
}
