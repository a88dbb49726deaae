namespace PrireRa
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class BravoFenAzure : Form
    {
        public BravoFenAzure()
        {
            this.Load += this.BravoFenAzure_Load;
            this.trazaEjecucion = false;
            this.dt = new DataTable("traza", "Bravofen");
            this.t = new Timer();
            this.UltimaFecha = "";
            this.mover = false;
            this.InitializeComponent();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            this.trazaEjecucion = false;
            this.t.Enabled = false;
            this.Close();
        }

        private bool trazaEjecucion;
        private const string Query = "\r\nSELECT top 1 estadisticas.query_hash AS QueryHash,\r\n    (estadisticas.total_worker_time) / SUM(estadisticas.execution_count) AS TiempoCPU,\r\n    (estadisticas.QuerySQL) AS QuerySQL,last_execution_time as UltimaEjecucion,estadisticas.last_elapsed_time as Duracion\r\nFROM\r\n    (SELECT QS.*,\r\n    SUBSTRING(ST.text, (QS.statement_start_offset/2) + 1,\r\n    ((CASE statement_end_offset\r\n        WHEN -1 THEN DATALENGTH(ST.text)\r\n        ELSE QS.statement_end_offset END\r\n            - QS.statement_start_offset)/2) + 1) AS QuerySQL\r\n     FROM sys.dm_exec_query_stats AS QS\r\n     CROSS APPLY sys.dm_exec_sql_text(QS.sql_handle) as ST) as estadisticas\r\nGROUP BY estadisticas.query_hash,last_execution_time,estadisticas.total_worker_time,QuerySQL,estadisticas.last_elapsed_time \r\nORDER BY last_execution_time DESC\r\n--@LIMPIEZA@-";
        private const string Query2 = "\r\nSELECT top 150 estadisticas.query_hash AS QueryHash,\r\n    (estadisticas.total_worker_time) / SUM(estadisticas.execution_count) AS TiempoCPU,\r\n    (estadisticas.QuerySQL) AS QuerySQL,last_execution_time as UltimaEjecucion,estadisticas.last_elapsed_time as Duracion\r\nFROM\r\n    (SELECT QS.*,\r\n    SUBSTRING(ST.text, (QS.statement_start_offset/2) + 1,\r\n    ((CASE statement_end_offset\r\n        WHEN -1 THEN DATALENGTH(ST.text)\r\n        ELSE QS.statement_end_offset END\r\n            - QS.statement_start_offset)/2) + 1) AS QuerySQL\r\n     FROM sys.dm_exec_query_stats AS QS\r\n     CROSS APPLY sys.dm_exec_sql_text(QS.sql_handle) as ST) as estadisticas\r\nGROUP BY estadisticas.query_hash,last_execution_time,estadisticas.total_worker_time,QuerySQL,estadisticas.last_elapsed_time \r\nhaving last_execution_time > '@fecha@'\r\nORDER BY last_execution_time DESC \r\n--@LIMPIEZA@-";
        private const string Query3 = "\r\nSELECT top 150 estadisticas.query_hash AS QueryHash,\r\n    (estadisticas.total_worker_time) / SUM(estadisticas.execution_count) AS TiempoCPU,\r\n    (estadisticas.QuerySQL) AS QuerySQL,last_execution_time as UltimaEjecucion,estadisticas.last_elapsed_time as Duracion\r\nFROM\r\n    (SELECT QS.*,\r\n    SUBSTRING(ST.text, (QS.statement_start_offset/2) + 1,\r\n    ((CASE statement_end_offset\r\n        WHEN -1 THEN DATALENGTH(ST.text)\r\n        ELSE QS.statement_end_offset END\r\n            - QS.statement_start_offset)/2) + 1) AS QuerySQL\r\n     FROM sys.dm_exec_query_stats AS QS\r\n     CROSS APPLY sys.dm_exec_sql_text(QS.sql_handle) as ST) as estadisticas\r\nGROUP BY estadisticas.query_hash,last_execution_time,estadisticas.total_worker_time,QuerySQL,estadisticas.last_elapsed_time \r\nhaving convert(Datetime,last_execution_time,103) > convert(datetime,'@fecha@',103)\r\nORDER BY last_execution_time DESC \r\n--@LIMPIEZA@-";
        private DateTime Ultimafecha2;
        private DataTable dt;
        private Timer t;
        public string UltimaFecha;

        private void BravoFenAzure_Load(object sender, EventArgs e)
        {
            this.t.Tick += (_, args) => this.Reconsultar();
            this.t.Interval = 3000;
            Control.CheckForIllegalCrossThreadCalls = false;
            this.GridTraza.Sort(this.GridTraza.Columns["UltimaEjecucion"], ListSortDirection.Descending);
            this.Start.Enabled = false;
            this.parar.Enabled = false;
        }

        private void Conectar_Click(object sender, EventArgs e)
        {
            if (!LikeOperator.LikeString(this.TextBox1.Text, "Provider=SQLOLEDB.1;*", CompareMethod.Binary))
                this.TextBox1.Text = "Provider=SQLOLEDB.1;" + this.TextBox1.Text;

            try
            {
                ADODB.Connection superc = new ADODB.ConnectionClass();
                superc.ConnectionString = this.TextBox1.Text;
                superc.Open("", "", "", -1);
                System.Data.OleDb.OleDbDataAdapter superda = new System.Data.OleDb.OleDbDataAdapter();
                System.Data.DataTable superdt = new System.Data.DataTable("traza", "Bravofen");
                try
                {
                    superda.Fill(superdt, superc.Execute(BravoFenAzure.Query, out object RecordsAffected, -1));
                    superdt.Columns.RemoveAt(0);
                }
                finally
                {
                    superc.Close();
                }

                bool removed = true;
                while (removed)
                {
                    removed = false;
                    foreach (System.Data.DataRow DR in superdt.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.OrObject(
                            LikeOperator.LikeObject(DR["QuerySQL"], "*SELECT top 1 estadisticas*", CompareMethod.Binary),
                            LikeOperator.LikeObject(DR["QuerySQL"], "*SELECT top 150 estadisticas*", CompareMethod.Binary))))
                        {
                            superdt.Rows.Remove(DR);
                            removed = true;
                            break;
                        }
                    }
                }

                superdt.AcceptChanges();
                this.GridTraza.DataSource = superdt;
                this.Start.Enabled = true;

                if (superdt.Rows.Count > 0)
                {
                    this.UltimaFecha = Strings.Format(superdt.Rows[0]["UltimaEjecucion"], "MM/dd/yyyy HH:mm:ss.fff");
                    try
                    {
                        this.Ultimafecha2 = Conversions.ToDate(superdt.Rows[0]["UltimaEjecucion"]);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }

                this.Conectar.Enabled = false;
                this.TextBox1.Enabled = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            this.GridTraza.Sort(this.GridTraza.Columns["UltimaEjecucion"], ListSortDirection.Descending);
            this.Label5.Text = Conversions.ToString(this.GridTraza.Rows.Count);
        }

        private void Start_Click(object sender, EventArgs e)
        {
            this.t.Enabled = true;
            this.Start.Enabled = false;
            this.parar.Enabled = true;
        }

        private void Reconsultar()
        {
            ADODB.Connection superc = new ADODB.ConnectionClass();
            superc.ConnectionString = this.TextBox1.Text;
            superc.Open("", "", "", -1);
            System.Data.OleDb.OleDbDataAdapter superda = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.DataTable superdt = new System.Data.DataTable("traza", "Bravofen");

            try
            {
                try
                {
                    superda.Fill(superdt, superc.Execute(Strings.Replace(BravoFenAzure.Query2, "@fecha@", (this.UltimaFecha ?? "").Replace("'", "''"), 1, -1, CompareMethod.Binary), out object RecordsAffected, -1));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    superda.Fill(superdt, superc.Execute(Strings.Replace(BravoFenAzure.Query2, "@fecha@", Conversions.ToString(this.Ultimafecha2), 1, -1, CompareMethod.Binary), out object RecordsAffected, -1));
                    ProjectData.ClearProjectError();
                }

                superdt.Columns.RemoveAt(0);
            }
            finally
            {
                superc.Close();
            }

            if (superdt.Rows.Count > 0)
            {
                this.UltimaFecha = Strings.Format(superdt.Rows[0]["UltimaEjecucion"], "MM/dd/yyyy HH:mm:ss.fff");
                try
                {
                    this.Ultimafecha2 = Conversions.ToDate(superdt.Rows[0]["UltimaEjecucion"]);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            foreach (System.Data.DataRow DR in superdt.Rows)
            {
                try
                {
                    System.Data.DataRow DR2 = (System.Data.DataRow)NewLateBinding.LateGet(this.GridTraza.DataSource, null, "NewRow", new object[0], null, null, null);
                    if (Conversions.ToBoolean(Operators.OrObject(
                        LikeOperator.LikeObject(DR["QuerySQL"], "*SELECT top 1 estadisticas*", CompareMethod.Binary),
                        LikeOperator.LikeObject(DR["QuerySQL"], "*SELECT top 150 estadisticas*", CompareMethod.Binary))))
                        continue;

                    foreach (System.Data.DataColumn DC in superdt.Columns)
                        DR2[DC.ColumnName] = DR[DC.ColumnName];

                    NewLateBinding.LateCall(NewLateBinding.LateGet(this.GridTraza.DataSource, null, "Rows", new object[0], null, null, null),
                        null, "add", new object[] { DR2 }, null, null, null, true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }

            this.dt.AcceptChanges();
            this.GridTraza.Sort(this.GridTraza.Columns["UltimaEjecucion"], ListSortDirection.Descending);

            try
            {
                this.GridTraza.FirstDisplayedScrollingRowIndex = 0;
                this.GridTraza.MultiSelect = false;
                this.GridTraza.Rows[0].Selected = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                ProjectData.ClearProjectError();
            }

            try
            {
                this.Label5.Text = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(this.GridTraza.DataSource, null, "Rows", new object[0], null, null, null), null, "Count", new object[0], null, null, null));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void parar_Click(object sender, EventArgs e)
        {
            this.t.Enabled = false;
            this.Start.Enabled = true;
            this.parar.Enabled = false;
        }

        private void Button4_Click(object sender, EventArgs e)
        {
            this.dt.Rows.Clear();
            this.dt.AcceptChanges();
            this.GridTraza.Refresh();
            
            try
            {
                NewLateBinding.LateCall(NewLateBinding.LateGet(this.GridTraza.DataSource, null, "rows", new object[0], null, null, null),
                    null, "clear", new object[0], null, null, null, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void Panel1_Paint(object sender, PaintEventArgs e) { }

        private bool mover;

        private void Panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.mover = true;
        }

        private void Panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.mover)
                this.Location = new Point(MousePosition.X, MousePosition.Y);
        }

        private void Panel1_MouseUp(object sender, MouseEventArgs e)
        {
            this.mover = false;
        }

        private void Label6_Click(object sender, EventArgs e)
        {
            Process.Start("http://bravofen.example");
        }

        #region Component Designer Members

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Conectar")]
        private Button _Conectar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridTraza")]
        private DataGridView _GridTraza;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Start")]
        private Button _Start;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("parar")]
        private Button _parar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("UltimaEjecucion")]
        private DataGridViewTextBoxColumn _UltimaEjecucion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("QuerySQL")]
        private DataGridViewTextBoxColumn _QuerySQL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        private IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Conectar = new Button();
            this.TextBox1 = new TextBox();
            this.GridTraza = new DataGridView();
            this.UltimaEjecucion = new DataGridViewTextBoxColumn();
            this.QuerySQL = new DataGridViewTextBoxColumn();
            this.Button2 = new Button();
            this.Start = new Button();
            this.parar = new Button();
            this.Button4 = new Button();
            this.Panel1 = new Panel();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            ((ISupportInitialize)this.GridTraza).BeginInit();
            this.SuspendLayout();

            // Label1
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Segoe UI Black", 45f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label1.ForeColor = Color.FromArgb(224, 224, 224);
            this.Label1.Location = new Point(26, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(410, 81);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "BravoFen";

            // Label2
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Font = new Font("Segoe UI Black", 36f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label2.ForeColor = Color.Gray;
            this.Label2.Location = new Point(442, 35);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(432, 65);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "AZURE PROFILER";

            // Label3
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Segoe UI Black", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label3.ForeColor = Color.FromArgb(224, 224, 224);
            this.Label3.Location = new Point(809, 657);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(217, 20);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Dev By Juan Pérez";

            // Conectar
            this.Conectar.FlatAppearance.BorderColor = Color.Gray;
            this.Conectar.FlatAppearance.BorderSize = 3;
            this.Conectar.FlatAppearance.MouseDownBackColor = Color.Black;
            this.Conectar.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.Conectar.FlatStyle = FlatStyle.Flat;
            this.Conectar.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Conectar.ForeColor = Color.FromArgb(224, 224, 224);
            this.Conectar.Location = new Point(904, 97);
            this.Conectar.Name = "Conectar";
            this.Conectar.Size = new Size(122, 36);
            this.Conectar.TabIndex = 3;
            this.Conectar.Text = "Conectar";
            this.Conectar.UseVisualStyleBackColor = true;

            // TextBox1
            this.TextBox1.BackColor = Color.FromArgb(64, 64, 64);
            this.TextBox1.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TextBox1.ForeColor = Color.FromArgb(224, 224, 224);
            this.TextBox1.Location = new Point(40, 102);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(858, 29);
            this.TextBox1.TabIndex = 4;
            this.TextBox1.Text = "Pegar aqui Cadena de Conexión";

            // GridTraza
            this.GridTraza.AllowUserToAddRows = false;
            this.GridTraza.AllowUserToDeleteRows = false;
            this.GridTraza.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GridTraza.BackgroundColor = Color.FromArgb(64, 64, 64);
            this.GridTraza.BorderStyle = BorderStyle.Fixed3D;
            this.GridTraza.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(64, 64, 64),
                Font = new Font("Segoe UI", 10f, FontStyle.Bold),
                ForeColor = Color.White,
                SelectionBackColor = Color.FromArgb(224, 224, 224),
                SelectionForeColor = Color.Black,
                WrapMode = DataGridViewTriState.True
            };
            this.GridTraza.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridTraza.Columns.AddRange(new DataGridViewColumn[] { this.UltimaEjecucion, this.QuerySQL });
            this.GridTraza.EnableHeadersVisualStyles = false;
            this.GridTraza.Location = new Point(40, 179);
            this.GridTraza.Name = "GridTraza";
            this.GridTraza.RowHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(64, 64, 64),
                Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0),
                ForeColor = Color.Silver,
                SelectionBackColor = Color.Gray,
                SelectionForeColor = SystemColors.ControlText,
                WrapMode = DataGridViewTriState.True
            };
            this.GridTraza.RowTemplate.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.Gray,
                Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = Color.FromArgb(224, 224, 224),
                SelectionBackColor = Color.Black,
                SelectionForeColor = Color.FromArgb(224, 224, 224),
                WrapMode = DataGridViewTriState.True
            };
            this.GridTraza.Size = new Size(986, 454);
            this.GridTraza.TabIndex = 5;

            this.UltimaEjecucion.DataPropertyName = "UltimaEjecucion";
            this.UltimaEjecucion.DefaultCellStyle.Format = "MM/dd/yyyy HH:mm:ss.fff";
            this.UltimaEjecucion.DefaultCellStyle.NullValue = null;
            this.UltimaEjecucion.HeaderText = "UltimaEjecucion";
            this.UltimaEjecucion.Name = "UltimaEjecucion";
            this.UltimaEjecucion.ReadOnly = true;

            this.QuerySQL.DataPropertyName = "QuerySQL";
            this.QuerySQL.HeaderText = "QuerySQL";
            this.QuerySQL.Name = "QuerySQL";

            // Button2
            this.Button2.FlatAppearance.BorderColor = Color.Gray;
            this.Button2.FlatAppearance.BorderSize = 3;
            this.Button2.FlatAppearance.MouseDownBackColor = Color.Black;
            this.Button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.Button2.FlatStyle = FlatStyle.Flat;
            this.Button2.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Button2.ForeColor = Color.FromArgb(224, 224, 224);
            this.Button2.Location = new Point(1003, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(53, 36);
            this.Button2.TabIndex = 6;
            this.Button2.Text = "X";
            this.Button2.UseVisualStyleBackColor = true;

            // Start
            this.Start.FlatAppearance.BorderColor = Color.Gray;
            this.Start.FlatAppearance.BorderSize = 3;
            this.Start.FlatAppearance.MouseDownBackColor = Color.Black;
            this.Start.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.Start.FlatStyle = FlatStyle.Flat;
            this.Start.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Start.ForeColor = Color.FromArgb(224, 224, 224);
            this.Start.Location = new Point(40, 137);
            this.Start.Name = "Start";
            this.Start.Size = new Size(122, 36);
            this.Start.TabIndex = 7;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;

            // parar
            this.parar.FlatAppearance.BorderColor = Color.Gray;
            this.parar.FlatAppearance.BorderSize = 3;
            this.parar.FlatAppearance.MouseDownBackColor = Color.Black;
            this.parar.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.parar.FlatStyle = FlatStyle.Flat;
            this.parar.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.parar.ForeColor = Color.FromArgb(224, 224, 224);
            this.parar.Location = new Point(168, 137);
            this.parar.Name = "parar";
            this.parar.Size = new Size(122, 36);
            this.parar.TabIndex = 8;
            this.parar.Text = "Stop";
            this.parar.UseVisualStyleBackColor = true;

            // Button4
            this.Button4.FlatAppearance.BorderColor = Color.Gray;
            this.Button4.FlatAppearance.BorderSize = 3;
            this.Button4.FlatAppearance.MouseDownBackColor = Color.Black;
            this.Button4.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.Button4.FlatStyle = FlatStyle.Flat;
            this.Button4.Font = new Font("Segoe UI Black", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Button4.ForeColor = Color.FromArgb(224, 224, 224);
            this.Button4.Location = new Point(553, 137);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(122, 36);
            this.Button4.TabIndex = 9;
            this.Button4.Text = "Limpiar";
            this.Button4.UseVisualStyleBackColor = true;

            // Panel1
            this.Panel1.Enabled = false;
            this.Panel1.Location = new Point(40, 4);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(901, 28);
            this.Panel1.TabIndex = 10;

            // Label4
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Segoe UI Black", 11f, FontStyle.Bold);
            this.Label4.ForeColor = Color.FromArgb(224, 224, 224);
            this.Label4.Location = new Point(823, 153);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(79, 20);
            this.Label4.TabIndex = 11;
            this.Label4.Text = "Consultas";

            // Label5
            this.Label5.AutoSize = true;
            this.Label5.BackColor = Color.Transparent;
            this.Label5.Font = new Font("Segoe UI Black", 11f, FontStyle.Bold);
            this.Label5.ForeColor = Color.Gray;
            this.Label5.Location = new Point(908, 153);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(18, 20);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "0";

            // Label6
            this.Label6.AutoSize = true;
            this.Label6.Font = new Font("Segoe UI Black", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label6.ForeColor = Color.FromArgb(224, 224, 224);
            this.Label6.Location = new Point(36, 657);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(272, 20);
            this.Label6.TabIndex = 13;
            this.Label6.Text = "Más contenido en BravoFen.example";

            // Form
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(1068, 686);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.parar);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.GridTraza);
            this.Controls.Add(this.Conectar);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BravoFenAzure";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form1";
            ((ISupportInitialize)this.GridTraza).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Label Label1
        {
            get { return this._Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }

        internal virtual Label Label2
        {
            get { return this._Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }

        internal virtual Label Label3
        {
            get { return this._Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label3 = value; }
        }

        internal virtual Button Conectar
        {
            get { return this._Conectar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Conectar_Click;
                Button button = this._Conectar;
                if (button != null)
                    button.Click -= handler;
                this._Conectar = value;
                button = this._Conectar;
                if (button != null)
                    button.Click += handler;
            }
        }

        internal virtual TextBox TextBox1
        {
            get { return this._TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._TextBox1 = value; }
        }

        internal virtual DataGridView GridTraza
        {
            get { return this._GridTraza; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._GridTraza = value; }
        }

        internal virtual Button Button2
        {
            get { return this._Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Button2_Click;
                Button button = this._Button2;
                if (button != null)
                    button.Click -= handler;
                this._Button2 = value;
                button = this._Button2;
                if (button != null)
                    button.Click += handler;
            }
        }

        internal virtual Button Start
        {
            get { return this._Start; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Start_Click;
                Button button = this._Start;
                if (button != null)
                    button.Click -= handler;
                this._Start = value;
                button = this._Start;
                if (button != null)
                    button.Click += handler;
            }
        }

        internal virtual Button parar
        {
            get { return this._parar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.parar_Click;
                Button button = this._parar;
                if (button != null)
                    button.Click -= handler;
                this._parar = value;
                button = this._parar;
                if (button != null)
                    button.Click += handler;
            }
        }

        internal virtual Button Button4
        {
            get { return this._Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Button4_Click;
                Button button = this._Button4;
                if (button != null)
                    button.Click -= handler;
                this._Button4 = value;
                button = this._Button4;
                if (button != null)
                    button.Click += handler;
            }
        }

        internal virtual Panel Panel1
        {
            get { return this._Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                PaintEventHandler paintHandler = this.Panel1_Paint;
                MouseEventHandler mouseDownHandler = this.Panel1_MouseDown;
                MouseEventHandler mouseMoveHandler = this.Panel1_MouseMove;
                MouseEventHandler mouseUpHandler = this.Panel1_MouseUp;
                Panel panel = this._Panel1;
                if (panel != null)
                {
                    panel.Paint -= paintHandler;
                    panel.MouseDown -= mouseDownHandler;
                    panel.MouseMove -= mouseMoveHandler;
                    panel.MouseUp -= mouseUpHandler;
                }
                this._Panel1 = value;
                panel = this._Panel1;
                if (panel != null)
                {
                    panel.Paint += paintHandler;
                    panel.MouseDown += mouseDownHandler;
                    panel.MouseMove += mouseMoveHandler;
                    panel.MouseUp += mouseUpHandler;
                }
            }
        }

        internal virtual DataGridViewTextBoxColumn UltimaEjecucion
        {
            get { return this._UltimaEjecucion; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._UltimaEjecucion = value; }
        }

        internal virtual DataGridViewTextBoxColumn QuerySQL
        {
            get { return this._QuerySQL; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._QuerySQL = value; }
        }

        internal virtual Label Label4
        {
            get { return this._Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label4 = value; }
        }

        internal virtual Label Label5
        {
            get { return this._Label5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label5 = value; }
        }

        internal virtual Label Label6
        {
            get { return this._Label6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = this.Label6_Click;
                Label label = this._Label6;
                if (label != null)
                    label.Click -= handler;
                this._Label6 = value;
                label = this._Label6;
                if (label != null)
                    label.Click += handler;
            }
        }
        #endregion
    }
}
