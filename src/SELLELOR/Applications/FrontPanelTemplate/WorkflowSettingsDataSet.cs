/*
 * A typed DataSet holding three unrelated tables, built and added to Tables in the constructor.
 * DataTable1 holds one row per workflow under an int WorkflowNumber key. DataTable2 and DataTable3
 * have no key, so they accept duplicate rows. Each Add method builds a row with NewRow, which the
 * overrides turn into the typed row class, assigns all values positionally through ItemArray, then
 * attaches the row with Rows.Add. Only DataTable2Row and DataTable3Row expose a read-only
 * property; DataTable1 rows are read through the DataRow indexer.
 */
using System;
using System.Data;

namespace SELLELOR.Applications.FrontPanelTemplate
{
    /// <summary>
    /// The tables behind the grids of FrontPanelTemplateDlg: DataTable1 the workflows of the device
    /// (the dialog reads its cells by index, so the column order is fixed), DataTable2 the controls
    /// of the workflow being edited, DataTable3 the items of the selected control.
    /// </summary>
    public class WorkflowSettingsDataSet : DataSet
    {
        /// <summary>
        /// Each table is created once here, so its property and the matching Tables entry always
        /// refer to the same object.
        /// </summary>
        private DataTable1DataTable tableDataTable1;
        private DataTable2DataTable tableDataTable2;
        private DataTable3DataTable tableDataTable3;

        public WorkflowSettingsDataSet()
        {
            this.DataSetName = "WorkflowSettingsDataSet";
            this.tableDataTable1 = new DataTable1DataTable();
            this.tableDataTable2 = new DataTable2DataTable();
            this.tableDataTable3 = new DataTable3DataTable();
            this.Tables.Add(this.tableDataTable1);
            this.Tables.Add(this.tableDataTable2);
            this.Tables.Add(this.tableDataTable3);
        }

        public DataTable1DataTable DataTable1
        {
            get { return tableDataTable1; }
        }

        public DataTable2DataTable DataTable2
        {
            get { return tableDataTable2; }
        }

        public DataTable3DataTable DataTable3
        {
            get { return tableDataTable3; }
        }

        /// <summary>
        /// One row per workflow, keyed by its number.
        /// </summary>
        public class DataTable1DataTable : DataTable
        {
            public DataTable1DataTable()
                : base("DataTable1")
            {
                // The column is kept in a local so it can be made the key once all the columns
                // exist.
                DataColumn workflowNumber = this.Columns.Add("WorkflowNumber", typeof(int));
                // The order of these 21 columns must match the value order in AddDataTable1Row's
                // ItemArray. Inserting a column shifts every later value into the wrong column.
                this.Columns.Add("WorkflowName", typeof(string));
                this.Columns.Add("OwnerName", typeof(string));
                this.Columns.Add("PublicitySetting", typeof(string));
                this.Columns.Add("Password", typeof(string));
                this.Columns.Add("IPAddress", typeof(string));
                this.Columns.Add("ShareFolder", typeof(string));
                this.Columns.Add("LoginUser", typeof(string));
                this.Columns.Add("LoginPassword", typeof(string));
                this.Columns.Add("ImageMode", typeof(int));
                this.Columns.Add("Resolution", typeof(int));
                this.Columns.Add("FileName", typeof(string));
                this.Columns.Add("Onepage", typeof(int));
                this.Columns.Add("Multipage", typeof(int));
                this.Columns.Add("FileTypeBW", typeof(int));
                this.Columns.Add("OrigImage", typeof(int));
                this.Columns.Add("FileTypeColor", typeof(int));
                this.Columns.Add("JPEGquality", typeof(int));
                this.Columns.Add("AccessType", typeof(string));
                this.Columns.Add("PassWordFlag", typeof(bool));
                this.Columns.Add("OwnerType", typeof(string));
                // Setting the key makes WorkflowNumber unique and non-null. Adding a second row
                // with an existing number throws ConstraintException at Rows.Add.
                this.PrimaryKey = new DataColumn[] { workflowNumber };
            }

