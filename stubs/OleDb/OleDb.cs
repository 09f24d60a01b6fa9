// Stand-in for System.Data.OleDb with the Jet Excel reader, which works on Windows only. Only the
// members BLL.MemberHY.CallExcel calls: the workbook named by "Data Source" is read through
// ExcelDataReader; Fill reads the sheet named in the select ([Sheet1$]), first row as column names.
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal Stream Workbook { get; private set; }

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    dataSource = pair[1].Trim();
            }
        }

        /// <summary>Opens the workbook; a file that is not there throws.</summary>
        public void Open()
        {
            Workbook = File.OpenRead(dataSource);
        }

        public void Close()
        {
            if (Workbook != null) Workbook.Dispose();
            Workbook = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>Fills the table with the sheet's rows; returns the number of rows.</summary>
        public int Fill(DataTable dataTable)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string sheet = Regex.Match(selectCommandText, @"\[(.+?)\$\]").Groups[1].Value;
            connection.Workbook.Position = 0;
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(connection.Workbook, new ExcelReaderConfiguration { LeaveOpen = true }))
            {
                while (reader.Name != sheet)
                {
                    if (!reader.NextResult())
                        throw new ArgumentException("The workbook has no sheet named '" + sheet + "'.");
                }
                bool header = true;
                while (reader.Read())
                {
                    if (header)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            dataTable.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                        header = false;
                        continue;
                    }
                    object[] values = new object[dataTable.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i) ?? DBNull.Value;
                    dataTable.Rows.Add(values);
                }
            }
            return dataTable.Rows.Count;
        }
    }
}
