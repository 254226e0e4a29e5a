// Stand-in for Add-in Express, namespace AddinExpress.MSO (the add-in framework that connects an
// Office add-in module to its host application): the add-in module, its ribbon components and the
// Excel application events. In real use Excel loads the module through the framework; here a host
// program creates the module and calls ConnectToHost / DisconnectFromHost, finds the ribbon tabs
// among the module's components (GetContainer()) and clicks a button with PerformClick.
// Only the members the add-in calls, plus those host-facing ones.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public delegate void ADXExcelSheetSelectionChange_EventHandler(object sender, object sheet, object range);

    [Flags]
    public enum ADXOfficeHostApp
    {
        ohaExcel = 1
    }

    [Flags]
    public enum ADXRibbons
    {
        msrExcelWorkbook = 1
    }

    public enum ADXRibbonXControlSize
    {
        Regular,
        Large
    }

    /// <summary>The ribbon control an action comes from, as the host reports it to OnClick.</summary>
    public interface IRibbonControl
    {
        string Id { get; }

        /// <summary>The host's window the control was used in.</summary>
        object Context { get; }
    }

    /// <summary>
    /// The add-in module: the component that holds the add-in's ribbon, task panes and event
    /// components, and that the host connects to its application object.
    /// </summary>
    public class ADXAddinModule : Component
    {
        public static ADXAddinModule CurrentInstance { get; private set; }

        /// <summary>The host application object (Excel's Application) while connected.</summary>
        public object HostApplication { get; private set; }

        public string AddinName { get; set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        public event ADXEvents_EventHandler AddinStartupComplete;

        public event ADXEvents_EventHandler AddinBeginShutdown;

        /// <summary>The major version of the host application (e.g. 15 for "15.0").</summary>
        public int HostMajorVersion
        {
            get
            {
                Microsoft.Office.Interop.Excel._Application app = HostApplication as Microsoft.Office.Interop.Excel._Application;
                string text = app == null ? string.Empty : app.Version ?? string.Empty;
                int dot = text.IndexOf('.');
                int major;
                return int.TryParse(dot >= 0 ? text.Substring(0, dot) : text, NumberStyles.Integer, CultureInfo.InvariantCulture, out major) ? major : 0;
            }
        }

        /// <summary>The container that holds the module's components (ribbon, task panes, events).</summary>
        public virtual IContainer GetContainer()
        {
            return null;
        }

        /// <summary>
        /// Removes the command bar controls the module installed in the host. This stand-in installs
        /// none outside the module (the host shows the ribbon from the module's components), so
        /// there is nothing to remove.
        /// </summary>
        public virtual void UninstallControls()
        {
        }

        /// <summary>Registration of the add-in with the host (COM registration in real use).</summary>
        public static void ADXRegister(Type t)
        {
            CheckModuleType(t);
        }

        /// <summary>Unregistration of the add-in from the host.</summary>
        public static void ADXUnregister(Type t)
        {
            CheckModuleType(t);
        }

        private static void CheckModuleType(Type t)
        {
            if (t == null || !typeof(ADXAddinModule).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
            {
                throw new ArgumentException("Not an add-in module type with a public parameterless constructor.", "t");
            }
        }

        /// <summary>
        /// Host-facing: connect the module to the host application. Sets HostApplication and
        /// CurrentInstance, connects the module's Excel event components, then raises
        /// AddinStartupComplete.
        /// </summary>
        public void ConnectToHost(object hostApplication)
        {
            if (hostApplication == null)
            {
                throw new ArgumentNullException("hostApplication");
            }
            if (HostApplication != null)
            {
                throw new InvalidOperationException("The add-in module is already connected to a host.");
            }

            HostApplication = hostApplication;
            CurrentInstance = this;
            foreach (ADXExcelAppEvents appEvents in ModuleComponents<ADXExcelAppEvents>())
            {
                appEvents.Connect(hostApplication);
            }

            AddinStartupComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Host-facing: raise AddinBeginShutdown, then disconnect the Excel event components, close
        /// the task panes and let go of the host application.
        /// </summary>
        public void DisconnectFromHost()
        {
            if (HostApplication == null)
            {
                return;
            }

            try
            {
                AddinBeginShutdown?.Invoke(this, EventArgs.Empty);
            }
            finally
            {
                foreach (ADXExcelAppEvents appEvents in ModuleComponents<ADXExcelAppEvents>())
                {
                    appEvents.Disconnect();
                }
                foreach (AddinExpress.XL.ADXExcelTaskPanesCollectionItem item in ModuleComponents<AddinExpress.XL.ADXExcelTaskPanesCollectionItem>())
                {
                    item.DisposeTaskPaneInstance();
                }

                HostApplication = null;
                if (CurrentInstance == this)
                {
                    CurrentInstance = null;
                }
            }
        }

        private T[] ModuleComponents<T>() where T : class
        {
            IContainer container = GetContainer();
            return container == null ? new T[0] : container.Components.OfType<T>().ToArray();
        }
    }

    /// <summary>
    /// Excel application events for the module. Once the module is connected to its host, the
    /// host's SheetSelectionChange is relayed through this component's SheetSelectionChange.
    /// </summary>
    public class ADXExcelAppEvents : Component
    {
        private Microsoft.Office.Interop.Excel.Application _application;

        public ADXExcelAppEvents()
        {
        }

        public ADXExcelAppEvents(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>The selection changed on a sheet: (sender, the sheet, the selected range).</summary>
        public event ADXExcelSheetSelectionChange_EventHandler SheetSelectionChange;

        internal void Connect(object application)
        {
            Disconnect();
            _application = application as Microsoft.Office.Interop.Excel.Application;
            if (_application != null)
            {
                _application.SheetSelectionChange += Application_SheetSelectionChange;
            }
        }

        internal void Disconnect()
        {
            if (_application != null)
            {
                _application.SheetSelectionChange -= Application_SheetSelectionChange;
            }
            _application = null;
        }

        private void Application_SheetSelectionChange(object Sh, Microsoft.Office.Interop.Excel.Range Target)
        {
            SheetSelectionChange?.Invoke(this, Sh, Target);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Disconnect();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The ribbon controls a container (tab, group, menu, split button) holds, in order.</summary>
    public class ADXRibbonControls : Collection<ADXRibbonControl>
    {
    }

    /// <summary>
    /// A ribbon control. Caption, Enabled and Visible changes are reported through PropertyChanged
    /// so that the host showing the ribbon can follow them.
    /// </summary>
    public abstract class ADXRibbonControl : Component, INotifyPropertyChanged
    {
        private string _caption;
        private bool _enabled = true;
        private bool _visible = true;

        protected ADXRibbonControl(IContainer container)
        {
            container?.Add(this);
            Image = -1;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get; set; }

        public ADXRibbons Ribbons { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { if (_caption != value) { _caption = value; OnPropertyChanged("Caption"); } }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { if (_enabled != value) { _enabled = value; OnPropertyChanged("Enabled"); } }
        }

        public bool Visible
        {
            get { return _visible; }
            set { if (_visible != value) { _visible = value; OnPropertyChanged("Visible"); } }
        }

        /// <summary>Index of the control's image in ImageList, -1 for none.</summary>
        public int Image { get; set; }

        public ImageList ImageList { get; set; }

        public Color ImageTransparentColor { get; set; }

        public ADXRibbonXControlSize Size { get; set; }

        public string ScreenTip { get; set; }

        public string SuperTip { get; set; }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>A ribbon control holding other ribbon controls.</summary>
    public abstract class ADXRibbonContainerControl : ADXRibbonControl
    {
        private readonly ADXRibbonControls _controls = new ADXRibbonControls();

        protected ADXRibbonContainerControl(IContainer container) : base(container)
        {
        }

        public ADXRibbonControls Controls
        {
            get { return _controls; }
        }
    }

    public class ADXRibbonTab : ADXRibbonContainerControl
    {
        public ADXRibbonTab(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonGroup : ADXRibbonContainerControl
    {
        public ADXRibbonGroup(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonMenu : ADXRibbonContainerControl
    {
        public ADXRibbonMenu(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonSeparator : ADXRibbonControl
    {
        public ADXRibbonSeparator(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonMenuSeparator : ADXRibbonControl
    {
        public ADXRibbonMenuSeparator(IContainer container) : base(container)
        {
        }
    }

    public class ADXRibbonButton : ADXRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container)
        {
        }

        public event ADXRibbonOnAction_EventHandler OnClick;

        /// <summary>The longer text shown under the caption in a menu.</summary>
        public string Description { get; set; }

        /// <summary>
        /// Host-facing: the user clicked the button in the host's window (context). Raises OnClick
        /// when the button is enabled and visible; returns whether it was raised.
        /// </summary>
        public bool PerformClick(object context = null)
        {
            if (!Enabled || !Visible)
            {
                return false;
            }
            OnClick?.Invoke(this, new RibbonControl(Id, context), false);
            return true;
        }

        private sealed class RibbonControl : IRibbonControl
        {
            public RibbonControl(string id, object context)
            {
                Id = id;
                Context = context;
            }

            public string Id { get; private set; }

            public object Context { get; private set; }
        }
    }

    /// <summary>A button with a drop-down part holding further controls.</summary>
    public class ADXRibbonSplitButton : ADXRibbonButton
    {
        private readonly ADXRibbonControls _controls = new ADXRibbonControls();

        public ADXRibbonSplitButton(IContainer container) : base(container)
        {
        }

        public ADXRibbonControls Controls
        {
            get { return _controls; }
        }
    }
}