            public DataTable1Row AddDataTable1Row(int WorkflowNumber, string WorkflowName, string OwnerName, string PublicitySetting,
                string Password, string IPAddress, string ShareFolder, string LoginUser, string LoginPassword, int ImageMode,
                int Resolution, string FileName, int Onepage, int Multipage, int FileTypeBW, int OrigImage, int FileTypeColor,
                int JPEGquality, string AccessType, bool PassWordFlag, string OwnerType)
            {
                // NewRow returns a detached DataTable1Row because of the NewRowFromBuilder
                // override. Its values are filled in before the row joins the table.
                DataTable1Row row = (DataTable1Row)this.NewRow();
                // ItemArray assigns by position. Each value must convert to its column's type, for
                // example WorkflowNumber and ImageMode to int and PassWordFlag to bool, or the
                // assignment throws.
                row.ItemArray = new object[] { WorkflowNumber, WorkflowName, OwnerName, PublicitySetting, Password, IPAddress,
                    ShareFolder, LoginUser, LoginPassword, ImageMode, Resolution, FileName, Onepage, Multipage, FileTypeBW,
                    OrigImage, FileTypeColor, JPEGquality, AccessType, PassWordFlag, OwnerType };
                // Key uniqueness is checked here, when the row is attached. A duplicate
                // WorkflowNumber throws, and the filled row stays detached.
                this.Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTable1Row);
            }
        }

        /// <summary>
        /// This class has no typed accessors, so cells are read with row["WorkflowName"] or by
        /// column index, which depends on the fixed column order above.
        /// </summary>
        public class DataTable1Row : DataRow
        {
            internal DataTable1Row(DataRowBuilder builder)
                : base(builder)
            {
            }
        }

        /// <summary>
        /// One row per control: its name, its type (ControlDlg.type), its instruction message and
        /// its property bits.
        /// </summary>
        public class DataTable2DataTable : DataTable
        {
            public DataTable2DataTable()
                : base("DataTable2")
            {
                // There is no primary key, so two controls can share the same ItemName, and rows
                // keep the order they were added in.
                this.Columns.Add("ItemName", typeof(string));
                this.Columns.Add("IndexItemCategory", typeof(int));
                this.Columns.Add("InstructionMessage", typeof(string));
                this.Columns.Add("Property", typeof(int));
            }

            public DataTable2Row AddDataTable2Row(string ItemName, int IndexItemCategory, string InstructionMessage, int Property)
            {
                DataTable2Row row = (DataTable2Row)this.NewRow();
                // The four values go into the columns ItemName, IndexItemCategory,
                // InstructionMessage and Property, in that order. IndexItemCategory and Property
                // must convert to int.
                row.ItemArray = new object[] { ItemName, IndexItemCategory, InstructionMessage, Property };
                this.Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTable2Row);
            }
        }

        public class DataTable2Row : DataRow
        {
            internal DataTable2Row(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// The property is read-only and casts without a DBNull check, so a row whose ItemName
            /// was left null throws on read.
            /// </summary>
            public string ItemName
            {
                get { return (string)this["ItemName"]; }
            }
        }

        /// <summary>
        /// One row per item of the selected control.
        /// </summary>
        public class DataTable3DataTable : DataTable
        {
            public DataTable3DataTable()
                : base("DataTable3")
            {
                // Item is the table's only column, and it has no key, so repeated items are kept.
                this.Columns.Add("Item", typeof(string));
            }

            /// <summary>
            /// This is the same as Rows.Count. That includes rows marked deleted after an
            /// AcceptChanges, until AcceptChanges runs again.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public DataTable3Row AddDataTable3Row(string Item)
            {
                DataTable3Row row = (DataTable3Row)this.NewRow();
                // The item string is the only value in the array, so it lands in the Item column.
                row.ItemArray = new object[] { Item };
                this.Rows.Add(row);
                return row;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTable3Row);
            }
        }

        public class DataTable3Row : DataRow
        {
            internal DataTable3Row(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// A read-only cast of the Item cell. A DBNull value throws InvalidCastException rather
            /// than returning null.
            /// </summary>
            public string Item
            {
                get { return (string)this["Item"]; }
            }
        }
    }
}
