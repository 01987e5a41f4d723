namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The default in-app purchase processor.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Process a user-completed purchase. This function is called after a valid purchase is
        /// proccessed with the result being passed in as a parameter.
        /// </summary>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Returns true if a product Id is valid.
        /// </summary>
        /// <value><c>true</c> if this instance is valid purchase the specified sku; otherwise,
        /// <c>false</c>.</value>
        bool IsValidPurchase(string sku);

        /// <summary>
        /// Gets the android public key for processing in-app purchases.
        /// </summary>
        /// <value>The android public key.</value>
        string AndroidPublicKey { get; }
    }
}
