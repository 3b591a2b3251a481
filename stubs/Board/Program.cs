// Stand-in for the evaluation board, a device that can't be had here. It runs no self test: it
// answers each packet of the BIST window as a board would, passing every test but those whose
// indexes are named on its command line.
//   mono Board.exe [--port N] [failing index ...]     e.g. mono Board.exe 02 05
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnitedUI;

namespace Board
{
    static class Program
    {
        // The detail bytes of a passing test, by test index; index 02 is followed by a count.
        static readonly byte[][] Expected =
        {
            new byte[] { 0x0F, 0xFF, 0xFF }, new byte[] { 0x03, 0xFF, 0x01 }, new byte[] { 0x03 },
            new byte[] { 0x03, 0x07, 0x00 }, new byte[] { 0xFF, 0x00, 0x00 }, new byte[] { 0x03, 0x0F, 0x00 },
            new byte[] { 0x03, 0xFF, 0x01 }, new byte[] { 0x03, 0x0F, 0x00 }, new byte[] { 0x03, 0x00, 0x00 },
            new byte[] { 0x03, 0x00, 0x00 },
        };

        static readonly HashSet<int> Failing = new HashSet<int>();
        static readonly Random Jitter = new Random();
        static string s_options = "00000000";

        static void Main(string[] args)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["BoardPort"]);
            for (int i = 0; i < args.Length; ++i)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else Failing.Add(Convert.ToInt32(args[i], 16));
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Board stand-in listening on localhost:{0}", port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (IOException ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        static void Serve(NetworkStream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                Console.WriteLine("RX " + line);
                Packet.Kinds kind;
                string data;
                if (!Packet.TryParsePacketString(line, out kind, out data))
                    continue;

                switch (kind)
                {
                    case Packet.Kinds.TestSetBistOptions:
                        if (data.Length == 8) s_options = data;
                        break;
                    case Packet.Kinds.TestReadBistOptions:
                        Send(stream, kind, s_options);
                        break;
                    case Packet.Kinds.TestBistIndividual:
                        int index = Convert.ToInt32(data, 16);
                        if (index < Expected.Length) Send(stream, kind, RunTest(index));
                        break;
                    case Packet.Kinds.TestBistAll:
                        for (int i = 0; i < 9; ++i) Send(stream, kind, RunTest(i));
                        break;
                }
            }
        }

        /// <summary>
        /// The result of one test: its index, "00" or "01", and its detail bytes, each XOR 01 when
        /// the test fails. Index 02 ends with a 16-bit jitter count.
        /// </summary>
        static string RunTest(int index)
        {
            Thread.Sleep(100);
            bool fails = Failing.Contains(index);
            string result = index.ToString("X2") + (fails ? "01" : "00");
            foreach (byte b in Expected[index])
            {
                result += (fails ? b ^ 0x01 : b).ToString("X2");
            }
            if (index == 2)
            {
                result += Jitter.Next(0x10000).ToString("X4");
            }
            return result;
        }

        static void Send(NetworkStream stream, Packet.Kinds kind, string data)
        {
            string text = Packet.GetSendPacketString(kind, data);
            Console.Write("TX " + text);
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
