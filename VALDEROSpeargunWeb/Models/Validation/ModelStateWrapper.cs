/*
 * Lets the service layer record errors in an MVC ModelStateDictionary through
 * IValidationDictionary, so the controller's view can show them.
 */
namespace VALDERO.Speargun.Web.Models.Validation {
    using System.Web.Mvc;

    /// <summary>
    /// Summary description for ModelStateWrapper
    /// </summary>
    public class ModelStateWrapper : IValidationDictionary {
        private ModelStateDictionary _modelState;

        public ModelStateWrapper(ModelStateDictionary modelState) {
            this._modelState = modelState;
        }

        #region IValidationDictionary Members

        /// <summary>
        /// Adds the message as a model error under the given key.
        /// </summary>
        public void AddError(string key, string errorMessage) {
            this._modelState.AddModelError(key, errorMessage);
        }

        /// <summary>
        /// False once any error, from model binding or from AddError, is in the wrapped dictionary.
        /// </summary>
        public bool IsValid {
            get { return this._modelState.IsValid; }
        }

        #endregion
    }

}
