/*
 * Renders an image followed by its caption as a level-one heading.
 */
using System.Web.UI;

namespace Generic.Web.v4SP.PageParts.Generic.V4
{
    /// <summary>
    /// An image with a caption.
    /// </summary>
    public class GenericPagePart : Control
    {
        public string ImageUrl { get; set; }

        public string Text { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            // ResolveUrl turns an app-relative path such as ~/images/a.png into one the browser
            // can request.
            writer.Write("<img src=\"{0}\" alt=\"\" /><h1>{1}</h1>", ResolveUrl(ImageUrl), Text);
        }
    }
}
