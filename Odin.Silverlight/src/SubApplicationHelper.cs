/*
 * Downloads a XAP package relative to the application, reads its AppManifest.xaml to find the
 * listed assembly parts, and loads every part into the running application. One path hands back
 * the assembly whose file name matches the manifest's entry point. The other picks the assembly
 * named after the XAP and creates an instance of a type chosen by name. Both report through a
 * callback raised from the WebClient completion, with a null assembly or element when the download
 * fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Resources;
using System.Xml.Linq;

namespace Odin.Silverlight
{
    /// <summary>
    /// Carries the entry assembly of a downloaded XAP, or null when the download failed or no part
    /// matched the entry point.
    /// </summary>
    public class AssemblyLoadEventArgs : EventArgs
    {
        public Assembly Assembly { get; set; }
    }

    /// <summary>
    /// Carries the object created from a XAP, or null when none could be made.
    /// </summary>
    public class ElementLoadedEventArgs : EventArgs
    {
        public object Element { get; set; }
    }
    
    public static class SubApplicationHelper
    {
        /// <summary>
        /// The result arrives only through callback, whose sender is the WebClient rather than a
        /// source object.
        /// </summary>
        public static void LoadTestAssemblyFromXapAsync(string xapName, EventHandler<AssemblyLoadEventArgs> callback)
        {
            var client = new WebClient();

            client.OpenReadCompleted += (sender, e) =>
                                            {
                                                // A failed download reaches the callback with no
                                                // assembly.
                                                if (e.Error != null)
                                                {
                                                    callback(client, new AssemblyLoadEventArgs());
                                                    return;
                                                }

                                                // The one downloaded stream is reused for the
                                                // manifest and for each part, every lookup reading
                                                // the package by relative file name.
                                                var streamInfo = new StreamResourceInfo(e.Result, null);
                                                var manifestResource = Application.GetResourceStream(streamInfo, new Uri("AppManifest.xaml", UriKind.Relative));

                                                var appManifest = XDocument.Parse(new StreamReader(manifestResource.Stream).ReadToEnd());
                                                var deploymentElement = appManifest.Root;

                                                if (deploymentElement != null)
                                                {
                                                    Assembly entryAssembly = null;

                                                    // The manifest must carry EntryPointAssembly;
                                                    // reading Value on a missing attribute throws inside
                                                    // this handler.
                                                    var entryPointAssembly = deploymentElement.Attribute("EntryPointAssembly").Value;
                                                    // The first child of the root must be the parts
                                                    // element; otherwise nothing loads and the callback
                                                    // gets a null assembly.
                                                    var partsElement = deploymentElement.FirstNode as XElement;

                                                    if (partsElement != null)
                                                    {
                                                        var parts = partsElement.Elements().Select(p => p.Attribute("Source").Value);
                                                        foreach (var part in parts)
                                                        {
                                                            var assemblyPart = new AssemblyPart();
                                                            assemblyPart.Source = part;
                                                            var resourceStreamInfo = Application.GetResourceStream(
                                                                new StreamResourceInfo(e.Result, "application/binary"),
                                                                new Uri(assemblyPart.Source, UriKind.Relative));

                                                            // Parts other than the entry one are loaded too, so
                                                            // the entry assembly can use types from them.
                                                            var assembly = assemblyPart.Load(resourceStreamInfo.Stream);
                                                            // Matches the part's file name to the entry point
                                                            // name.
                                                            if (Path.GetFileNameWithoutExtension(part) == entryPointAssembly)
                                                                entryAssembly = assembly;
                                                        }
                                                    }
                                                    // Raised whether or not any part matched;
                                                    // entryAssembly stays null if none did.
                                                    callback(client, new AssemblyLoadEventArgs { Assembly = entryAssembly });
                                                }

                                            };

            // The relative URI resolves against the application's location.
            client.OpenReadAsync(new Uri(xapName, UriKind.Relative));
        }

        /// <summary>
        /// The assembly is chosen by the XAP's own name: Widgets.xap selects the part Widgets.dll.
        /// </summary>
        public static void GetElementFromXap(string xapName, string type, EventHandler<ElementLoadedEventArgs> elementLoaded)
        {
            var client = new WebClient();
            client.OpenReadCompleted += (sender, e) =>
                                            {
                                                var dllFile = Path.GetFileNameWithoutExtension(xapName) + ".dll";
                                                var element = e.Error == null ? LoadElementFromXap(dllFile, type, e.Result) : null;

                                                var args = new ElementLoadedEventArgs {Element = element};
                                                elementLoaded(client, args);
                                            };

            client.OpenReadAsync(new Uri(xapName, UriKind.Relative));
        }

        /// <summary>
        /// Public and synchronous, so it can also be called with a stream already in hand. Each
        /// listed part is loaded in order, and the one whose Source equals dllFile exactly is kept;
        /// a source with a folder prefix or a different case is not matched.
        /// </summary>
        public static object LoadElementFromXap(string dllFile, string type, Stream stream)
        {
            var streamInfo = new StreamResourceInfo(stream, null);
            var manifestResource = Application.GetResourceStream(streamInfo, new Uri("AppManifest.xaml", UriKind.Relative));

            var appManifest = XDocument.Parse(new StreamReader(manifestResource.Stream).ReadToEnd());
            var nodes = appManifest.Root.Nodes().ToArray();

            var partsElement = nodes[0] as XElement;
            Assembly assembly = null;

            foreach (var node in partsElement.Nodes().ToArray())
            {
                // The cast requires every child of the parts element to be an element.
                var element = (XElement)node;
                var part = element.Attribute("Source").Value;

                var assemblyPart = new AssemblyPart();
                var resourceStreamInfo = Application.GetResourceStream(
                    new StreamResourceInfo(stream, "application/binary"),
                    new Uri(part, UriKind.Relative));

                if (part == dllFile)
                    assembly = assemblyPart.Load(resourceStreamInfo.Stream);
                else
                    assemblyPart.Load(resourceStreamInfo.Stream);
            }

            if (assembly != null)
            {
                // With type "Page" and types Page and MainPage, the exact match Page wins; with
                // only MainPage, Single returns it; with MainPage and PageBase, Single throws.
                var loadTypes = assembly.GetTypes();
                // A type named exactly as given is taken first; else Single throws unless exactly one
                // type name contains the given text, so the null check below never sees null.
                var candidates = loadTypes.Where(t => t.Name.Contains(type)).ToArray();
                var loadType = candidates.FirstOrDefault(t => t.Name == type) ?? candidates.Single();

                if (loadType != null)
                    return assembly.CreateInstance(loadType.FullName);
            }

            // Reached when no part's Source equalled dllFile.
            return null;
        }
    }
}
