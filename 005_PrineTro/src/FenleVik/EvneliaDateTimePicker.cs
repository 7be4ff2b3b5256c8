using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace FenleVik
{
    /// <summary>
    /// Datetime picker używany w Kelsys.
    /// Jego jedyną funkcją jest to, aby posiadał właściwość ControlSource poprzez którą zostanie połączony z tabelą formularza
    /// </summary>
    public class EvneliaDateTimePicker : DateTimePicker
    {
        string controlSource = "";

        private System.ComponentModel.IContainer components = null;

        [Browsable(true)]		
        public string ControlSource
        {
            get { return controlSource; }
            set { controlSource = value; }
        }


        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);

            // Binding is skipped in the designer and when no ControlSource is set. ControlSource
            // is split into a table alias and a field name.
            if (!DesignMode && !string.IsNullOrEmpty(ControlSource))
            {
                string field = PVConnectorLib.PVDBToolsforData.GetField(ControlSource);
                string alias = PVConnectorLib.PVDBToolsforData.GetAlias(ControlSource);
                Control parent = Parent;
                DataTable dt = null;

                EvneliaForm frm = EvneliaPomocne.FindForm(this);
                // Outside a EvneliaForm the control stays unbound. It is bound again every time
                // the binding context changes.
                if (frm != null)
                {
                    // If the form's DataSet has no table with this alias, dt is null when it is
                    // passed to Binding.
                    dt = frm.DataSetForm.Tables[alias];
                    Binding b = new Binding("Value", dt, field);
                    EvneliaPomocne.AddBinding(this, b);
                }	
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
        #endregion
    }


}
