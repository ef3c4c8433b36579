namespace VALDERO.Speargun.Web.Models {
    /// <summary>
    /// Values of InventoryChecking.Status.
    /// </summary>
    public static class InventoryCheckingStatus {
        public const int Checking = 0;
    }
}
