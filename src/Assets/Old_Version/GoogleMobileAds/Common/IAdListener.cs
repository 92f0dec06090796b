namespace GoogleMobileAds.Common
{
    /// <summary>
  /// <c>IAdListener</c> is an internal interface for receiving Ad life cycle events. Mostly these
  /// events occur due to user interaction with the ad or external things such as other applications
  /// and the network etc.
  /// </summary>
  internal interface IAdListener
    {
        /// <summary>
        /// Called when dispatchScreenLoaded is called
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when dispatchScreenLoadFailed is called
        /// </summary>
        /// <param name="message">message is the dispatch message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// The opened, closing and closed events take no arguments, unlike the failed-to-load
        /// event, which carries a message.
        /// </summary>
        void FireAdOpened();

         void FireAdClosing();

        void FireAdClosed();

        /// <summary>
        /// Called when dispatchScreenLeftApplication is called
        /// </summary>
        void FireAdLeftApplication();
  }
}
