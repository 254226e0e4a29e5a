// The start: does the host's part that Excel and Add-in Express do in real use. It creates the
// Excel stand-in's Application, opens the workbook files named on the command line (or a new empty
// workbook), creates the add-in's AddinModule and connects it to the application, shows the
// module's ribbon as a ToolStrip at the top of the host window, and disconnects the module when
// the window closes. Run: mono Valsavo.Start.exe [workbook files...]
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AddinExpress.MSO;
using Excel = Microsoft.Office.Interop.Excel;

namespace Valsavo.Start
{
    public class Host
    {
        public Excel.Application App { get; private set; }

        public AddinModule Module { get; private set; }

        /// <summary>The module's ribbon as shown in the host window; each item is named as the module's field.</summary>
        public ToolStrip Ribbon { get; private set; }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Start(args).App.HostForm);
        }

        public static Host Start(string[] workbookFiles)
        {
            Host host = new Host();
            host.App = new Excel.Application();
            foreach (string file in workbookFiles ?? new string[0])
            {
                host.App.Workbooks.Open(System.IO.Path.GetFullPath(file));
            }
            if (host.App.Workbooks.Count == 0)
            {
                host.App.Workbooks.Add();
            }

            host.Module = new AddinModule();
            host.Module.ConnectToHost(host.App);

            Form window = host.App.HostForm;
            host.Ribbon = host.BuildRibbon();
            window.Controls.Add(host.Ribbon);
            window.FormClosed += (s, e) => host.Module.DisconnectFromHost();
            return host;
        }

        private ToolStrip BuildRibbon()
        {
            // the module's own names for its ribbon controls, so that the host's items carry them
            Dictionary<object, string> names = Module.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => typeof(ADXRibbonControl).IsAssignableFrom(f.FieldType))
                .Select(f => new { Control = f.GetValue(Module), f.Name })
                .Where(x => x.Control != null)
                .ToDictionary(x => x.Control, x => x.Name);

            ToolStrip strip = new ToolStrip { Name = "ribbon", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            foreach (ADXRibbonTab tab in Module.GetContainer().Components.OfType<ADXRibbonTab>())
            {
                ToolStripLabel label = new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
                strip.Items.Add(Bind(label, tab, names));
                foreach (ADXRibbonControl group in tab.Controls)
                {
                    ToolStripDropDownButton groupItem = new ToolStripDropDownButton();
                    AddItems(groupItem.DropDownItems, ((ADXRibbonGroup)group).Controls, names);
                    strip.Items.Add(Bind(groupItem, group, names));
                }
            }
            return strip;
        }

        private void AddItems(ToolStripItemCollection items, IEnumerable<ADXRibbonControl> controls, Dictionary<object, string> names)
        {
            foreach (ADXRibbonControl control in controls)
            {
                if (control is ADXRibbonSeparator || control is ADXRibbonMenuSeparator)
                {
                    items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(control.Caption))
                    {
                        items.Add(Bind(new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) }, control, names));
                    }
                }
                else if (control is ADXRibbonSplitButton split)
                {
                    // the split button's own action comes first in its drop-down, then its controls
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    ToolStripMenuItem action = new ToolStripMenuItem();
                    action.Click += (s, e) => split.PerformClick(App.ActiveWindow);
                    item.DropDownItems.Add(Bind(action, split, names));
                    foreach (ADXRibbonMenu menu in split.Controls.OfType<ADXRibbonMenu>())
                    {
                        AddItems(item.DropDownItems, menu.Controls, names);
                    }
                    items.Add(Bind(item, split, names));
                    action.Name += "_action";
                }
                else if (control is ADXRibbonButton button)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    item.Click += (s, e) => button.PerformClick(App.ActiveWindow);
                    items.Add(Bind(item, button, names));
                }
                else if (control is ADXRibbonMenu menu)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem();
                    AddItems(item.DropDownItems, menu.Controls, names);
                    items.Add(Bind(item, menu, names));
                }
            }
        }

        /// <summary>Show the control's caption, image, tip, Enabled and Visible on the item, and follow their changes.</summary>
        private static ToolStripItem Bind(ToolStripItem item, ADXRibbonControl control, Dictionary<object, string> names)
        {
            string name;
            item.Name = names.TryGetValue(control, out name) ? name : control.Id;
            item.ToolTipText = string.IsNullOrEmpty(control.SuperTip) ? control.ScreenTip : control.ScreenTip + "\n" + control.SuperTip;
            if (control.ImageList != null && control.Image >= 0 && control.Image < control.ImageList.Images.Count)
            {
                item.Image = control.ImageList.Images[control.Image];
            }
            Action update = () =>
            {
                item.Text = control.Caption;
                item.Enabled = control.Enabled;
                item.Available = control.Visible;
            };
            update();
            control.PropertyChanged += (s, e) => update();
            return item;
        }
    }
}
