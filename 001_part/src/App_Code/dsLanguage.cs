using System.Configuration;
using System.Data;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace dsLanguageLibrary
{
    public static class dsLanguage
    {
        /// <summary>
        /// Runs a query with one parameter against the DuoSTATION connection string.
        /// </summary>
        public static DataView Select(string command, string name, string value)
        {
            ConnectionStringSettings lSettings = ConfigurationManager.ConnectionStrings["DuoSTATION"];
            SqlDataSource lSource = new SqlDataSource(lSettings.ProviderName, lSettings.ConnectionString, command);
            lSource.SelectParameters.Add(name, value);
            return (DataView)lSource.Select(DataSourceSelectArguments.Empty);
        }

        /// <summary>
        /// Sets the Text of each control below control to its text in the language, found by ID.
        /// </summary>
        public static void Translate(Control control, string langId)
        {
            foreach (DataRowView lRow in Select("SELECT ControlID, Text FROM Texts WHERE LangID = @LangID", "LangID", langId))
            {
                Control lControl = control.FindControl((string)lRow["ControlID"]);
                PropertyInfo lText = lControl == null ? null : lControl.GetType().GetProperty("Text");
                if (lText != null)
                    lText.SetValue(lControl, lRow["Text"], null);
            }
        }
    }
}
