/*
 * Runs the Silverlight unit tests in one xap file given on the command line and prints each test
 * method's result as it is reported. Main checks the argument and the file, then drives a session
 * through Core.Instance: create, run, wait, end, then shut the core down. Results reach the
 * console through the session's MethodChanged event handler.
 */
using System;
using System.IO;
using Odin.Contracts.Data;
using Odin.Execution;

namespace CommandLine
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Taken before any output, so the final elapsed time covers validation, the run and
            // shutdown.
            var started = DateTime.Now;
            Console.WriteLine("Odin - CommandLine Silverlight Unit Test runner");
            Console.WriteLine();

            // Zero or several arguments print usage and exit without running anything.
            if (args.Length != 1)
            {
                Console.WriteLine("Usage Odin.Runners.CommandLine <xap file path>");
                return;
            }

            string xapFile = args[0];

            if (!File.Exists(xapFile))
            {
                Console.WriteLine("Xap file ('" + xapFile + "') does not exist");
                return;
            }

            Console.WriteLine("Running tests - please wait");
            var session = Core.Instance.CreateSession(xapFile, "App");
            // The handler is attached before RunSession is called.
            session.MethodChanged += session_MethodChanged;
            Core.Instance.RunSession(session);
            Core.Instance.WaitForCompletion(session);
            Core.Instance.EndSession(session);

            Core.Instance.ShutDown();

            Console.WriteLine("Running tests took : " + DateTime.Now.Subtract(started));
        }

        private static void session_MethodChanged(Session session, Method method)
        {
            Console.WriteLine("<----------------------------------------------------------------->");
            Console.WriteLine("Method : {0}.{1}.{2} - {3}", method.Namespace, method.Class, method.MethodName,
                              method.Result);

            // Message and stack trace are printed only for results other than Passed, and each
            // only when it is not null.
            if (method.Result != Result.Passed)
            {
                if (method.Message != null)
                    Console.WriteLine("   Message : {0}", method.Message);

                if (method.StackTrace != null)
                    Console.WriteLine("   StackTrace : {0}", method.StackTrace);
            }

            Console.WriteLine("\n\n");
        }
    }
}
