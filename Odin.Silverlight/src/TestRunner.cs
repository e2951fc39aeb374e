/*
 * Runs one remote test session: it fetches the session record by identifier, downloads the XAP the
 * session names from the ApplicationToTest folder, and builds unit test settings around its entry
 * assembly before handing them to the caller. The session stored in _session is shared with the
 * result logger and with the completion report.
 */
using System.IO;
using System.Windows;
using Microsoft.Silverlight.Testing;
using Microsoft.Silverlight.Testing.Harness.Service;
using Microsoft.Silverlight.Testing.UI;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.UI;
using Ninject.Core;
using Odin.Contracts.Data;
using Odin.Silverlight.RemoteSessionManager;

namespace Odin.Silverlight
{
	public class TestRunner
	{
		[Inject]
		public IRemoteSessionManager RemoteSessionManager { get; set; }

		/// <summary>
		/// Set in the service callback inside Start; read again when the harness completes.
		/// </summary>
		private Session _session;

		public void Start(string sessionIdentifier, TestRunnerReadyEventHandler eventHandler)
		{
			RemoteSessionManager.BeginGetSessionByIdentifier(sessionIdentifier, a =>
			{
				_session = RemoteSessionManager.EndGetSessionByIdentifier(a);
				// Only the file name of XapPath is kept, so a path ending in Tests.xap becomes
				// ApplicationToTest/Tests.xap.
				var xapName = string.Format("ApplicationToTest/{0}", Path.GetFileName(_session.XapPath));

				// The download and the settings callback are started through the dispatcher so
				// that they run on the UI thread.
				Deployment.Current.Dispatcher.BeginInvoke(() => SubApplicationHelper.LoadTestAssemblyFromXapAsync(xapName,
				(s, e) =>
				{
					var settings = new UnitTestSettings();
					settings.TestHarness = new UnitTestHarness();
					settings.TestService = new SilverlightTestService();

					if (System.Windows.Browser.HtmlPage.IsEnabled)
					{
						settings.LogProviders.Add(new WebpageHeaderLogProvider("Microsoft.Silverlight.Testing"));
						settings.LogProviders.Add(new UnitTestWebpageLog());
						settings.LogProviders.Add(new TextFailuresLogProvider());
						// Resolved from the kernel so its IRemoteSessionManager is injected; the
						// session is assigned by hand.
						var logProvider = App.Kernel.Get<UnitTestResultLogProvider>();
						logProvider.Session = _session;
						settings.LogProviders.Add(logProvider);
					}

					// e.Assembly is null when the download fails or the manifest lists no entry point part.
					settings.TestAssemblies.Add(e.Assembly);
					settings.TestHarness.TestHarnessCompleted += TestHarnessCompleted;
				
					eventHandler(settings);
				}));
			}, null);
		}

		private void TestHarnessCompleted(object sender, TestHarnessCompletedEventArgs e)
		{
			RemoteSessionManager.BeginCompleted(_session, a => RemoteSessionManager.EndCompleted(a), null);
		}
	}
}
