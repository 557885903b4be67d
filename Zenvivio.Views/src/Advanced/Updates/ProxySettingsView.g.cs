#pragma warning disable 1591

namespace Views.Application.Advanced.Updates {
    
    
    /// <summary>
    /// ProxySettingsView
    /// </summary>
    public sealed partial class ProxySettingsView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 17 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
        internal System.Windows.Controls.Grid layoutRoot;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
        internal System.Windows.Controls.TextBlock proxyHeader;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
        internal System.Windows.Controls.TextBlock proxyText;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
        internal System.Windows.Controls.CheckBox useProxyCheckBox;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
        internal Controls.TransitioningContentControl proxySettingsControl;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Zenvivio.Views;component/application/advanced/updates/proxysettingsview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ProxySettingsView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.layoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.proxyHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.proxyText = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.useProxyCheckBox = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 5:
            this.proxySettingsControl = ((Controls.TransitioningContentControl)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
