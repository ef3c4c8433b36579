/*
 * Renders navigation menu list items, each an li wrapping an action link, marked "first" when the
 * caller asks and "active" when the link's action and controller match the current request's route
 * values. SiteMapPath returns an empty string.
 */
using System;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace VALDERO.Speargun.Web.Helpers
{
    /// <summary>
    /// Provides a convenient and consistent way for website developers to render menu&#160;items in the site navigation tabs.
    /// </summary>
    public static class NavigationMenuHelper
    {
        public static string SiteMapPath(this HtmlHelper helper)
        {
            return string.Empty;
        }
        

        public static string NavigationMenuItem(this HtmlHelper helper, bool first, string linkText, string actionName, string controllerName)
        {
            var container = new TagBuilder("li");
            if (first)
                container.AddCssClass("first");

            if (IsCurrentAction(helper, actionName, controllerName))
                container.AddCssClass("active");

            // Build the InnerHTML.
            container.InnerHtml = helper.ActionLink(linkText, actionName, controllerName).ToString();

            // Normal mode writes the opening tag, the inner link and the closing tag.
            return container.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Compares the route's controller and action values with the link's, ignoring case under
        /// the current culture; for a request routed to assetentry/index, a link to
        /// AssetEntry/Index counts as current.
        /// </summary>
        private static bool IsCurrentAction(HtmlHelper helper, string actionName, string controllerName)
        {
            const string controllerKeyName = "controller";
            const string actionKeyName = "action";

            // Get the controller and action
            var currentControllerName = (string) helper.ViewContext.RouteData.Values[controllerKeyName];
            var currentActionName = (string) helper.ViewContext.RouteData.Values[actionKeyName];

            // Then see whether they match.
            if (currentControllerName.Equals(controllerName, StringComparison.CurrentCultureIgnoreCase) &&
                currentActionName.Equals(actionName, StringComparison.CurrentCultureIgnoreCase))
                return true;
            return false;
        }
    }
}
