namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enumeration of possible consequences of the user selecting an in-App purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is the first member, so it is the enum's default value.
        /// </summary>
        Failure,
        Success,
        Cancelled,
        InvalidProduct,
    }

    /// <summary>
    /// An in-app purchase that is completed via a custom store.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// The product the user picked. The processor decides a PurchaseResolutionType for it and
        /// passes it to RecordResolution.
        /// </summary>
        string ProductId { get; }

        /// <summary>
        /// Records how the developer resolved an in-app purchase request. Calls a native code to
        /// appropriately consume or terminate the purchase and transaction.
        /// </summary>
        void RecordResolution(PurchaseResolutionType resolution);
    }

    /// <summary>
    /// A callback for the in-app purchase.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Process an in-app purchase.
        /// </summary>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
