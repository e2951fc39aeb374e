/*
 * Builds the dependency-injection kernel with the service bindings when the application is
 * created, then at startup asks a TestRunner to run the session named in the page's query string.
 * Once the runner hands back ready test settings, the unit test page built from them becomes the
 * root visual. No startup work happens when the query string lacks the session key.
 */
using System;
using System.Windows;
using Microsoft.Silverlight.Testing;
using Microsoft.Silverlight.Testing.Harness.Service;
using Microsoft.Silverlight.Testing.UI;
using Microsoft.Silverlight.Testing.UnitTesting.Harness;
using Microsoft.Silverlight.Testing.UnitTesting.UI;
using Ninject.Core;
using Odin.Contracts.Data;
using Odin.Silverlight.Modules;
using Odin.Silverlight.RemoteSessionManager;

namespace Odin.Silverlight
{
    public partial class App : Application
    {
		/// <summary>
		/// Static so other classes can resolve services through App.Kernel; it is assigned once, in
		/// the constructor.
		/// </summary>
		public static IKernel Kernel;

        public App()
        {
			this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
			// Created before InitializeComponent and before Startup is raised, so
			// Application_Startup can already resolve TestRunner from it.
			Kernel = new StandardKernel(new ServiceModule());
            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
			var testRunner = Kernel.Get<TestRunner>();
			if (System.Windows.Browser.HtmlPage.Document.QueryString.ContainsKey(Session.SessionIdentifierKey))
			{
				var sessionIdentifier = System.Windows.Browser.HtmlPage.Document.QueryString[Session.SessionIdentifierKey];
				// RootVisual is assigned through the dispatcher so the assignment runs on the UI
				// thread, whichever thread raises the runner's callback.
				testRunner.Start(sessionIdentifier, s => 
					System.Windows.Deployment.Current.Dispatcher.BeginInvoke(() =>
						RootVisual = UnitTestSystem.CreateTestPage(s)));
			}
        }

        private void Application_Exit(object sender, EventArgs e)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
        }
    }
}
