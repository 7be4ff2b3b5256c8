/*
 * A drop-down list combo box that loads its items with a SQL query and can bind its selected value
 * to a column of the owning form's dataset. PopulatefromSQL records the table and field list, adds
 * a sort on the key field and calls RequeryfromSQL. RequeryfromSQL builds a SELECT from Fields,
 * TableName, the text of Filter.GetFilterWHERE and the ORDER BY text from Order, then shows the
 * returned table's DefaultView. Filter and Order are created once and never replaced, so
 * conditions added to Filter before a requery narrow the next load. When the binding context
 * changes, ControlSource is split into alias and field, and SelectedValue is bound to that column
 * of the form's table with that alias.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PVConnectorLib;

namespace FenleVik
{
    public class EvneliaComboBoxCis : ComboBox
    {
        private PVDBFilterCollection filter = new PVDBFilterCollection();
        private PVDBSortCollection order = new PVDBSortCollection();
        private string controlSource = "";
        private IContainer components = null;

        public EvneliaComboBoxCis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the ValueMember column of the selected row as text, or null when no table was
        /// loaded or nothing is selected. The cast to DataRowView holds while the items come from
        /// the DataView that RequeryfromSQL sets as DataSource.
        /// </summary>
        public string Value
        {
            get
            {
                if (dtciselnik != null&& SelectedItem!=null)
                {
                    DataRowView dr = (DataRowView)SelectedItem;
                    if (dr != null)
                    {
                        return dr[ValueMember].ToString();
                    }
                }
                return null;
            }
        }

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
        /// Null until a query has returned a table.
        /// </summary>
        public DataView DefaultView
        {
            get
            {
                if (dtciselnik == null)
                {
                    return null;
                }
                else
                    return dtciselnik.DefaultView;
            }
        }

        public PVDBSortCollection Order
        {
            get
            {
                return order;
            }
        }

        private string tableName;
        private DataTable dtciselnik;
        private string fields;

        public string Fields
        {
            get
            {
                return fields;
            }
            set
            {
                fields = value;
            }
        }

        public string TableName
        {
            get
            {
                return tableName;
            }
            set
            {
                tableName = value;
            }
        }


        public PVDBFilterCollection Filter
        {
            get
            {
                return filter;
            }
        }

        public DataTable DataCiselnik
        {
            get
            {
                return dtciselnik;
            }
        }

        /// <summary>
        /// fieldorder serves as both the sort column and ValueMember, so it has to be one of the
        /// columns listed in fields. ValueMember and DisplayMember are set only when the query
        /// returned a table; otherwise they keep their earlier values.
        /// </summary>
        public void PopulatefromSQL(string tablename, string fields, string fieldorder, string displaymember)
        {

            TableName = tablename;
            Fields = fields;
            // Order.Add skips a field that Order already holds, so a second call with another
            // fieldorder sorts by both fields.
            Order.Add(new PVDBSort(fieldorder, true));
            RequeryfromSQL();

            if (dtciselnik != null)
            {
                ValueMember = fieldorder;
                DisplayMember = displaymember;
            }
        }

        public void RequeryfromSQL()
        {
            // The statement is joined as plain text in this order: "Select ", Fields, " from ",
            // TableName, the filter text and the order text, each separated by a space. An empty
            // filter or order therefore leaves only extra spaces.
            string sql = "Select " + Fields + " from " + TableName + " " + Filter.GetFilterWHERE() + " " +
                                      Order.GetOrderBySQLColumnNameWithKeyword(true);
            // DataSource is cleared first because WinForms does not allow Items to be changed
            // while a DataSource is set.
            DataSource = null;
            Items.Clear();

            dtciselnik = PVStatic.SqlConnector.GetTablebySQLCommand(tableName, sql);
            // A null result from the query leaves the list without a data source.
            if (dtciselnik != null)
                DataSource = dtciselnik.DefaultView;

        }

        /// <summary>
        /// The binding is made here because the control has to sit on its form before
        /// EvneliaPomocne.FindForm can reach it. If no EvneliaForm is found, or the form's dataset
        /// has no table with the alias, nothing is bound.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (!DesignMode && !string.IsNullOrEmpty(ControlSource))
            {
                string fieldname = PVDBToolsforData.GetField(ControlSource);
                string aliasname = PVDBToolsforData.GetAlias(ControlSource);
                Control parentcontrol = Parent;
                DataTable dt = null;
                EvneliaForm kelform = EvneliaPomocne.FindForm(this);
                if (kelform != null)
                {
                    dt = kelform.DataSetForm.Tables[aliasname];
                    if (dt != null)
                    {
                        // SelectedValue follows ValueMember, so the bound column receives the key
                        // field of the chosen row.
                        Binding bindingObject = new Binding("SelectedValue", dt, fieldname);
                        EvneliaPomocne.AddBinding(this, bindingObject);
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            DropDownStyle = ComboBoxStyle.DropDownList;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
