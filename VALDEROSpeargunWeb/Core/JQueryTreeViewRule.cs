namespace VALDERO.Speargun.Web.Core {
    /// <summary>
    /// The rules of a JQueryTreeView.
    /// </summary>
    public class JQueryTreeViewRule {
    }
}
