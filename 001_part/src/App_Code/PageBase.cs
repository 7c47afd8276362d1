using System;
using System.Web.UI;

namespace Zeta.WebHost.v4SP
{
    /// <summary>
    /// A page that remembers the page which referred the visitor to it.
    /// </summary>
    public class PageBase : Page
    {
        protected override void OnLoad(EventArgs e)
        {
            if (!IsPostBack && Request.UrlReferrer != null)
                ViewState["Refferer"] = Request.UrlReferrer.ToString();
            base.OnLoad(e);
        }

        /// <summary>
        /// Redirects to the referring page, or to the start page when there was none.
        /// </summary>
        public void BackToRefferer()
        {
            Response.Redirect((string)ViewState["Refferer"] ?? "~/Start.aspx");
        }
    }
}
