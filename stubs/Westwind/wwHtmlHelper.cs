// Stand-in for Westwind.Utilities.wwHtmlHelper (an HTML view control): shows the page's text,
// without its tags.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Westwind.Utilities;

/// <summary>
/// Shows an HTML page as plain, readable text.
/// </summary>
public class wwHtmlHelper : TextBox
{
    private string documentHtml;

    /// <summary>
    /// Initialises a new instance of the <see cref="wwHtmlHelper"/> class.
    /// </summary>
    public wwHtmlHelper()
    {
        this.Multiline = true;
        this.ReadOnly = true;
        this.ScrollBars = ScrollBars.Vertical;
    }

    /// <summary>
    /// Gets or sets the address of the page shown.
    /// </summary>
    public string Address { get; set; }

    /// <summary>
    /// Gets or sets the page shown.
    /// </summary>
    public string DocumentHtml
    {
        get => this.documentHtml;
        set
        {
            this.documentHtml = value;
            var text = Regex.Replace(value ?? string.Empty, @"\s+", " ");
            text = Regex.Replace(text, @"<(br|/p|/h\d|p|h\d)[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));
            this.Text = Regex.Replace(text, @"[ ]*\r\n[ \r\n]*", "\r\n").Trim();
        }
    }
}
