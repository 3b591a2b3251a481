/*
 * Links the main window to the board over one TCP connection and shows the traffic in a read-only
 * log. The constructor connects to the host and port in the app settings. SendData writes ASCII
 * packets to that stream. A 20 ms timer drains whatever has arrived and splits it into lines at
 * LF. It logs each line and passes parsed BIST packets to the BIST window if one is open.
 * m_received carries a partial line between ticks, and Define.FrmBist holds the one BIST window
 * that the toolbar button opens or raises.
 */
using ADLib;
using System;
using System.Configuration;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        private TcpClient m_client = new TcpClient();
        // Received text not yet ended by a line feed.
        private string m_received = "";

        public FormMain()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since AddLog writes to txtLog.
            ConnectBoard();
        }

        private void ConnectBoard()
        {
            string host = ConfigurationManager.AppSettings["BoardHost"];
            string port = ConfigurationManager.AppSettings["BoardPort"];

            try
            {
                m_client.Connect(host, int.Parse(port));
                AddLog(string.Format("Board connected at {0}:{1}", host, port));
            }
            catch (Exception ex)
            {
                // Any failure lands here, including a missing setting (int.Parse(null) throws), so
                // the form still opens with this line first in the log.
                AddLog(string.Format("No board answers at {0}:{1}", host, port));
                SystemLog.ERROUT(ex.Message);
            }
        }

        private void AddLog(string line)
        {
            txtLog.AppendText(line + Environment.NewLine);
        }

        /// <summary>
        /// Sends one packet to the board. Returns false when it can't.
        /// </summary>
        public bool SendData(string text)
        {
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                // On a client that never connected, GetStream throws InvalidOperationException, so
                // the method returns false.
                m_client.GetStream().Write(bytes, 0, bytes.Length);
                // TrimEnd drops the CR LF, so "$52\r\n" is logged as "TX $52".
                AddLog("TX " + text.TrimEnd());
                return true;
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads what the board has sent, logs each line and hands it to the open BIST window.
        /// </summary>
        private void tmrReceive_Tick(object sender, EventArgs e)
        {
            // Reading only when bytes are waiting keeps Read from blocking the UI thread.
            if (!m_client.Connected || m_client.Available == 0)
                return;

            byte[] bytes = new byte[m_client.Available];
            int count = m_client.GetStream().Read(bytes, 0, bytes.Length);
            m_received += Encoding.ASCII.GetString(bytes, 0, count);

            int end;
            while ((end = m_received.IndexOf('\n')) >= 0)
            {
                string line = m_received.Substring(0, end).TrimEnd('\r');
                // Example: the buffer "$5100\r\n$52" yields the line "$5100" and keeps "$52" until
                // its LF arrives.
                m_received = m_received.Substring(end + 1);
                AddLog("RX " + line);

                Packet.Kinds kind;
                string data;
                if (Define.FrmBist == null || !Packet.TryParsePacketString(line, out kind, out data))
                    continue;

                if (kind == Packet.Kinds.TestReadBistOptions)
                {
                    Define.FrmBist.DisplayBistOptions(data);
                }
                else if (kind == Packet.Kinds.TestBistAll || kind == Packet.Kinds.TestBistIndividual)
                {
                    Define.FrmBist.DisplayBistResult(data);
                }
            }
        }

        private void tsbtnBist_Click(object sender, EventArgs e)
        {
            if (Define.FrmBist == null)
            {
                Define.FrmBist = new FormBist();
                Define.FrmBist.Show();
            }
            else
            {
                Define.FrmBist.BringToFront();
            }
        }

        public void tsbtnClear_Click(object sender, EventArgs e)
        {
            txtLog.Clear();
        }
    }
}
