/*
 * Drives the real forms in process with xUnit. The BistTests constructor listens on the configured
 * board port before creating FormMain, so the connect in the form's constructor succeeds. It then
 * accepts that connection as m_board and opens the BIST window from its toolbar button. Each test
 * reads what the app sends, line by line, from m_fromApp, writes board replies with Answer and
 * pumps messages with PumpUntil until the receive timer has delivered them. Dispose closes both
 * windows and both sockets. StartTests covers the path with no board and the packet parser.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace UnitedUI.Tests
{
    /// <summary>
    /// Each test opens the main window as Program.Main does, with a socket in the test playing
    /// the board, and opens the BIST window from the BIST button.
    /// </summary>
    public class BistTests : IDisposable
    {
        private readonly TcpListener m_listener;
        private readonly TcpClient m_board;
        private readonly StreamReader m_fromApp;
        private readonly FormBist m_bist;

        public BistTests()
        {
            m_listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["BoardPort"]));
            // Lets each test's listener bind the same port again right after the previous test
            // stopped one.
            m_listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            m_listener.Start();
            Define.FrmMain = new FormMain();
            Define.FrmMain.Show();
            // The connection made in FormMain's constructor waits in the listener's queue, so
            // accepting it only now still works.
            m_board = m_listener.AcceptTcpClient();
            // Makes a ReadLine that gets no packet throw after 5 s instead of hanging the test.
            m_board.ReceiveTimeout = 5000;
            m_fromApp = new StreamReader(m_board.GetStream(), Encoding.ASCII);
            ToolStripItem("tsbtnBist").PerformClick();
            // The click creates the window synchronously, so Define.FrmBist is already set here.
            m_bist = Define.FrmBist;
        }

        public void Dispose()
        {
            // A test may already have closed the BIST window.
            if (Define.FrmBist != null) Define.FrmBist.Close();
            Define.FrmMain.Close();
            m_board.Close();
            m_listener.Stop();
        }

        private ToolStripItem ToolStripItem(string name)
        {
            // Toolbar buttons are not controls, so Controls.Find can't reach them; they are looked
            // up by name in the strip's Items.
            return Find<ToolStrip>(Define.FrmMain, "toolStrip").Items[name];
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; a missing name fails the test with an index error.
            return (T)root.Controls.Find(name, true)[0];
        }

        private DataGridView Grid(string name)
        {
            return Find<DataGridView>(m_bist, name);
        }

        private static void ClickCell(DataGridView dgv, int column, int row)
        {
            // OnCellClick is protected, so it is called by reflection to raise CellClick as a
            // click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        private void Answer(Packet.Kinds kind, params string[] results)
        {
            foreach (string data in results)
            {
                // Each result goes out as its own CR LF line, as the board sends them.
                byte[] bytes = Encoding.ASCII.GetBytes(Packet.GetSendPacketString(kind, data));
                m_board.GetStream().Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Runs the message loop, as the program does, until the condition holds.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                // The test thread is the UI thread, so the receive timer ticks only while this
                // loop pumps messages.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Asserting again turns a 5 s timeout into a test failure.
            Assert.True(condition());
        }

        // The colour in the middle of a result image: green, red, or transparent.
        private static Color Dot(object image)
        {
            return ((Bitmap)image).GetPixel(8, 8);
        }

        private string[] LogLines()
        {
            return Find<TextBox>(Define.FrmMain, "txtLog").Lines;
        }

        [Fact]
        public void OpeningBistFillsEveryTable()
        {
            DataGridView tests = Grid("dgvBistExcept4"), details = Grid("dgvDetailsExcept4");

            // Checks only what the window builds on opening, before any packet is exchanged.
            Assert.Equal(10, tests.Rows.Count);
            Assert.Equal("BIST11", tests.Rows[9].Cells["UnitTest"].Value);
            Assert.Equal("BIST4", Grid("dgvBist4").Rows[0].Cells["UnitTest4"].Value);
            Assert.Equal(17, details.Rows.Count);
            Assert.Equal("0xFF / 0x1", details.Rows[12].Cells["Expected"].Value);
            Assert.Equal("0x3", Grid("dgvDetails4").Rows[0].Cells["Expected4"].Value);
            Assert.Equal("BIST11", Grid("dgvBistAllDetails")[8, 0].Value);
            Assert.Equal("BIST2 CS1", Grid("dgvBist1_2Details")[7, 2].Value);
            Assert.Equal("CR", Grid("dgvBist9Details")[8, 0].Value);
            Assert.Equal(0, Dot(Grid("dgvBist11_2DResult")[0, 0].Value).A);
            Assert.Equal(0, Find<ComboBox>(m_bist, "cbbBist9_1").SelectedIndex);
            Assert.Equal(0.10M, Find<NumericUpDown>(m_bist, "nudBist5_3").Value);
        }

        [Fact]
        public void ClosingBistClearsTheLogAndLetsBistOpenAFreshWindow()
        {
            // Holds the connection line from FormMain's constructor.
            Assert.NotEmpty(LogLines());

            m_bist.Close();

            Assert.Null(Define.FrmBist);
            Assert.Empty(LogLines());
            ToolStripItem("tsbtnBist").PerformClick();
            Assert.NotNull(Define.FrmBist);
            // A new window must be built, not the closed one reused.
            Assert.NotSame(m_bist, Define.FrmBist);
        }

        [Fact]
        public void BistAllWithOneFailingTestShowsTheFailure()
        {
            DataGridView tests = Grid("dgvBistExcept4"), details = Grid("dgvDetailsExcept4");
            Button reset = Find<Button>(m_bist, "btnResetOption");

            // Row 0 runs every test; the tests imply that row r runs index r-1, as row 3 sends 02.
            ClickCell(tests, 0, 0);

            // The options go out first, as "$50" plus eight hex digits (here the all-zero
            // defaults), then the run-all request.
            Assert.Equal("$5000000000", m_fromApp.ReadLine());
            Assert.Equal("$52", m_fromApp.ReadLine());
            // Stays disabled while the run is in progress; its re-enabling marks the end.
            Assert.False(reset.Enabled);
            // BIST8 (index 05) fails.
            Answer(Packet.Kinds.TestBistAll, "00000FFFFF", "010003FF01", "0200030010", "0300030700",
                "0400FF0000", "0501020E01", "060003FF01", "0700030F00", "0800030000");
            // Each answer is index, status, detail bytes: "0501020E01" is index 05 with status 01,
            // so only that test fails and its 0x0E is highlighted.
            PumpUntil(() => reset.Enabled);

            // Row 0, which ran them all, turns red with one failure; row 6 is index 05 and row 7
            // is index 06.
            Assert.Equal(Color.Red.ToArgb(), Dot(tests.Rows[0].Cells["Result"].Value).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Dot(tests.Rows[6].Cells["Result"].Value).ToArgb());
            Assert.Equal(Color.LimeGreen.ToArgb(), Dot(tests.Rows[7].Cells["Result"].Value).ToArgb());
            Assert.Equal("0x0E", details.Rows[10].Cells["Tested"].Value);
            Assert.Equal(Color.Yellow, details.Rows[10].Cells["Tested"].Style.BackColor);
            Assert.Equal("0xFF / 0x1", details.Rows[12].Cells["Tested"].Value);
            Assert.NotEqual(Color.Yellow, details.Rows[12].Cells["Tested"].Style.BackColor);
            Assert.Equal(Color.Red.ToArgb(), Dot(Grid("dgvBistAllDResult")[5, 0].Value).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Dot(Grid("dgvBist8DResult")[3, 0].Value).ToArgb());
            Assert.Equal("All Good", Grid("dgvBist11Details")[1, 1].Value);
            // BIST4 is not part of the run-all, so its time stays N/A.
            Assert.Equal("N/A", Grid("dgvBist4").Rows[0].Cells["Time4"].Value);
        }

        [Fact]
        public void FailingBist5SendsTheOptionsFirstAndHighlightsItsRows()
        {
            DataGridView tests = Grid("dgvBistExcept4"), details = Grid("dgvDetailsExcept4");

            ClickCell(tests, 0, 3);

            Assert.Equal("$5000000000", m_fromApp.ReadLine());
            // Row 3 asks for index 02 alone, again after sending the options.
            Assert.Equal("$5302", m_fromApp.ReadLine());
            // Index 02, status 01, detail byte 02, then the 16-bit count 012C, which is 300 in
            // decimal and appears in row 5.
            Answer(Packet.Kinds.TestBistIndividual, "020102012C");
            // The grid is disabled while a single test runs.
            PumpUntil(() => tests.Enabled);

            Assert.Equal(Color.Red.ToArgb(), Dot(tests.Rows[3].Cells["Result"].Value).ToArgb());
            Assert.NotEqual("", tests.Rows[3].Cells["Time"].Value);
            Assert.Equal("0x2", details.Rows[4].Cells["Tested"].Value);
            Assert.Equal(Color.Yellow, details.Rows[4].Cells["Tested"].Style.BackColor);
            Assert.Equal("300", details.Rows[5].Cells["Tested"].Value);
            Assert.Equal(Color.Yellow, details.Rows[5].Cells["Tested"].Style.BackColor);
            Assert.Equal("300", Grid("dgvBist5Details")[1, 1].Value);
        }

        [Fact]
        public void Bist4ShowsItsResultAndDetail()
        {
            DataGridView bist4 = Grid("dgvBist4");

            ClickCell(bist4, 0, 0);

            // The BIST4 grid sends its index 09 directly, with no options packet first.
            Assert.Equal("$5309", m_fromApp.ReadLine());
            // Index 09, status 00, detail 03 00 00; the passing result shows 0x3 and a green dot.
            Answer(Packet.Kinds.TestBistIndividual, "0900030000");
            PumpUntil(() => bist4.Enabled);

            Assert.Equal(Color.LimeGreen.ToArgb(), Dot(bist4.Rows[0].Cells["Result4"].Value).ToArgb());
            Assert.NotEqual("", bist4.Rows[0].Cells["Time4"].Value);
            Assert.Equal("0x3", Grid("dgvDetails4").Rows[0].Cells["Tested4"].Value);
            Assert.Equal(Color.YellowGreen, Grid("dgvBist4Details")[0, 1].Style.BackColor);
            Assert.Equal(Color.LimeGreen.ToArgb(), Dot(Grid("dgvBist4DResult")[0, 0].Value).ToArgb());
        }

        [Fact]
        public void ReadShowsTheBoardsOptionsAndResetOptionWritesThemBack()
        {
            NumericUpDown nudBist9_2 = Find<NumericUpDown>(m_bist, "nudBist9_2");

            Find<Button>(m_bist, "btnReadOptions").PerformClick();

            Assert.Equal("$51", m_fromApp.ReadLine());
            Answer(Packet.Kinds.TestReadBistOptions, "29C30550");
            // Waits until the reply has reached the form.
            PumpUntil(() => nudBist9_2.Value == 1280);

            Assert.Equal(1, Find<ComboBox>(m_bist, "cbbBist5_1").SelectedIndex);
            Assert.Equal(160, Find<NumericUpDown>(m_bist, "nudBist5_2").Value);
            Assert.Equal(0.25M, Find<NumericUpDown>(m_bist, "nudBist5_3").Value);
            Assert.True(Find<CheckBox>(m_bist, "chkBist7_Bit1").Checked);
            Assert.True(Find<CheckBox>(m_bist, "chkBist7_Bit0").Checked);
            Assert.Equal(5, Find<ComboBox>(m_bist, "cbbBist9_1").SelectedIndex);

            Find<Button>(m_bist, "btnResetOption").PerformClick();

            // The fields just loaded are written back unchanged, so the packet carries the same
            // eight digits the board sent.
            Assert.Equal("$5029C30550", m_fromApp.ReadLine());
        }

        [Fact]
        public void OptionFieldsSnapToTheirSteps()
        {
            NumericUpDown nudBist5_2 = Find<NumericUpDown>(m_bist, "nudBist5_2");
            NumericUpDown nudBist5_3 = Find<NumericUpDown>(m_bist, "nudBist5_3");
            NumericUpDown nudBist9_2 = Find<NumericUpDown>(m_bist, "nudBist9_2");

            nudBist5_2.Value = 41;
            nudBist5_3.Value = 0.23M;
            nudBist9_2.Value = 4001;

            // 41 rises to 48 and 0.23 to 0.25, yet 4001 falls to 4000, so the snap is not always
            // upward.
            Assert.Equal(48, nudBist5_2.Value);
            Assert.Equal(0.25M, nudBist5_3.Value);
            Assert.Equal(4000, nudBist9_2.Value);
        }

        [Fact]
        public void HeaderAndDescriptionClicksStartNothing()
        {
            DataGridView tests = Grid("dgvBistExcept4");

            // Mono's grid can't raise a header click itself, so the handler takes it as .NET passes it.
            typeof(FormBist).GetMethod("dgvBist_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(m_bist, new object[] { tests, new DataGridViewCellEventArgs(0, -1) });
            // Column 1 of a test row and of the BIST4 row starts nothing either.
            ClickCell(tests, 1, 3);
            ClickCell(Grid("dgvBist4"), 1, 0);

            Assert.True(tests.Enabled);
            // SendData logs every packet it writes, so no TX line means nothing was sent.
            Assert.DoesNotContain(LogLines(), line => line.StartsWith("TX"));
        }
    }

    public class StartTests
    {
        [Fact]
        public void WithNoBoardTheLogSaysSoAndSendingFails()
        {
            // Nothing in this class listens on the board port, so the constructor's connect fails.
            using (FormMain main = new FormMain())
            {
                Assert.StartsWith("No board answers", ((TextBox)main.Controls.Find("txtLog", true)[0]).Lines[0]);
                // The client never connected, so SendData returns false.
                Assert.False(main.SendData(Packet.GetSendPacketString(Packet.Kinds.TestBistAll)));
            }
        }

        [Fact]
        public void OnlyPacketsOfAKnownKindAreTaken()
        {
            Packet.Kinds kind;
            string data;

            Assert.True(Packet.TryParsePacketString("$5301", out kind, out data));
            Assert.Equal(Packet.Kinds.TestBistIndividual, kind);
            Assert.Equal("01", data);
            // Too short for a kind code.
            Assert.False(Packet.TryParsePacketString("$5", out kind, out data));
            Assert.False(Packet.TryParsePacketString("#5301", out kind, out data));
            // FF parses as hex 255 but names no kind.
            Assert.False(Packet.TryParsePacketString("$FF01", out kind, out data));
            // ZZ is not hex.
            Assert.False(Packet.TryParsePacketString("$ZZ01", out kind, out data));
        }
    }
}
