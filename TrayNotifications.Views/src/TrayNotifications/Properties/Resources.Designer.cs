namespace TrayNotifications.Properties {
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // This file was generated automatically by the StronglyTypedResourceBuilder
    // class via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TrayNotifications.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowed.
        /// </summary>
        internal static string Allowed {
            get {
                return ResourceManager.GetString("Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blocked.
        /// </summary>
        internal static string Blocked {
            get {
                return ResourceManager.GetString("Blocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is trying to communicate with your system.
        ///The digital signature is verified and trusted..
        /// </summary>
        internal static string InboundFromTrustedTitle {
            get {
                return ResourceManager.GetString("InboundFromTrustedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is trying to communicate with your system.
        ///The digital signature is not verified and not trusted..
        /// </summary>
        internal static string InboundFromUntrustedTitle {
            get {
                return ResourceManager.GetString("InboundFromUntrustedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at...
        ///{2}
        ///...is trying to communicate with your system over the network.
        ///
        ///Application: {1}
        ///Your IP Address ("This computer"): {4}
        ///Destination IP Address: {3}
        ///Data Direction: Allow connections from {3} to {4}
        ///{0}.
        /// </summary>
        internal static string NotificationApplicationIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationApplicationIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at:
        ///{2}
        ///...is trying to communicate with your system over the network.
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP Address: {3}
        ///Data Direction: Allow connections from {3} to {4}
        ///{0}.
        /// </summary>
        internal static string NotificationApplicationIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationApplicationIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at...
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer:
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP ADdress: {3}
        ///Destination Computer: {6}
        ///Data Direction: Allow connections from {4} to {3}
        ///{0}.
        /// </summary>
        internal static string NotificationApplicationIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationApplicationIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at:
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer:
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP ADdress: {3}
        ///Destination Computer: {6}
        ///Data Direction: Allow connections from {4} to {3}
        ///{0}.
        /// </summary>
        internal static string NotificationApplicationIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationApplicationIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} located at...
        ///{2}
        ///...is trying to communicate with your system on the network.
        ///The digital signature is verified and trusted.
        ///{0}.
        /// </summary>
        internal static string NotificationFilterIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationFilterIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} located at:
        ///{2}
        ///...is trying to communicate with your system on the network.
        ///The digital signature is not verified and not trusted.
        ///{0}
        /// </summary>
        internal static string NotificationFilterIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationFilterIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;{1} located at...
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer.
        ///The digital signature is verified and trusted.
        ///{0}
        /// </summary>
        internal static string NotificationFilterIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationFilterIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{1} located at:
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer.
        ///The digital signature is not verified and not trusted.
        ///{0}.
        /// </summary>
        internal static string NotificationFilterIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationFilterIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at...
        ///{2}
        ///...is trying to communicate with your system over the network.
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP Address: {3}
        ///Data Direction: Allow connections from {3} to {4}
        ///{0}.
        /// </summary>
        internal static string NotificationNetworkIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationNetworkIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at:
        ///{2}
        ///...is trying to communicate with your system over the network.
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP Address: {3}
        ///Data Direction: Allow connections from {3} to {4}
        ///{0}.
        /// </summary>
        internal static string NotificationNetworkIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationNetworkIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at...
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer:
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP ADdress: {3}
        ///Destination Computer: {6}
        ///Data Direction: Allow connections from {4} to {3}
        ///{0}.
        /// </summary>
        internal static string NotificationNetworkIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("NotificationNetworkIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An application located at:
        ///{2}
        ///...wants to send the following data...
        ///{5}
        ///...to another computer:
        ///
        ///Application: {1}
        ///Your IP Address (&quot;This computer&quot;): {4}
        ///Destination IP ADdress: {3}
        ///Destination Computer: {6}
        ///Data Direction: Allow connections from {4} to {3}
        ///{0}.
        /// </summary>
        internal static string NotificationNetworkIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("NotificationNetworkIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is trying to communicate with your system.
        ///The digital signature is verified and trusted..
        /// </summary>
        internal static string OutboundToTrustedTitle {
            get {
                return ResourceManager.GetString("OutboundToTrustedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is trying to communicate with your system.
        ///The digital signature is not verified and not trusted..
        /// </summary>
        internal static string OutboundToUntrustedTitle {
            get {
                return ResourceManager.GetString("OutboundToUntrustedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon Product {
            get {
                object obj = ResourceManager.GetObject("Product", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptApplicationIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("PromptApplicationIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptApplicationIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptApplicationIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with another computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptApplicationIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("PromptApplicationIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with another computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptApplicationIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptApplicationIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string PromptFilterIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("PromptFilterIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string PromptFilterIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptFilterIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string PromptFilterIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("PromptFilterIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string PromptFilterIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptFilterIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptNetworkIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("PromptNetworkIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptNetworkIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptNetworkIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with another computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptNetworkIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("PromptNetworkIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with another computer over the internet.
        ///
        ///Please tell us what you want us to do about it.
        ///
        ///Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer..
        /// </summary>
        internal static string PromptNetworkIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("PromptNetworkIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZENVIVIO® Business has aborted the system scan..
        /// </summary>
        internal static string ScanAborted {
            get {
                return ResourceManager.GetString("ScanAborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Aborted.
        /// </summary>
        internal static string ScanAbortedTitle {
            get {
                return ResourceManager.GetString("ScanAbortedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZENVIVIO® Business has finished scanning your computer..
        /// </summary>
        internal static string ScanComplete {
            get {
                return ResourceManager.GetString("ScanComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Complete.
        /// </summary>
        internal static string ScanCompleteTitle {
            get {
                return ResourceManager.GetString("ScanCompleteTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZENVIVIO® Business has started scanning your computer.
        ///
        ///Other malicious software could be installed as you are scanning. For your safety, please do not visit risky websites until the scan has completed and any malware removed..
        /// </summary>
        internal static string ScanStarted {
            get {
                return ResourceManager.GetString("ScanStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan Started.
        /// </summary>
        internal static string ScanStartedTitle {
            get {
                return ResourceManager.GetString("ScanStartedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your system.
        ///The child item is {3}.
        ///{0}.
        /// </summary>
        internal static string ServiceEventNotificationIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventNotificationIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is attempting to communicate with your system.
        ///The child item is {3}.
        ///{0}.
        /// </summary>
        internal static string ServiceEventNotificationIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventNotificationIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is trying to send the following data...
        ///	{5}
        ///...to another computer.
        ///The child item is {3}.
        ///{0}.
        /// </summary>
        internal static string ServiceEventNotificationIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventNotificationIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} is trying to send the following data...
        ///	{5}
        ///...to another computer.
        ///The child item is {3}.
        ///{0}.
        /// </summary>
        internal static string ServiceEventNotificationIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventNotificationIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///  The child item is {3}.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string ServiceEventPromptIsInboundFromTrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventPromptIsInboundFromTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///  The child item is {3}.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string ServiceEventPromptIsInboundFromUntrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventPromptIsInboundFromUntrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///  The child item is {3}.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string ServiceEventPromptIsOutboundToTrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventPromptIsOutboundToTrustedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Bold&gt;{1} is attempting to communicate with your computer over the internet.
        ///
        ///  Allowing a program to communicate with your computer may reduce the protection of this security software. Therefore, only allow communication if you trust the program.
        ///
        ///  Trust decisions you have made about this program before, as well as the decision you make below, will be remembered for your personal computer.
        ///
        ///  The child item is {3}.
        ///
        ///&lt;/Bold&gt;.
        /// </summary>
        internal static string ServiceEventPromptIsOutboundToUntrustedMessage {
            get {
                return ResourceManager.GetString("ServiceEventPromptIsOutboundToUntrustedMessage", resourceCulture);
            }
        }
    }
}
