#pragma warning disable 1591

namespace Views.Application.Advanced.Updates {
    
    
    /// <summary>
    /// ManagePatchesView
    /// </summary>
    public sealed partial class ManagePatchesView : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 15 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal Views.Application.Advanced.Updates.ManagePatchesView window;
        
        #line default
        #line hidden
        
        
        #line 18 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Grid layoutRoot;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Shapes.Rectangle shadow;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Grid contentRoot;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Shapes.Rectangle innerBorder;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Grid captionGrid;
        
        #line default
        #line hidden
        
        
        #line 47 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.TextBlock header;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.StackPanel infoPanel;
        
        #line default
        #line hidden
        
        
        #line 64 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Primitives.ToggleButton infoButton;
        
        #line default
        #line hidden
        
        
        #line 75 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Primitives.Popup infoPopup;
        
        #line default
        #line hidden
        
        
        #line 76 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Border popupBorder;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.TextBlock infoTextBlock;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Button close;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal Controls.MetroAnimatedSingleRowTabControl patchTabControl;
        
        #line default
        #line hidden
        
        
        #line 101 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal Controls.MetroTabItem availablePatchesTabItem;
        
        #line default
        #line hidden
        
        
        #line 112 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.DataGrid patchListGrid;
        
        #line default
        #line hidden
        
        
        #line 193 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Grid bottomGrid;
        
        #line default
        #line hidden
        
        
        #line 199 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.StackPanel progressPanel;
        
        #line default
        #line hidden
        
        
        #line 202 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.ProgressBar progressBar;
        
        #line default
        #line hidden
        
        
        #line 213 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.TextBlock progressValue;
        
        #line default
        #line hidden
        
        
        #line 225 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Button actionButton;
        
        #line default
        #line hidden
        
        
        #line 226 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Button cancelActions;
        
        #line default
        #line hidden
        
        
        #line 233 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal Controls.MetroTabItem hiddenPatchesTabItem;
        
        #line default
        #line hidden
        
        
        #line 236 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.DataGrid hiddenPatchListGrid;
        
        #line default
        #line hidden
        
        
        #line 304 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Grid hiddenPatchesBottomGrid;
        
        #line default
        #line hidden
        
        
        #line 310 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
        internal System.Windows.Controls.Button restoreSelectedPatchesButton;
        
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
            System.Uri resourceLocater = new System.Uri("/Zenvivio.Views;component/application/advanced/updates/managepatchesview.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\..\src\Zenvivio\Views\Application\Advanced\Updates\ManagePatchesView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.window = ((Views.Application.Advanced.Updates.ManagePatchesView)(target));
            return;
            case 2:
            this.layoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.shadow = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 4:
            this.contentRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 5:
            this.innerBorder = ((System.Windows.Shapes.Rectangle)(target));
            return;
            case 6:
            this.captionGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 7:
            this.header = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.infoPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 9:
            this.infoButton = ((System.Windows.Controls.Primitives.ToggleButton)(target));
            return;
            case 10:
            this.infoPopup = ((System.Windows.Controls.Primitives.Popup)(target));
            return;
            case 11:
            this.popupBorder = ((System.Windows.Controls.Border)(target));
            return;
            case 12:
            this.infoTextBlock = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.close = ((System.Windows.Controls.Button)(target));
            return;
            case 14:
            this.patchTabControl = ((Controls.MetroAnimatedSingleRowTabControl)(target));
            return;
            case 15:
            this.availablePatchesTabItem = ((Controls.MetroTabItem)(target));
            return;
            case 16:
            this.patchListGrid = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 17:
            this.bottomGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 18:
            this.progressPanel = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 19:
            this.progressBar = ((System.Windows.Controls.ProgressBar)(target));
            return;
            case 20:
            this.progressValue = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 21:
            this.actionButton = ((System.Windows.Controls.Button)(target));
            return;
            case 22:
            this.cancelActions = ((System.Windows.Controls.Button)(target));
            return;
            case 23:
            this.hiddenPatchesTabItem = ((Controls.MetroTabItem)(target));
            return;
            case 24:
            this.hiddenPatchListGrid = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 25:
            this.hiddenPatchesBottomGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 26:
            this.restoreSelectedPatchesButton = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
