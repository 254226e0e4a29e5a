// Stand-in for Add-in Express, namespace AddinExpress.XL (Excel task panes): the task pane manager
// and its items, which create the pane class named by TaskPaneClassName, and the task pane form,
// which docks into the host window (the Excel stand-in's Application.HostForm) when shown.
// Only the members the add-in calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace AddinExpress.XL
{
    public enum ADXExcelTaskPanePosition
    {
        Left,
        Top,
        Right,
        Bottom
    }

    [Flags]
    public enum ADXExcelAllowedDropPositions
    {
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8
    }

    public enum ADXRegionState
    {
        Normal,
        Minimized,
        Hidden
    }

    public class ADXErrorEventArgs : EventArgs
    {
        public ADXErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }

        /// <summary>Set by a handler that has dealt with the error.</summary>
        public bool Handled { get; set; }
    }

    public delegate void ADXErrorEventHandler(object sender, ADXErrorEventArgs e);

    public class ADXBeforeTaskPaneShowEventArgs : EventArgs
    {
    }

    public delegate void ADXBeforeTaskPaneShowEventHandler(object sender, ADXBeforeTaskPaneShowEventArgs e);

    public class ADXAfterTaskPaneShowEventArgs : EventArgs
    {
    }

    public delegate void ADXAfterTaskPaneShowEventHandler(object sender, ADXAfterTaskPaneShowEventArgs e);

    /// <summary>The task pane items of a manager.</summary>
    public class ADXExcelTaskPanesCollection : Collection<ADXExcelTaskPanesCollectionItem>
    {
        private readonly ADXExcelTaskPanesManager _manager;

        internal ADXExcelTaskPanesCollection(ADXExcelTaskPanesManager manager)
        {
            _manager = manager;
        }

        protected override void InsertItem(int index, ADXExcelTaskPanesCollectionItem item)
        {
            base.InsertItem(index, item);
            item.Manager = _manager;
        }

        protected override void SetItem(int index, ADXExcelTaskPanesCollectionItem item)
        {
            base.SetItem(index, item);
            item.Manager = _manager;
        }
    }

    /// <summary>Manages the module's Excel task panes; reports their errors through ADXError.</summary>
    public class ADXExcelTaskPanesManager : Component
    {
        private readonly ADXExcelTaskPanesCollection _items;

        public ADXExcelTaskPanesManager()
        {
            _items = new ADXExcelTaskPanesCollection(this);
        }

        public ADXExcelTaskPanesManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ADXExcelTaskPanesCollection Items
        {
            get { return _items; }
        }

        /// <summary>The add-in module whose host the panes show in.</summary>
        public ADXAddinModule Owner { get; private set; }

        public event ADXErrorEventHandler ADXError;

        public void SetOwner(ADXAddinModule owner)
        {
            Owner = owner;
        }

        /// <summary>Report an error; it is thrown on when no handler has handled it.</summary>
        internal void OnError(Exception ex)
        {
            ADXErrorEventArgs e = new ADXErrorEventArgs(ex);
            ADXError?.Invoke(this, e);
            if (!e.Handled)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
        }
    }

    /// <summary>One task pane of the manager: the pane class it creates and where the pane docks.</summary>
    public class ADXExcelTaskPanesCollectionItem : Component
    {
        public ADXExcelTaskPanesCollectionItem()
        {
            Position = ADXExcelTaskPanePosition.Right;
            CloseButton = true;
            AlwaysShowHeader = true;
        }

        public ADXExcelTaskPanesCollectionItem(IContainer container) : this()
        {
            container?.Add(this);
        }

        internal ADXExcelTaskPanesManager Manager { get; set; }

        /// <summary>Full name of the ADXExcelTaskPane class this item creates.</summary>
        public string TaskPaneClassName { get; set; }

        public ADXExcelTaskPanePosition Position { get; set; }

        public ADXExcelAllowedDropPositions AllowedDropPositions { get; set; }

        public bool AlwaysShowHeader { get; set; }

        public bool CloseButton { get; set; }

        public bool IsDragDropAllowed { get; set; }

        public bool IsHiddenStateAllowed { get; set; }

        /// <summary>The pane this item created, until it is disposed.</summary>
        public ADXExcelTaskPane TaskPaneInstance { get; private set; }

        /// <summary>
        /// Create the pane of the class named by TaskPaneClassName (searched in the owner module's
        /// assembly, then in the loaded assemblies). Errors go to the manager's ADXError; null then.
        /// </summary>
        public ADXExcelTaskPane CreateTaskPaneInstance()
        {
            if (TaskPaneInstance != null && !TaskPaneInstance.IsDisposed)
            {
                return TaskPaneInstance;
            }

            try
            {
                Type type = FindType(TaskPaneClassName);
                if (type == null || !typeof(ADXExcelTaskPane).IsAssignableFrom(type))
                {
                    throw new TypeLoadException("No task pane class named '" + TaskPaneClassName + "'.");
                }

                ADXExcelTaskPane pane = (ADXExcelTaskPane)Activator.CreateInstance(type);
                pane.Attach(this);
                pane.Disposed += (s, e) => { if (TaskPaneInstance == s) TaskPaneInstance = null; };
                TaskPaneInstance = pane;
                return pane;
            }
            catch (Exception ex)
            {
                Exception error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                if (Manager == null)
                {
                    throw;
                }
                Manager.OnError(error);
                return null;
            }
        }

        internal void DisposeTaskPaneInstance()
        {
            if (TaskPaneInstance != null)
            {
                TaskPaneInstance.Dispose();
                TaskPaneInstance = null;
            }
        }

        private Type FindType(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            Type type = Manager?.Owner?.GetType().Assembly.GetType(name);
            if (type == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(name);
                    if (type != null)
                    {
                        break;
                    }
                }
            }
            return type;
        }
    }

    /// <summary>
    /// A task pane: a form that, when shown, docks into the host window beside the sheet (at the
    /// side its item's Position names), with a header holding its caption and, if the item allows,
    /// a close button that hides it.
    /// </summary>
    public class ADXExcelTaskPane : Form
    {
        private const int MinimizedWidth = 28;
        private ADXExcelTaskPanesCollectionItem _item;
        private bool _shown;
        private bool _inBeforeShow;
        private bool _showRequested;
        private ADXRegionState _regionState = ADXRegionState.Normal;
        private int _normalExtent;

        public ADXExcelTaskPane()
        {
            ShowInTaskbar = false;
        }

        public event ADXBeforeTaskPaneShowEventHandler ADXBeforeTaskPaneShow;

        public event ADXAfterTaskPaneShowEventHandler ADXAfterTaskPaneShow;

        /// <summary>The host application (Excel's Application) the pane belongs to.</summary>
        public object ExcelAppObj
        {
            get { return _item?.Manager?.Owner?.HostApplication; }
        }

        /// <summary>
        /// Whether the pane is shown. Setting it shows or hides the pane; inside an
        /// ADXBeforeTaskPaneShow handler it decides whether the pane being shown appears.
        /// </summary>
        public new bool Visible
        {
            get { return _inBeforeShow ? _showRequested : _shown; }
            set
            {
                if (_inBeforeShow)
                {
                    _showRequested = value;
                }
                else if (value)
                {
                    Show();
                }
                else
                {
                    Hide();
                }
            }
        }

        /// <summary>Whether the pane holds the input focus.</summary>
        public bool Active
        {
            get { return ContainsFocus; }
        }

        public ADXRegionState RegionState
        {
            get { return _regionState; }
            set
            {
                _regionState = value;
                ApplyRegionState();
            }
        }

        internal void Attach(ADXExcelTaskPanesCollectionItem item)
        {
            _item = item;
        }

        /// <summary>
        /// Raise ADXBeforeTaskPaneShow (a handler may set Visible to false to keep the pane hidden),
        /// dock the pane into the host window, then raise ADXAfterTaskPaneShow.
        /// </summary>
        public new void Show()
        {
            if (_inBeforeShow)
            {
                _showRequested = true;
                return;
            }

            _showRequested = true;
            _inBeforeShow = true;
            try
            {
                ADXBeforeTaskPaneShow?.Invoke(this, new ADXBeforeTaskPaneShowEventArgs());
            }
            finally
            {
                _inBeforeShow = false;
            }
            if (!_showRequested)
            {
                return;
            }

            DockIntoHost();
            _shown = true;
            ApplyRegionState();
            ADXAfterTaskPaneShow?.Invoke(this, new ADXAfterTaskPaneShowEventArgs());
        }

        public new void Hide()
        {
            if (_inBeforeShow)
            {
                _showRequested = false;
                return;
            }
            _shown = false;
            base.Visible = false;
        }

        public new void Activate()
        {
            if (_shown && base.Visible)
            {
                Focus();
                SelectNextControl(this, true, true, true, true);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the header's close button hides the pane; the pane lives on until its module lets go
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void DockIntoHost()
        {
            Form host = GetHostForm();
            if (host == null || Parent == host)
            {
                return;
            }

            TopLevel = false;
            bool header = _item == null || _item.AlwaysShowHeader || _item.CloseButton;
            FormBorderStyle = header ? FormBorderStyle.SizableToolWindow : FormBorderStyle.None;
            ControlBox = _item == null || _item.CloseButton;
            MinimizeBox = false;
            MaximizeBox = false;
            switch (_item == null ? ADXExcelTaskPanePosition.Right : _item.Position)
            {
                case ADXExcelTaskPanePosition.Left: Dock = DockStyle.Left; break;
                case ADXExcelTaskPanePosition.Top: Dock = DockStyle.Top; break;
                case ADXExcelTaskPanePosition.Bottom: Dock = DockStyle.Bottom; break;
                default: Dock = DockStyle.Right; break;
            }
            _normalExtent = (Dock == DockStyle.Left || Dock == DockStyle.Right) ? Width : Height;

            host.Controls.Add(this);
            // lay out after the bars docked at the top of the host, and before the sheet area that fills the rest
            BringToFront();
            foreach (Control c in host.Controls)
            {
                if (c.Dock == DockStyle.Fill)
                {
                    c.BringToFront();
                    break;
                }
            }
        }

        private void ApplyRegionState()
        {
            if (!_shown)
            {
                return;
            }
            bool horizontal = Dock == DockStyle.Left || Dock == DockStyle.Right;
            switch (_regionState)
            {
                case ADXRegionState.Hidden:
                    base.Visible = false;
                    break;
                case ADXRegionState.Minimized:
                    if (horizontal) Width = MinimizedWidth; else Height = MinimizedWidth;
                    base.Visible = true;
                    break;
                default:
                    if (_normalExtent > 0)
                    {
                        if (horizontal) Width = _normalExtent; else Height = _normalExtent;
                    }
                    base.Visible = true;
                    break;
            }
        }

        private Form GetHostForm()
        {
            Microsoft.Office.Interop.Excel.Application app = ExcelAppObj as Microsoft.Office.Interop.Excel.Application;
            return app == null ? null : app.HostForm;
        }
    }
}
