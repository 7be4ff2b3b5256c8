/*
 * A text box that binds its Text to a column of the owning form's dataset. Outside design mode,
 * each binding context change splits ControlSource into an alias, which picks a table from the
 * form's DataSetForm, and a field, which names the column.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PVConnectorLib;
using System;

namespace FenleVik
{
    /// <summary>
    /// EvneliaTextBox
    /// </summary>
    public class EvneliaTextBox : TextBox
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private IContainer components = null;
             
        /// <summary>
        /// Holds the alias and field that PVDBToolsforData parses. When it is empty, no binding is
        /// attempted.
        /// </summary>
        private string controlSource = "";
        /// <summary>
        /// Alias OnTable Property
        /// </summary>
        [Browsable(true)]
        public string ControlSource
        {
            get
            {
                return controlSource;
            }
            set
            {
                controlSource = value;
            }
        }
        /// <summary>
        /// Nastavi Bindings - nastavi text na field na stejnem datasoure
        /// </summary>  
        /// <param name="e"></param>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (!DesignMode && !string.IsNullOrEmpty(ControlSource))
            {
                string fieldname = PVDBToolsforData.GetField(ControlSource);
                string aliasname = PVDBToolsforData.GetAlias(ControlSource);
                Control parentcontrol = Parent;
                DataTable dt = null;
                    // When the control is not inside an EvneliaForm, FindForm's result is null and
                    // the text box stays unbound.
                    EvneliaForm kelform = EvneliaPomocne.FindForm(this);
                    if (kelform != null)
                    {
                        dt = kelform.DataSetForm.Tables[aliasname];
                        // The Binding is built with whatever the alias lookup returned, and
                        // AddBinding from EvneliaPomocne attaches it to this control.
                        Binding bindingObject = new Binding("Text", dt, fieldname);
                        EvneliaPomocne.AddBinding(this, bindingObject);
                    }
            }
        }
    }
}
