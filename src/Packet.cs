using System;
using System.Globalization;

namespace UnitedUI
{
    /// <summary>
    /// A packet is one ASCII line: '$', the kind's code as two hex digits, the data, CR LF. The
    /// board answers in the same form, under the kind of the request it answers.
    /// </summary>
    public static class Packet
    {
        public enum Kinds
        {
            TestSetBistOptions = 0x50,
            TestReadBistOptions = 0x51,
            TestBistAll = 0x52,
            TestBistIndividual = 0x53,
        }

        public static string GetSendPacketString(Kinds kind, string data = "")
        {
            return "$" + ((int)kind).ToString("X2") + data + "\r\n";
        }

        /// <summary>
        /// Splits a received line, without its CR LF, into kind and data. Returns false when the
        /// line is not a packet of a known kind.
        /// </summary>
        public static bool TryParsePacketString(string line, out Kinds kind, out string data)
        {
            int code;
            kind = 0;
            data = "";
            if (line.Length < 3 || line[0] != '$'
                || !int.TryParse(line.Substring(1, 2), NumberStyles.HexNumber, null, out code)
                || !Enum.IsDefined(typeof(Kinds), code))
            {
                return false;
            }
            kind = (Kinds)code;
            data = line.Substring(3);
            return true;
        }
    }
}
