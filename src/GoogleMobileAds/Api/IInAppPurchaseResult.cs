namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Result of in app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        /// <summary>
        /// Gets the product identifier.
        /// </summary>
        /// <value>The product identifier.</value>
        string ProductId { get; }

        /// <summary>
        /// Completes the user's purchase after it is successfully validated.
        /// </summary>
        void FinishPurchase();
    }
}
