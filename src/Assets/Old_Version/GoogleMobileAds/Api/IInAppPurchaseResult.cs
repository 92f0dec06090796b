namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Inherit this interface to define the purchase's result. Call the property <c>ProductId</c> to get the product id of the purchase.
    /// Call the method FinishPurchase() (It is optional on 32 bit iOS games) to finish the purchase. 
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Call this method to finish the real purchase. On iOS 32 bit games, if this method is not invoked,  
        /// GMA SDK will automatically finish the purchase. On 64 bit iOS games and other platform games, you should call 
        /// this method to complete the in-app purchase.
        /// </summary> 
        void FinishPurchase();

        /// <summary>
        /// Represents the product id of the purchase.
        /// </summary> 
        string ProductId { get; }
    }
}
