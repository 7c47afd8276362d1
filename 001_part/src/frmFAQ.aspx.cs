/*
 * Switches the FAQ page between the FAQ list and a single info item, depending on whether an
 * infoid query value is given. The page is first translated into the language whose ID the session
 * holds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using dsLanguageLibrary;
using Member.Web.v4SP.PageParts.Info;
using Generic.Web.v4SP.PageParts.Generic.V4;
using Zeta.WebHost.v4SP;

public partial class frmFAQ : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        dsLanguage.Translate(this, Session["DuoSTATIONLangID"].ToString());

        // An infoid made only of whitespace still counts as given, so the item view is shown.
        if (!(Request.QueryString["infoid"] == null || Request.QueryString["infoid"] == ""))
        {
            this.FAQList1.Visible = false;
            this.InfoItem1.Visible = true;
        }
        else
        {
            this.FAQList1.Visible = true;
            this.FAQList1.AsRefferer = "faq.aspx";
            this.InfoItem1.Visible = false;
        }

    }
}
