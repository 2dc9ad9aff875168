/*
 * Entry point that lets the process load dependencies embedded as manifest resources: Main hooks
 * AssemblyResolve before handing off to the WPF App.Main, and the handler turns a failed assembly
 * request into a resource name and loads its bytes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Versioning;
using System.Windows;

namespace ValleyLauncher
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;
            App.Main();
        }
        private static Assembly OnResolveAssembly(object sender, ResolveEventArgs args)
        {
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(args.Name);

            var path = assemblyName.Name + ".dll";
            // Satellite assemblies get a culture folder prefix; for example, Foo.resources with
            // culture ja is looked up as ja\Foo.resources.dll.
            if (assemblyName.CultureInfo != null && !assemblyName.CultureInfo.Equals(CultureInfo.InvariantCulture))
            {
                path = $@"{assemblyName.CultureInfo}\{path}";
            }
            using (Stream stream = thisAssembly.GetManifestResourceStream(path))
            {
                // Returning null lets the load fail in the usual way.
                if (stream == null)
                    return null;

                byte[] assemblyRawBytes = new byte[stream.Length];
                stream.Read(assemblyRawBytes, 0, assemblyRawBytes.Length);
                return Assembly.Load(assemblyRawBytes);
            }
        }

    }
}
