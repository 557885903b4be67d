/*
 * Uses MEF to find implementations of T in assemblies in the application's base directory whose
 * file names match a search pattern, and loads them lazily. The first read of Plugins calls
 * LoadPlugins, which composes this instance to fill the import field. Errors are logged and not
 * rethrown.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using log4net;

namespace Plugins
{
    public sealed class PluginHelper<T>
    {
        private static readonly ILog log = log4net.LogManager.GetLogger (System.Reflection.MethodBase.GetCurrentMethod ().DeclaringType);

        private string fileSearchPattern;

        [ImportMany] 
        private T [] plugins;

        public PluginHelper (string fileSearchPattern)
        {
            this.fileSearchPattern = fileSearchPattern;
        }

        public T [] Plugins
        {
            get {
                // A failed load leaves the field null, so a later read tries again.
                if (plugins == null) {
                    LoadPlugins ();
                }
                return plugins;
            }
            private set {
                if (value != plugins) {
                    plugins = value;
                }
            }
        }

        private void LoadPlugins ()
        {
            try {
                // BaseDirectory usually ends with a separator, so GetDirectoryName returns that
                // directory itself.
                var pluginPath = System.IO.Path.GetDirectoryName (AppDomain.CurrentDomain.BaseDirectory);

                var directoryCatalog = new DirectoryCatalog (pluginPath, fileSearchPattern);
                var aggregateCatalog = new AggregateCatalog ();
                aggregateCatalog.Catalogs.Add (directoryCatalog);

                var container = new CompositionContainer (aggregateCatalog);
                // Filling the ImportMany field on this instance sets the array.
                container.ComposeParts (this);
            } catch (Exception ex) {
                log.Error (ex);
            }

        }
    }
}
