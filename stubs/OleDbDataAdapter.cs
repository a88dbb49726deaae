// Stand-in for System.Data.OleDb.OleDbDataAdapter, whose Fill(DataTable, ADODB recordset) Mono does not implement.
// Compiled into the program, it shadows the framework's type (warning CS0436).
namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        public int Fill(DataTable dataTable, object ADODBRecordSet)
        {
            DataTable recordset = ((ADODB.Recordset)ADODBRecordSet).Table;
            foreach (DataColumn column in recordset.Columns)
            {
                if (!dataTable.Columns.Contains(column.ColumnName))
                    dataTable.Columns.Add(column.ColumnName, column.DataType);
            }

            foreach (DataRow row in recordset.Rows)
            {
                DataRow copy = dataTable.NewRow();
                foreach (DataColumn column in recordset.Columns)
                    copy[column.ColumnName] = row[column];
                dataTable.Rows.Add(copy);
            }

            return recordset.Rows.Count;
        }
    }
}
