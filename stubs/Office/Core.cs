// Stand-in for the few Microsoft.Office.Core command-bar members the Outlook add-in's start uses
// (an Explorer's menu bar with buttons). Plain classes holding the controls; Execute() raises Click.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoControlType { msoControlButton = 1, msoControlPopup = 10 }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public class CommandBars
    {
        internal CommandBars() { ActiveMenuBar = new CommandBar("Menu Bar"); }
        public CommandBar ActiveMenuBar { get; private set; }
    }

    public class CommandBar
    {
        internal CommandBar(string name) { Name = name; Controls = new CommandBarControls(); }
        public string Name { get; private set; }
        public CommandBarControls Controls { get; private set; }
    }

    public class CommandBarControls : IEnumerable
    {
        internal readonly List<CommandBarControl> list = new List<CommandBarControl>();
        public int Count { get { return list.Count; } }
        public CommandBarControl this[object Index] { get { return list[(int)Index - 1]; } }
        public CommandBarControl Add(object Type = null, object Id = null, object Parameter = null, object Before = null, object Temporary = null)
        {
            // A button is made whatever Type asks for. Office returns a CommandBarPopup for
            // msoControlPopup.
            CommandBarControl c = new CommandBarButton(this);
            if (Before is int) list.Insert((int)Before - 1, c); else list.Add(c);
            return c;
        }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class CommandBarControl
    {
        private readonly CommandBarControls owner;
        internal CommandBarControl(CommandBarControls owner) { this.owner = owner; Visible = true; Enabled = true; }
        public string Caption { get; set; }
        public string Tag { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public virtual void Execute() { }
        public void Delete(object Temporary = null) { owner.list.Remove(this); }
    }

    public class CommandBarButton : CommandBarControl
    {
        internal CommandBarButton(CommandBarControls owner) : base(owner) { }
        public event _CommandBarButtonEvents_ClickEventHandler Click;
        public override void Execute()
        {
            bool cancel = false;
            if (Click != null) Click(this, ref cancel);
        }
    }
}
