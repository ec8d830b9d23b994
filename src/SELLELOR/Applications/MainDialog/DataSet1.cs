using System.Data;

namespace SELLELOR.Applications.MainDialog
{
    /// <summary>
    /// The device list as the main window shows it: one row of DataTable1 per device of
    /// DeviceInfoData, in the order of the store. The columns are named as the fields of
    /// DeviceSettingsValue they show.
    /// </summary>
    public class DataSet1 : DataSet
    {
        private DataTable1DataTable tableDataTable1;

        public DataSet1()
        {
            this.DataSetName = "DataSet1";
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
                this.Columns.Add("IPAddress", typeof(string));
                this.Columns.Add("HostName", typeof(string));
                this.Columns.Add("ModelName", typeof(string));
                this.Columns.Add("SerialNumber", typeof(string));
                this.Columns.Add("MacAddress", typeof(string));
            }

            public DataRow AddDataTable1Row(string IPAddress, string HostName, string ModelName, string SerialNumber, string MacAddress)
            {
                return this.Rows.Add(IPAddress, HostName, ModelName, SerialNumber, MacAddress);
            }
        }
    }
}
