/*
 * A typed DataSet with a single table, DataTable1, that stores a string Destination as its key
 * plus UserName and Password. The constructor builds the table and registers it under the set. The
 * table overrides row creation, so every row it hands out is a DataTable1Row whose properties read
 * and write the cells by column name.
 */
using System;
using System.Data;

namespace SELLELOR.Applications.DistributionSettings.GUI
{
    /// <summary>
    /// The destinations of the rule being edited: one row of DataTable1 per destination folder,
    /// keyed by the folder, with the login used to reach it.
    /// </summary>
    public class DistributionSettingsOutputDataSet : DataSet
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so the DataTable1 property always
        /// returns the same instance that sits in Tables.
        /// </summary>
        private DataTable1DataTable tableDataTable1;

        public DistributionSettingsOutputDataSet()
        {
            this.DataSetName = "DistributionSettingsOutputDataSet";
            this.tableDataTable1 = new DataTable1DataTable();
            this.Tables.Add(this.tableDataTable1);
        }

        public DataTable1DataTable DataTable1
        {
            get { return tableDataTable1; }
        }

        public class DataTable1DataTable : DataTable
        {
            public DataTable1DataTable()
                : base("DataTable1")
            {
                // Columns.Add returns the new column, so the key is declared in the same step. As
                // the primary key, Destination becomes unique and non-null. Neither the table nor
                // the set changes CaseSensitive, so "C:\Out" and "c:\out" count as the same key,
                // and adding the second one throws ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.Columns.Add("Destination", typeof(string)) };
                this.Columns.Add("UserName", typeof(string));
                this.Columns.Add("Password", typeof(string));
            }

            public DataTable1Row AddDataTable1Row(string Destination, string UserName, string Password)
            {
                // Rows.Add fills the columns in the order they were added (Destination, UserName,
                // Password). The returned row was made through NewRowFromBuilder, which is why the
                // cast holds.
                return (DataTable1Row)this.Rows.Add(Destination, UserName, Password);
            }

            /// <summary>
            /// Because of this override, NewRow and Rows.Add build DataTable1Row instances rather
            /// than plain DataRow ones.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTable1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DataTable1Row);
            }
        }

        public class DataTable1Row : DataRow
        {
            internal DataTable1Row(DataRowBuilder builder)
                : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the cell directly, so reading a cell that holds DBNull throws
            /// InvalidCastException instead of returning null.
            /// </summary>
            public string Destination { get { return (string)this["Destination"]; } set { this["Destination"] = value; } }
            public string UserName { get { return (string)this["UserName"]; } set { this["UserName"] = value; } }
            public string Password { get { return (string)this["Password"]; } set { this["Password"] = value; } }
        }
    }
}
