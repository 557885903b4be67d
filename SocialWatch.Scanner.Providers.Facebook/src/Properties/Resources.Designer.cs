namespace SocialWatch.Scanner.Providers.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SocialWatch.Scanner.Providers.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}: {1}.
        /// </summary>
        internal static string MessageStringFormat {
            get {
                return ResourceManager.GetString("MessageStringFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scans the posts on your Facebook wall for links to unsafe web sites..
        /// </summary>
        internal static string ProviderDescription {
            get {
                return ResourceManager.GetString("ProviderDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Facebook.
        /// </summary>
        internal static string ProviderName {
            get {
                return ResourceManager.GetString("ProviderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanned {0} items, found {1} with unsafe links..
        /// </summary>
        internal static string ScanProgressFormat {
            get {
                return ResourceManager.GetString("ScanProgressFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to news feed.
        /// </summary>
        internal static string ScanTypeFeed {
            get {
                return ResourceManager.GetString("ScanTypeFeed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connecting to Facebook....
        /// </summary>
        internal static string StatusConnecting {
            get {
                return ResourceManager.GetString("StatusConnecting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getting your {0}....
        /// </summary>
        internal static string StatusGettingFeeds {
            get {
                return ResourceManager.GetString("StatusGettingFeeds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Performing scan....
        /// </summary>
        internal static string StatusPerformingScan {
            get {
                return ResourceManager.GetString("StatusPerformingScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Starting scan....
        /// </summary>
        internal static string StatusStartingScan {
            get {
                return ResourceManager.GetString("StatusStartingScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to .xml.
        /// </summary>
        internal static string StorageFileExtension {
            get {
                return ResourceManager.GetString("StorageFileExtension", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to message.
        /// </summary>
        internal static string TypeMessage {
            get {
                return ResourceManager.GetString("TypeMessage", resourceCulture);
            }
        }
    }
}
