using System;
using dsLanguageLibrary;
using Zeta.WebHost.v4SP;

public partial class Start : PageBase
{
    /// <summary>
    /// Takes the language from ?lang=, else keeps the session's, else English.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["lang"] != null)
            Session["DuoSTATIONLangID"] = Request.QueryString["lang"];
        else if (Session["DuoSTATIONLangID"] == null)
            Session["DuoSTATIONLangID"] = "en";
        dsLanguage.Translate(this, Session["DuoSTATIONLangID"].ToString());
    }
}
