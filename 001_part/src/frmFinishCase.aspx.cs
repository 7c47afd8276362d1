/*
 * Only translates the page text into the session's language; if the session value is missing,
 * ToString throws.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using dsLanguageLibrary;
using Zeta.WebHost.v4SP;

public partial class frmFinishCase : PageBase
{    
    protected void Page_Load(object sender, EventArgs e)
    {
        dsLanguage.Translate(this, Session["DuoSTATIONLangID"].ToString());
    }
}
