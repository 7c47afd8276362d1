using System.Data;
using System.Web.UI;
using dsLanguageLibrary;

namespace Member.Web.v4SP.PageParts.Info
{
    /// <summary>
    /// The titles of the entries, each a link to AsRefferer?infoid=N.
    /// </summary>
    public class InfoList : Control
    {
        protected string mIsFAQ = "0";

        public string AsRefferer { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            foreach (DataRowView lRow in dsLanguage.Select("SELECT InfoID, Title FROM Info WHERE IsFAQ = @IsFAQ", "IsFAQ", mIsFAQ))
                writer.Write("<p><a href=\"{0}?infoid={1}\">{2}</a></p>", AsRefferer, lRow["InfoID"], lRow["Title"]);
        }
    }

    public class FAQList : InfoList
    {
        public FAQList()
        {
            mIsFAQ = "1";
        }
    }

    /// <summary>
    /// The title and text of the entry that ?infoid= names.
    /// </summary>
    public class InfoItem : Control
    {
        protected override void Render(HtmlTextWriter writer)
        {
            foreach (DataRowView lRow in dsLanguage.Select("SELECT Title, Text FROM Info WHERE InfoID = @InfoID", "InfoID", Page.Request.QueryString["infoid"]))
                writer.Write("<h2>{0}</h2><p>{1}</p>", lRow["Title"], lRow["Text"]);
        }
    }
}
