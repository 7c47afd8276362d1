/*
 * Builds one device's detail page. On each load it reads the first row from the sqlDevice data
 * source to set the header image and title, then translates the page into the session's language.
 * The back button goes back through the base class, and the applications grid gets its row CSS
 * classes as each row is created.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using dsLanguageLibrary;
using Zeta.WebHost.v4SP;

public partial class frmDevice : PageBase
{    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Expects the source to return a DataView with at least one row; an empty result makes the
        // [0] index throw.
        var sqlDS = sqlDevice.Select(DataSourceSelectArguments.Empty) as DataView;
        string deviceImage = sqlDS[0]["InventoryType"].ToString();
        string deviceName = sqlDS[0]["InventoryName"].ToString();        
        // For example, an InventoryType of router gives ~/images/devices/large-router.png.
        this.GenericPagePart1.ImageUrl = "~/images/devices/large-" + deviceImage + ".png";
        this.GenericPagePart1.Text = deviceName;
        dsLanguage.Translate(this, Session["DuoSTATIONLangID"].ToString());
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        this.BackToRefferer();
    }

    protected void gridApplications_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // RowState is a flags value, so a row that is also in edit or selected state matches
        // neither test and gets no class.
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
            e.Row.CssClass = "normal";
        if ((e.Row.RowType == DataControlRowType.DataRow) && (e.Row.RowState == (DataControlRowState.Alternate)))
            e.Row.CssClass = "alternate";
    }

}
