namespace VALDERO.Speargun.Web.Core {
    /// <summary>
    /// Depreciation method of an asset entry, stored as AssetEntry.DepreciationMode.
    /// </summary>
    public enum DepreciationMode : int {
        [EnumTextValue("Straight-line")]
        StraightLine = 0,

        [EnumTextValue("Declining-balance")]
        DecliningBalance = 1
    }
}
