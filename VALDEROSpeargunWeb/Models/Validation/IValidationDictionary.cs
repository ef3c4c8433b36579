namespace VALDERO.Speargun.Web.Models.Validation {
    /// <summary>
    /// Where the service records its errors.
    /// </summary>
    public interface IValidationDictionary {
        void AddError(string key, string errorMessage);

        bool IsValid { get; }
    }
}
