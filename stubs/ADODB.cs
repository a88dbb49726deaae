// Stand-in for ADO (ADODB), the Windows COM library the form reaches SQL Server through; it cannot run off Windows.
// The server that Data Source names is a plain stand-in for SQL Server's statement statistics
// (sys.dm_exec_query_stats): its state lives in a file in the system temp folder, one per server name,
// so that every process connecting to the same name reaches the same server.
namespace ADODB
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;

    public interface Connection
    {
        string ConnectionString { get; set; }

        void Open(string ConnectionString, string UserID, string Password, int Options);

        Recordset Execute(string CommandText, out object RecordsAffected, int Options);

        void Close();
    }

    public class Recordset
    {
        public Recordset(DataTable table)
        {
            this.Table = table;
        }

        public DataTable Table { get; private set; }
    }

    public class ConnectionClass : Connection
    {
        private string server;

        public string ConnectionString { get; set; }

        /// <summary>
        /// Only the ConnectionString property is read, so it must be set before this call; the four
        /// arguments are ignored, unlike ADO, where a connection string passed here is used and
        /// UserID and Password supply the credentials.
        /// </summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            foreach (string pair in this.ConnectionString.Split(';'))
            {
                if (pair.Trim().Length == 0)
                    continue;
                int equals = pair.IndexOf('=');
                if (equals < 1)
                    throw new ArgumentException("Format of the initialization string does not conform to specification: " + pair);
                string key = pair.Substring(0, equals).Trim();
                if (string.Equals(key, "Data Source", StringComparison.OrdinalIgnoreCase) || string.Equals(key, "Server", StringComparison.OrdinalIgnoreCase))
                    this.server = pair.Substring(equals + 1).Trim();
            }

            if (string.IsNullOrEmpty(this.server))
                throw new ArgumentException("The connection string names no server (Data Source).");
        }

        public Recordset Execute(string CommandText, out object RecordsAffected, int Options)
        {
            string path = Path.Combine(Path.GetTempPath(), "adodb-server-" + Uri.EscapeDataString(this.server) + ".xml");
            using (FileStream file = ConnectionClass.LockFile(path))
            {
                Stopwatch watch = Stopwatch.StartNew();
                DataTable stats = new DataTable("query_stats");
                stats.Columns.Add("text", typeof(string));
                stats.Columns.Add("query_hash", typeof(byte[]));
                stats.Columns.Add("execution_count", typeof(long)).DefaultValue = 0L;
                stats.Columns.Add("total_worker_time", typeof(long)).DefaultValue = 0L;
                stats.Columns.Add("last_elapsed_time", typeof(long));
                stats.Columns.Add("last_execution_time", typeof(DateTime));
                if (file.Length > 0)
                    stats.ReadXml(file);

                DateTime now = DateTime.Now;
                now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
                object newest = stats.Compute("MAX(last_execution_time)", null);
                if (newest != DBNull.Value && (DateTime)newest >= now)
                    now = ((DateTime)newest).AddMilliseconds(1);

                // Only statements that mention sys.dm_exec_query_stats give rows, and for them
                // just TOP n and a last_execution_time > '...' filter are honoured, with fixed
                // columns whatever the select list, unlike SQL Server, which runs the statement;
                // every other statement returns an empty table and changes no data.
                DataTable answer = CommandText.IndexOf("sys.dm_exec_query_stats", StringComparison.OrdinalIgnoreCase) >= 0
                    ? ConnectionClass.QueryStats(stats, CommandText)
                    : new DataTable();

                DataRow entry = null;
                foreach (DataRow row in stats.Rows)
                {
                    if ((string)row["text"] == CommandText)
                        entry = row;
                }

                if (entry == null)
                {
                    entry = stats.Rows.Add(CommandText);
                    using (MD5 md5 = MD5.Create())
                        entry["query_hash"] = md5.ComputeHash(Encoding.UTF8.GetBytes(CommandText)).Take(8).ToArray();
                }

                long micros = watch.ElapsedTicks * 1000000 / Stopwatch.Frequency;
                entry["execution_count"] = (long)entry["execution_count"] + 1;
                entry["total_worker_time"] = (long)entry["total_worker_time"] + micros;
                entry["last_elapsed_time"] = micros;
                entry["last_execution_time"] = now;

                file.SetLength(0);
                stats.WriteXml(file, XmlWriteMode.WriteSchema);
                // Always -1 here, even for UPDATE or DELETE, where ADO reports the number of rows
                // changed.
                RecordsAffected = -1;
                return new Recordset(answer);
            }
        }

        public void Close()
        {
            this.server = null;
        }

        private static DataTable QueryStats(DataTable stats, string sql)
        {
            Match top = Regex.Match(sql, @"\btop\s+(\d+)", RegexOptions.IgnoreCase);
            Match after = Regex.Match(sql, @"last_execution_time\s*>\s*'((?:[^']|'')*)'", RegexOptions.IgnoreCase);
            DateTime since = DateTime.MinValue;
            if (after.Success)
            {
                string date = after.Groups[1].Value.Replace("''", "'").Trim();
                if (date.Length == 0)
                    since = new DateTime(1900, 1, 1);
                else if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out since))
                    throw new InvalidCastException("Conversion failed when converting date and/or time from character string.");
            }

            DataTable answer = new DataTable();
            answer.Columns.Add("QueryHash", typeof(byte[]));
            answer.Columns.Add("TiempoCPU", typeof(long));
            answer.Columns.Add("QuerySQL", typeof(string));
            answer.Columns.Add("UltimaEjecucion", typeof(DateTime));
            answer.Columns.Add("Duracion", typeof(long));
            int limit = top.Success ? int.Parse(top.Groups[1].Value) : int.MaxValue;
            foreach (DataRow row in stats.Select(null, "last_execution_time DESC"))
            {
                if (answer.Rows.Count == limit || (DateTime)row["last_execution_time"] <= since)
                    break;
                answer.Rows.Add(row["query_hash"], (long)row["total_worker_time"] / (long)row["execution_count"], row["text"], row["last_execution_time"], row["last_elapsed_time"]);
            }

            return answer;
        }

        private static FileStream LockFile(string path)
        {
            while (true)
            {
                FileStream file = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                try
                {
                    file.Lock(0, 1);
                    return file;
                }
                catch (IOException)
                {
                    file.Dispose();
                    Thread.Sleep(10);
                }
            }
        }
    }
}
