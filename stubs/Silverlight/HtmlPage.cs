// Stand-in for Silverlight's HTML bridge (System.Windows.Browser): the host fills Document from the
// address of the page that it opened.
using System.Collections.Generic;

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        /// <summary>
        /// Settable here, unlike Silverlight, where Document is read-only and supplied by the
        /// plug-in.
        /// </summary>
        public static HtmlDocument Document { get; set; }

        public static bool IsEnabled
        {
            get { return Document != null; }
        }
    }

    public class HtmlDocument
    {
        public HtmlDocument(Uri documentUri)
        {
            DocumentUri = documentUri;
            QueryString = new Dictionary<string, string>();
            foreach (var pair in documentUri.Query.TrimStart('?').Split(new[] {'&'}, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split(new[] {'='}, 2);
                QueryString[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
            }
        }

        public Uri DocumentUri { get; private set; }
        public IDictionary<string, string> QueryString { get; private set; }
    }
}
