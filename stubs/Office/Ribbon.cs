// Stand-in for the VSTO 3.0 ribbon (Microsoft.Office.Tools.Ribbon), written from its callers in 001 and 005:
// plain classes that hold the controls' state. Hosts raise the events as Office would: OfficeRibbon.PerformLoad,
// RibbonButton.PerformClick, RibbonDropDown.Select (setting SelectedItem/SelectedItemIndex from code raises nothing).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonControlEventArgs : EventArgs { }

    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonComponent : Component
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class OfficeRibbon : RibbonComponent
    {
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event EventHandler<RibbonUIEventArgs> Load;
        public void PerformLoad() { Load?.Invoke(this, new RibbonUIEventArgs()); }
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonControl : RibbonComponent
    {
        public bool Visible { get; set; } = true;
    }

    public class RibbonLabel : RibbonControl { }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
        public event EventHandler<RibbonControlEventArgs> Click;
        public void PerformClick() { Click?.Invoke(this, new RibbonControlEventArgs()); }
    }

    public class RibbonDropDownItem
    {
        public string Label { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>As in Office, the item at SelectedItemIndex (0 at first) is the selected one while the list has it.</summary>
    public class RibbonDropDown : RibbonControl
    {
        public List<RibbonDropDownItem> Items { get; } = new List<RibbonDropDownItem>();
        public int SelectedItemIndex { get; set; }
        public event EventHandler<RibbonControlEventArgs> SelectionChanged;

        public RibbonDropDownItem SelectedItem
        {
            get { return SelectedItemIndex >= 0 && SelectedItemIndex < Items.Count ? Items[SelectedItemIndex] : null; }
            set { SelectedItemIndex = Items.IndexOf(value); }
        }

        /// <summary>A person picks item i: it becomes selected and SelectionChanged is raised.</summary>
        public void Select(int i)
        {
            SelectedItemIndex = i;
            SelectionChanged?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonReadOnlyCollection
    {
        readonly List<OfficeRibbon> ribbons = new List<OfficeRibbon>();

        public void Add(OfficeRibbon ribbon) { ribbons.Add(ribbon); }

        public T GetRibbon<T>() where T : OfficeRibbon
        {
            foreach (OfficeRibbon r in ribbons) if (r is T) return (T)r;
            return null;
        }
    }
}
