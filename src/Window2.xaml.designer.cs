namespace Belostat {
    
    
    /// <summary>
    /// Window2
    /// </summary>
    public partial class Window2 : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Label label2;
        
        internal System.Windows.Controls.Button buttonOui;
        
        internal System.Windows.Controls.Button buttonNon;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Belostat;component/window2.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Window2.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "6.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 2:
            this.buttonOui = ((System.Windows.Controls.Button)(target));
            
            #line 13 "..\..\Window2.xaml"
            this.buttonOui.Click += new System.Windows.RoutedEventHandler(this.buttonOui_Click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.buttonNon = ((System.Windows.Controls.Button)(target));
            
            #line 14 "..\..\Window2.xaml"
            this.buttonNon.Click += new System.Windows.RoutedEventHandler(this.buttonNon_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}
