// Stand-in for Office's drawing of a ribbon (shared by the host examples): shows an OfficeRibbon's groups and
// controls as WinForms controls and raises the ribbon's events (Click, SelectionChanged) when a person uses them.
// Load is not raised here; the host raises it (OfficeRibbon.PerformLoad) as the Office runtime would.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonView : FlowLayoutPanel
    {
        readonly List<KeyValuePair<RibbonControl, Control>> shown = new List<KeyValuePair<RibbonControl, Control>>();

        /// <summary>Raised after each event the view passed on, so the host can redraw what the handler changed.</summary>
        public event EventHandler Changed;

        public RibbonView(OfficeRibbon ribbon)
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Dock = DockStyle.Top;
            foreach (RibbonTab tab in ribbon.Tabs)
                foreach (RibbonGroup group in tab.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Label, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                    FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.TopDown, Location = new System.Drawing.Point(6, 18) };
                    foreach (RibbonControl item in group.Items) panel.Controls.Add(Show(item));
                    box.Controls.Add(panel);
                    Controls.Add(box);
                }
            Sync();
        }

        Control Show(RibbonControl item)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            Control c;
            if (item is RibbonButton button)
            {
                c = new Button { AutoSize = true };
                c.Click += (s, e) => Run(button.PerformClick);
            }
            else if (item is RibbonEditBox edit)
            {
                c = new TextBox { Width = 160 };
                c.TextChanged += (s, e) => edit.Text = c.Text;
            }
            else if (item is RibbonDropDown dropDown)
            {
                ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
                combo.SelectionChangeCommitted += (s, e) => Run(() => dropDown.Select(combo.SelectedIndex));
                c = combo;
            }
            else c = new Label { AutoSize = true };
            if (!(item is RibbonButton) && !(item is RibbonLabel)) row.Controls.Add(new Label { Text = item.Label, AutoSize = true });
            row.Controls.Add(c);
            shown.Add(new KeyValuePair<RibbonControl, Control>(item, c));
            return row;
        }

        void Run(Action action)
        {
            action();
            Sync();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the ribbon controls' state (labels, visibility, drop-down items and selection) to the screen.</summary>
        public void Sync()
        {
            foreach (KeyValuePair<RibbonControl, Control> p in shown)
            {
                p.Value.Parent.Visible = p.Key.Visible;
                if (p.Key is RibbonButton || p.Key is RibbonLabel) p.Value.Text = p.Key.Label;
                else if (p.Key is RibbonEditBox edit && p.Value.Text != (edit.Text ?? "")) p.Value.Text = edit.Text;
                else if (p.Key is RibbonDropDown dropDown)
                {
                    ComboBox combo = (ComboBox)p.Value;
                    combo.Items.Clear();
                    foreach (RibbonDropDownItem i in dropDown.Items) combo.Items.Add(i.Label ?? "");
                    combo.SelectedIndex = dropDown.SelectedItem == null ? -1 : dropDown.SelectedItemIndex;
                }
            }
        }
    }
}
