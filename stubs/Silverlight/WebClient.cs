// Stand-in for Silverlight's System.Net.WebClient. It is compiled into Odin.Silverlight itself, so that
// it is taken before the desktop System.dll's WebClient (warning CS0436). A relative address is resolved
// against the page that hosts the package, and the result is handed on on the dispatcher.
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Browser;

namespace System.Net
{
    public class WebClient
    {
        public event EventHandler<OpenReadCompletedEventArgs> OpenReadCompleted;

        public void OpenReadAsync(Uri address)
        {
            var absolute = new Uri(HtmlPage.Document.DocumentUri, address);
            ThreadPool.QueueUserWorkItem(state =>
            {
                MemoryStream result = null;
                Exception error = null;
                try
                {
                    using (var response = WebRequest.Create(absolute).GetResponse())
                    using (var stream = response.GetResponseStream())
                    {
                        result = new MemoryStream();
                        stream.CopyTo(result);
                        result.Position = 0;
                    }
                }
                catch (WebException e)
                {
                    error = e;
                }
                System.Windows.Deployment.Current.Dispatcher.BeginInvoke(() => OpenReadCompleted(this, new OpenReadCompletedEventArgs(result, error)));
            });
        }
    }

    public class OpenReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly Stream _result;

        public OpenReadCompletedEventArgs(Stream result, Exception error) : base(error, false, null)
        {
            _result = result;
        }

        public Stream Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return _result;
            }
        }
    }
}
