/*
 * Checks the form end to end against the ADODB classes, with a fresh form and a fresh server name
 * for every test. Execute records a statement on that server through its own connection, as
 * another client would. Connect types a connection string and clicks Conectar. Queries reads back
 * what the grid shows. Tests that depend on the timer pump the message loop with Wait so ticks can
 * run. Dispose closes the form through Button2 unless a test already closed it.
 */
namespace PrireRa.Tests
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    // Drives the real form: controls found by name, clicked with PerformClick, the real 3-second timer.
    public class BravoFenAzureTests : IDisposable
    {
        private readonly BravoFenAzure form = new BravoFenAzure();
        /// <summary>
        /// The server's state is kept per name, so a Guid-based name keeps one test's recorded
        /// statements out of every other test.
        /// </summary>
        private readonly string server = "test-" + Guid.NewGuid().ToString("N");

        public BravoFenAzureTests()
        {
            this.form.Show();
        }

        public void Dispose()
        {
            // XClosesTheForm disposes the form itself, so this check avoids clicking a button on a
            // disposed form.
            if (!this.form.IsDisposed)
                this.Click("Button2");
        }

        [Fact]
        public void LoadEnablesOnlyConectar()
        {
            Assert.True(this.form.Controls["Conectar"].Enabled);
            Assert.False(this.form.Controls["Start"].Enabled);
            Assert.False(this.form.Controls["parar"].Enabled);
        }

        [Fact]
        public void XClosesTheForm()
        {
            this.Click("Button2");
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void ConectarShowsOnlyTheNewestStatement()
        {
            this.Execute("SELECT * FROM Clientes");
            // Executed after the first statement, so it has the newest last_execution_time; it
            // also checks that the CRLF inside the text is kept through the shared state.
            this.Execute("SELECT Nombre\r\nFROM Clientes");
            this.Connect();
            Assert.Equal(new[] { "SELECT Nombre\r\nFROM Clientes" }, this.Queries());
            // Conectar is expected to put the SQLOLEDB provider ahead of the typed text.
            Assert.Equal("Provider=SQLOLEDB.1;Data Source=" + this.server, this.form.Controls["TextBox1"].Text);
            Assert.True(this.form.Controls["Start"].Enabled);
            Assert.False(this.form.Controls["Conectar"].Enabled);
            Assert.False(this.form.Controls["TextBox1"].Enabled);
        }

        [Fact]
        public void ConectarHidesAnEarlierProfilersOwnQuery()
        {
            this.Execute("SELECT * FROM Clientes");
            this.Connect();
            // The first form's Conectar ran its own statistics query, which is now the newest
            // recorded statement; a second form must not list it, so its grid stays empty.
            using (BravoFenAzure second = new BravoFenAzure())
            {
                second.Show();
                second.Controls["TextBox1"].Text = "Data Source=" + this.server;
                ((Button)second.Controls["Conectar"]).PerformClick();
                Assert.Empty(((DataGridView)second.Controls["GridTraza"]).Rows);
                Assert.True(second.Controls["Start"].Enabled);
            }
        }

        [Fact]
        public void ConectarOnTheDefaultTextChangesNothing()
        {
            // The form's default connection text is expected not to connect, leaving the controls
            // as they were at load and the grid unbound.
            this.Click("Conectar");
            Assert.False(this.form.Controls["Start"].Enabled);
            Assert.True(this.form.Controls["Conectar"].Enabled);
            Assert.True(this.form.Controls["TextBox1"].Enabled);
            Assert.Null(((DataGridView)this.form.Controls["GridTraza"]).DataSource);
        }

        [Fact]
        public void StartAppendsNewerStatementsOnceEach()
        {
            this.Execute("SELECT 1");
            this.Connect();
            this.Execute("UPDATE Clientes SET Nombre = 'Ana'");
            this.Execute("DELETE FROM Clientes");
            this.Click("Start");
            // Long enough for one 3-second tick, which must add both newer statements above the
            // one Conectar loaded, newest first; Label5 is expected to count the rows.
            this.Wait(3500);
            string[] expected = { "DELETE FROM Clientes", "UPDATE Clientes SET Nombre = 'Ana'", "SELECT 1" };
            Assert.Equal(expected, this.Queries());
            Assert.Equal("3", this.form.Controls["Label5"].Text);
            // A second tick with nothing new must not add the same statements again.
            this.Wait(3000);
            Assert.Equal(expected, this.Queries());
        }

        [Fact]
        public void StopEndsPolling()
        {
            this.Connect();
            this.Click("Start");
            // Stopping at once means no tick has run, so the statement executed next must still be
            // missing after a full period.
            this.Click("parar");
            this.Execute("SELECT * FROM Clientes");
            this.Wait(3500);
            Assert.DoesNotContain("SELECT * FROM Clientes", this.Queries());
            Assert.True(this.form.Controls["Start"].Enabled);
            Assert.False(this.form.Controls["parar"].Enabled);
        }

        [Fact]
        public void LimpiarEmptiesTheGrid()
        {
            this.Execute("SELECT * FROM Clientes");
            this.Connect();
            Assert.Single(this.Queries());
            // Clearing must empty the grid even though the server still holds the statement.
            this.Click("Button4");
            Assert.Empty(this.Queries());
        }

        private void Execute(string sql)
        {
            ADODB.Connection connection = new ADODB.ConnectionClass();
            connection.ConnectionString = "Data Source=" + this.server;
            // Open reads the ConnectionString property set above, so the empty arguments and -1
            // options have no effect.
            connection.Open("", "", "", -1);
            connection.Execute(sql, out object recordsAffected, -1);
            connection.Close();
        }

        private void Connect()
        {
            this.form.Controls["TextBox1"].Text = "Data Source=" + this.server;
            this.Click("Conectar");
        }

        private void Click(string name)
        {
            ((Button)this.form.Controls[name]).PerformClick();
        }

        /// <summary>
        /// Sleeping alone would block the timer; DoEvents lets timer ticks and their handlers run
        /// on this thread while the wait lasts.
        /// </summary>
        private void Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private string[] Queries()
        {
            // Rows are read in display order, so the order assertions check the order the grid
            // shows.
            return ((DataGridView)this.form.Controls["GridTraza"]).Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["QuerySQL"].Value).ToArray();
        }
    }
}
