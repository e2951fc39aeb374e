// Stand-in for the Silverlight runtime's deployment, dispatcher and assembly parts (System.Windows).
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;

namespace System.Windows
{
    public class Deployment
    {
        private static readonly Deployment _current = new Deployment();
        private readonly Dispatcher _dispatcher = new Dispatcher();

        public static Deployment Current
        {
            get { return _current; }
        }

        public Dispatcher Dispatcher
        {
            get { return _dispatcher; }
        }
    }

    public class AssemblyPart
    {
        static AssemblyPart()
        {
            // An assembly loaded from a package's bytes is found by name when another one refers to it.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => Loaded(new AssemblyName(e.Name).Name);
        }

        public string Source { get; set; }

        /// <summary>
        /// Loads an assembly from the stream; an assembly already loaded under the same name is the one
        /// returned.
        /// </summary>
        public Assembly Load(Stream assemblyStream)
        {
            var bytes = new MemoryStream();
            assemblyStream.CopyTo(bytes);
            return Loaded(Assembly.Load(bytes.ToArray()).GetName().Name);
        }

        private static Assembly Loaded(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
        }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        private readonly BlockingCollection<Action> _actions = new BlockingCollection<Action>();

        public void BeginInvoke(Action action)
        {
            _actions.Add(action);
        }

        /// <summary>
        /// Called by the host: runs the queued actions, one at a time on this thread, until the process
        /// is ended.
        /// </summary>
        public void Run()
        {
            foreach (var action in _actions.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
            }
        }
    }
}
