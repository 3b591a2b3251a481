/*
 * Builds and fills the BIST grids of the form, converts between a 4-byte option string and its
 * edit controls, and turns one result string per test into pass/fail images and coloured bit
 * cells. The InitDgv methods set row and column counts, sizes and header text, and put
 * IMG_TRANSPARENT in every result cell until a result arrives. DisplayBistOptions and
 * SetBistOptions unpack and pack the same 8-hex-character layout. DisplayBistResult stops tmrBist,
 * measures the time since m_start, parses the string, and marks the summary row and the detail
 * rows. It then passes the bytes to one DisplayGraphicalDetails method, which writes through the
 * shared m_listDgvDetails and m_listDgvDResults lists.
 */
using ADLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormBist : Form
    {
        
        #region BIST Setting ///////////////////////////////////////////////////////////////
        /// <summary>
        /// DGV 초기화 - BIST ALL 세부정보
        /// </summary>
        private void InitDgvBistAllDetails()
        {
            // One header per column, in the order of the summary columns that the
            // DisplayGraphicalDetails methods fill (BIST1/2 at 0 up to BIST11 at 8); the grid must
            // have no more than these 9 columns, or headers[i] throws.
            string[] headers = { "BIST1/2", "BIST3", "BIST5", "BIST6", "BIST7", "BIST8", "BIST9", "BIST10", "BIST11" };

            dgvBistAllDetails.RowCount = 1;
            // Clears the selection of the first cell so that no cell starts highlighted.
            dgvBistAllDetails[0, 0].Selected = false;
            dgvBistAllDetails.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBistAllDetails.Columns.Count; ++i)
            {
                dgvBistAllDetails.Columns[i].Width = 80;
                // Row 0 is the only row, so the headers sit in the same grid that the cells are
                // sized in.
                dgvBistAllDetails[i, 0].Value = headers[i];
            }

            dgvBistAllDResult.RowCount = 1;
            dgvBistAllDResult[0, 0].Selected = false;
            dgvBistAllDResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBistAllDResult.Columns.Count; ++i)
            {
                dgvBistAllDResult.Columns[i].Width = 80;
                // Every result cell starts with the transparent image, so a test that never
                // reports shows nothing rather than a stale green or red.
                dgvBistAllDResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 1, 2 세부정보
        /// </summary>
        private void InitDgvBist1_2Details()
        {
            // Rows 0 and 2 hold the CS8 to CS1 headers of BIST1 and BIST2, rows 1 and 3 their bits.
            dgvBist1_2Details.RowCount = 4;
            dgvBist1_2Details[0, 0].Selected = false;
            // All four rows get the same height, because the header rows and the bit rows share
            // one grid.
            for (int i = 0; i < dgvBist1_2Details.Rows.Count; ++i)
            {
                dgvBist1_2Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist1_2Details.Columns.Count; ++i)
            {
                dgvBist1_2Details.Columns[i].Width = 90;
                // Column i is bit 7 - i, so column 0 reads CS8 and register bit 7, and column 7
                // reads CS1 and bit 0; for example i = 2 gives "BIST1 CS6" over "0x7C[5]". This
                // matches the 1 << (7 - j) tests in DisplayGraphicalDetailsBist1_2.
                dgvBist1_2Details[i, 0].Value = "BIST1 CS" + (8 - i).ToString();
                dgvBist1_2Details[i, 1].Value = "0x7C[" + (7 - i).ToString() + "]";
                dgvBist1_2Details[i, 2].Value = "BIST2 CS" + (8 - i).ToString();
                dgvBist1_2Details[i, 3].Value = "0x7D[" + (7 - i).ToString() + "]";
            }

            // BIST1 and BIST2 each get a one-row result strip. The loop below sizes both from
            // dgvBist1DResult's column count, so the two strips need the same number of columns.
            dgvBist1DResult.RowCount = 1;
            dgvBist1DResult[0, 0].Selected = false;
            dgvBist1DResult.Rows[0].Height = HEIGHT_DETAILS;
            dgvBist2DResult.RowCount = 1;
            dgvBist2DResult[0, 0].Selected = false;
            dgvBist2DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist1DResult.Columns.Count; ++i)
            {
                dgvBist1DResult.Columns[i].Width = 90;
                dgvBist1DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
                dgvBist2DResult.Columns[i].Width = 90;
                dgvBist2DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 3 세부정보
        /// </summary>
        private void InitDgvBist3Details()
        {
            dgvBist3Details.RowCount = 2;
            dgvBist3Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist3Details.Rows.Count; ++i)
            {
                // The header row is given HEIGHT_BIST_NO because the labels below break onto up to
                // three lines with "\n".
                if (i == 0) dgvBist3Details.Rows[i].Height = HEIGHT_BIST_NO;
                else dgvBist3Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist3Details.Columns.Count; ++i)
            {
                // WrapMode must be on, or the "\n" breaks in the headers below are not shown as
                // separate lines.
                dgvBist3Details.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvBist3Details.Columns[i].Width = 80;
            }
            // Columns 0 to 7 line up with bits 7 to 0 of the second BIST3 byte, and column 8 with
            // bit 0 of the third byte, as read in DisplayGraphicalDetailsBist3; the grid needs at
            // least 9 columns.
            dgvBist3Details[0, 0].Value = "PWM";
            dgvBist3Details[1, 0].Value = "Sense\nFreq.\nCode";
            dgvBist3Details[2, 0].Value = "Sense\nRaw\nCount";
            dgvBist3Details[3, 0].Value = "Cut %\nExpired\nTime";
            dgvBist3Details[4, 0].Value = "RF\nExpired\nTime";
            dgvBist3Details[5, 0].Value = "Expire\nTime";
            dgvBist3Details[6, 0].Value = "Init\nCalibration";
            dgvBist3Details[7, 0].Value = "Sense\nPeriod";
            dgvBist3Details[8, 0].Value = "Sense\nFreq.\nData";

            dgvBist3DResult.RowCount = 1;
            dgvBist3DResult[0, 0].Selected = false;
            dgvBist3DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist3DResult.Columns.Count; ++i)
            {
                dgvBist3DResult.Columns[i].Width = 80;
                dgvBist3DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 5 세부정보
        /// </summary>
        private void InitDgvBist5Details()
        {
            dgvBist5Details.RowCount = 2;
            dgvBist5Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist5Details.Rows.Count; ++i)
            {
                dgvBist5Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist5Details.Columns.Count; ++i)
            {
                dgvBist5Details.Columns[i].Width = 360;
            }
            // Column 1 of row 1 later receives the jitter count from DisplayGraphicalDetailsBist5.
            dgvBist5Details[0, 0].Value = "Result";
            dgvBist5Details[1, 0].Value = "Jitter Count Number";

            dgvBist5DResult.RowCount = 1;
            dgvBist5DResult[0, 0].Selected = false;
            dgvBist5DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist5DResult.Columns.Count; ++i)
            {
                dgvBist5DResult.Columns[i].Width = 360;
                dgvBist5DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 6 세부정보
        /// </summary>
        private void InitDgvBist6Details()
        {
            dgvBist6Details.RowCount = 2;
            dgvBist6Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist6Details.Rows.Count; ++i)
            {
                dgvBist6Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist6Details.Columns.Count; ++i)
            {
                dgvBist6Details.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvBist6Details.Columns[i].Width = 240;
            }
            // The three columns match bits 2, 1 and 0 of the second BIST6 byte, read in
            // DisplayGraphicalDetailsBist6.
            dgvBist6Details[0, 0].Value = "Up/Down @Count_0";
            dgvBist6Details[1, 0].Value = "BS Down";
            dgvBist6Details[2, 0].Value = "BS Up";

            dgvBist6DResult.RowCount = 1;
            dgvBist6DResult[0, 0].Selected = false;
            dgvBist6DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist6DResult.Columns.Count; ++i)
            {
                dgvBist6DResult.Columns[i].Width = 240;
                dgvBist6DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 7 세부정보
        /// </summary>
        private void InitDgvBist7Details()
        {
            dgvBist7Details.RowCount = 2;
            dgvBist7Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist7Details.Rows.Count; ++i)
            {
                dgvBist7Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist7Details.Columns.Count; ++i)
            {
                dgvBist7Details.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvBist7Details.Columns[i].Width = 90;
                // Same CS8-to-CS1 order as BIST1/2: column 0 is bit 7 of the BIST7 byte.
                dgvBist7Details[i, 0].Value = "CS" + (8 - i).ToString();
            }

            dgvBist7DResult.RowCount = 1;
            dgvBist7DResult[0, 0].Selected = false;
            dgvBist7DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist7DResult.Columns.Count; ++i)
            {
                dgvBist7DResult.Columns[i].Width = 90;
                dgvBist7DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 8 세부정보
        /// </summary>
        private void InitDgvBist8Details()
        {
            dgvBist8Details.RowCount = 2;
            dgvBist8Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist8Details.Rows.Count; ++i)
            {
                dgvBist8Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist8Details.Columns.Count; ++i)
            {
                dgvBist8Details.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvBist8Details.Columns[i].Width = 180;
            }
            // Column order matches bits 3 down to 0 of the low nibble read by
            // DisplayGraphicalDetailsBist8_10.
            dgvBist8Details[0, 0].Value = "Write 'FF'";
            dgvBist8Details[1, 0].Value = "Write 'AA'";
            dgvBist8Details[2, 0].Value = "Write '55'";
            dgvBist8Details[3, 0].Value = "Write '00'";

            dgvBist8DResult.RowCount = 1;
            dgvBist8DResult[0, 0].Selected = false;
            dgvBist8DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist8DResult.Columns.Count; ++i)
            {
                dgvBist8DResult.Columns[i].Width = 180;
                dgvBist8DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 9 세부정보
        /// </summary>
        private void InitDgvBist9Details()
        {
            dgvBist9Details.RowCount = 2;
            dgvBist9Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist9Details.Rows.Count; ++i)
            {
                dgvBist9Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist9Details.Columns.Count; ++i)
            {
                dgvBist9Details.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvBist9Details.Columns[i].Width = 80;
                // The first eight columns are CS8 to CS1 (bits 7 to 0 of the second byte), and
                // every column from index 8 on is labelled CR; only column 8 is filled from bit 0
                // of the third byte.
                if (i < 8)
                {
                    dgvBist9Details[i, 0].Value = "CS" + (8 - i).ToString();
                }
                else
                {
                    dgvBist9Details[i, 0].Value = "CR";
                }
                
            }

            dgvBist9DResult.RowCount = 1;
            dgvBist9DResult[0, 0].Selected = false;
            dgvBist9DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist9DResult.Columns.Count; ++i)
            {
                dgvBist9DResult.Columns[i].Width = 80;
                dgvBist9DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 10 세부정보
        /// </summary>
        private void InitDgvBist10Details()
        {
            dgvBist10Details.RowCount = 2;
            dgvBist10Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist10Details.Rows.Count; ++i)
            {
                dgvBist10Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist10Details.Columns.Count; ++i)
            {
                dgvBist10Details.Columns[i].Width = 180;
            }
            // Same four write patterns and bit order as the BIST8 grid, since both are filled by
            // DisplayGraphicalDetailsBist8_10.
            dgvBist10Details[0, 0].Value = "Write 'FF'";
            dgvBist10Details[1, 0].Value = "Write 'AA'";
            dgvBist10Details[2, 0].Value = "Write '55'";
            dgvBist10Details[3, 0].Value = "Write '00'";

            dgvBist10DResult.RowCount = 1;
            dgvBist10DResult[0, 0].Selected = false;
            dgvBist10DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist10DResult.Columns.Count; ++i)
            {
                dgvBist10DResult.Columns[i].Width = 180;
                dgvBist10DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 11 세부정보
        /// </summary>
        private void InitDgvBist11Details()
        {
            dgvBist11Details.RowCount = 2;
            dgvBist11Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist11Details.Rows.Count; ++i)
            {
                dgvBist11Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist11Details.Columns.Count; ++i)
            {
                dgvBist11Details.Columns[i].Width = 360;
            }
            // Row 1 of these two columns gets text, not colour: DisplayGraphicalDetailsBist11
            // writes a verdict from bits 3-2 into column 0 and from bits 1-0 into column 1.
            dgvBist11Details[0, 0].Value = "Freq. Sense Count";
            dgvBist11Details[1, 0].Value = "Ref. Freq. Data";

            // BIST11 has two result strips, one per 2-bit field. Each is set from its cell 0 by
            // DisplayGraphicalDetailsBist11.
            dgvBist11_1DResult.RowCount = 1;
            dgvBist11_1DResult[0, 0].Selected = false;
            dgvBist11_1DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist11_1DResult.Columns.Count; ++i)
            {
                dgvBist11_1DResult.Columns[i].Width = 39;
                dgvBist11_1DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }

            dgvBist11_2DResult.RowCount = 1;
            dgvBist11_2DResult[0, 0].Selected = false;
            dgvBist11_2DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist11_2DResult.Columns.Count; ++i)
            {
                dgvBist11_2DResult.Columns[i].Width = 39;
                dgvBist11_2DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }

        /// <summary>
        /// DGV 초기화 - BIST 4 세부정보
        /// </summary>
        private void InitDgvBist4Details()
        {
            dgvBist4Details.RowCount = 2;
            dgvBist4Details[0, 0].Selected = false;
            for (int i = 0; i < dgvBist4Details.Rows.Count; ++i)
            {
                dgvBist4Details.Rows[i].Height = HEIGHT_DETAILS;
            }
            for (int i = 0; i < dgvBist4Details.Columns.Count; ++i)
            {
                dgvBist4Details.Columns[i].Width = 720;
            }
            // Only the header is written here; row 1, cell 0 is coloured later by
            // DisplayGraphicalDetailsBist4.
            dgvBist4Details[0, 0].Value = "Result";

            dgvBist4DResult.RowCount = 1;
            dgvBist4DResult[0, 0].Selected = false;
            dgvBist4DResult.Rows[0].Height = HEIGHT_DETAILS;
            for (int i = 0; i < dgvBist4DResult.Columns.Count; ++i)
            {
                dgvBist4DResult.Columns[i].Width = 720;
                dgvBist4DResult.Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }
        #endregion

        #region BIST UI+Setting ///////////////////////////////////////////////////////////////
        /// <summary>
        /// Reads the first 8 characters of str as four hex bytes and sets the BIST5, BIST7 and
        /// BIST9 option controls from them. Byte 2's low nibble is the cbbBist9_1 index, and byte 3
        /// times 16 is nudBist9_2. Characters after the eighth are ignored.
        /// </summary>
        internal void DisplayBistOptions(string str)
        {
            // Bytes are parsed in full before any control is set, so a short or non-hex string
            // changes nothing. A value that a control rejects can still throw midway and leave
            // earlier controls already updated.
            byte[] optionBytes = new byte[4];
            int index = 0;

            try
            {
                for (int i = 0; i < optionBytes.Length; ++i)
                {
                    // Two hex characters per byte; for example "29430540" gives 0x29, 0x43, 0x05,
                    // 0x40.
                    optionBytes[i] = Convert.ToByte(str.Substring(index, 2), 16);
                    index += 2;
                }

                // optionBytes[0]
                cbbBist5_1.SelectedIndex = optionBytes[0] & 0x03;
                // Byte 0 packs two fields: bits 1-0 are the combo index and bits 7-2 count steps
                // of 16. For 0x29 the index is 1 and (0x28 >> 2) * 16 = 10 * 16 = 160.
                nudBist5_2.Value = Convert.ToDecimal((optionBytes[0] & 0xFC) >> 2) * 16;
                // optionBytes[1]
                nudBist5_3.Value = Convert.ToDecimal(optionBytes[1] & 0x0F) * 0.05M + 0.10M;
                // Byte 1 keeps a value in its low nibble as 0.10 plus 0.05 per step (0x43 gives 3
                // steps, 0.25) and two flags in bits 7 and 6 (0x43 sets only Bit0).
                chkBist7_Bit1.Checked = (optionBytes[1] & 0x80) == 0x80;
                chkBist7_Bit0.Checked = (optionBytes[1] & 0x40) == 0x40;
                // optionBytes[2]
                cbbBist9_1.SelectedIndex = optionBytes[2] & 0x0F;
                // optionBytes[3]
                nudBist9_2.Value = Convert.ToDecimal(optionBytes[3]) * 16;
            }
            catch (Exception e)
            {
                // Any failure (short string, bad hex, index or value outside a control's range) is
                // shown and logged, and the method returns with no further change.
                MessageBox.Show(e.Message);
                SystemLog.ERROUT(e.Message);
                SystemLog.ERROUT(e.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Packs the option controls back into the 8-hex-character form read by DisplayBistOptions,
        /// or returns null after showing and logging an error, so callers must check for null.
        /// </summary>
        private string SetBistOptions()
        {
            string optionStr = "";
            byte[] optionBytes = new byte[4];

            try
            {
                // A SelectedIndex of -1 (nothing selected) cannot convert to a byte and throws,
                // which sends control to the catch.
                optionBytes[0] = Convert.ToByte(cbbBist5_1.SelectedIndex);
                // The value is divided by 16 and converted with rounding, then shifted into bits
                // 7-2; the cast keeps only 8 bits, so the round trip holds only for results up to
                // 63. Example: 160 gives 10 << 2 = 0x28, OR 1 from the combo gives 0x29.
                optionBytes[0] |= (byte)(Convert.ToByte(nudBist5_2.Value / 16) << 2);
                // Inverse of the 0.10 + 0.05 * n mapping: 0.25 gives (0.15 / 0.05) = 3. The flags
                // ORed in below share this byte, so n must stay within the low nibble for
                // DisplayBistOptions to read it back the same.
                optionBytes[1] = Convert.ToByte((nudBist5_3.Value - 0.10M) / 0.05M);
                // Bits 7 and 6 hold the two BIST7 flags, in the positions DisplayBistOptions reads
                // them from.
                if (chkBist7_Bit1.Checked) optionBytes[1] |= 0x80;
                if (chkBist7_Bit0.Checked) optionBytes[1] |= 0x40;
                optionBytes[2] = Convert.ToByte(cbbBist9_1.SelectedIndex);
                // Steps of 16 again: nudBist9_2 = 80 gives 5; a result above 255 throws an
                // OverflowException.
                optionBytes[3] = Convert.ToByte(nudBist9_2.Value / 16);
                for (int i = 0; i < optionBytes.Length; ++i)
                {
                    // "X2" keeps each byte at two upper-case hex digits, so the string is always 8
                    // characters long.
                    optionStr += optionBytes[i].ToString("X2");
                }
                return optionStr;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                SystemLog.ERROUT(e.Message);
                SystemLog.ERROUT(e.StackTrace);
                return null;
            }
        }
        #endregion

        #region Get/Set BIST Results /////////////////////////////////////////////////////////
        /// <summary>
        /// Handles one result string: two hex digits for the test index, two for the status ("00"
        /// means pass), then two more bytes, or for index 2 a 4-hex-digit count. Index 0 to 8
        /// updates the dgvBistExcept4 and dgvDetailsExcept4 tables, and index 9 updates the BIST4
        /// tables.
        /// </summary>
        internal void DisplayBistResult(string str)
        {
            byte[] byteArr = new byte[3];
            // index starts at 255 so that if even the first field cannot be parsed, no table row
            // is touched and the switch falls to its default.
            int index = 255, position = 0;
            bool succeeded = false;
            ushort bist5Result = 0;
            string tsDiffSTR = "";
            // The timer is stopped first, so a result that arrives ends the wait even if parsing
            // then fails.
            tmrBist.Enabled = false;
            // The whole date is part of the span so a run crossing midnight or a month boundary
            // still subtracts correctly.
            m_tsDiff = new TimeSpan(DateTime.Now.Ticks) - m_start;
            // Uses only the Seconds part of the span plus the first two digits of the
            // milliseconds: 5.437 s shows "5:43", and 65.437 s also shows "5:43".
            tsDiffSTR = string.Format("{0:#0}:{1}", m_tsDiff.Seconds, m_tsDiff.Milliseconds.ToString("D3").Substring(0, 2));

            try
            {
                // Parsing 2 hex digits limits index to 0-255, so it is never negative.
                index = Convert.ToInt32(str.Substring(position, 2), 16);
                position += 2;
                // The status field is compared as text; any value other than "00" counts as a
                // failure.
                succeeded = str.Substring(position, 2) == "00";
                position += 2;
                byteArr[0] = Convert.ToByte(str.Substring(position, 2), 16);
                position += 2;
                // Index 2 (BIST5) carries a 16-bit count in place of the two trailing bytes; for
                // every other index byteArr[1] and byteArr[2] are filled.
                if (index == 2)
                {
                    bist5Result = Convert.ToUInt16(str.Substring(position, 4), 16);
                }
                else
                {
                    byteArr[1] = Convert.ToByte(str.Substring(position, 2), 16);
                    position += 2;
                    byteArr[2] = Convert.ToByte(str.Substring(position, 2), 16);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                SystemLog.ERROUT(e.Message);
                SystemLog.ERROUT(e.StackTrace);
                // A result that can't be read in full is shown as a failure.
                succeeded = false;
            }
            // Row 0 of dgvBistExcept4 holds the overall verdict, so test index n is shown on row n
            // + 1.
            int dgvIndex = index + 1;

            // Index 0 to 8 are the tests in dgvBistExcept4; index 9 has its own grid, and any
            // index above 9 updates nothing.
            if (index < 9)
            {
                dgvBistExcept4.Enabled = true;
                // The elapsed time is written only when m_bistIndexForTimestamp is non-zero; when
                // it is zero, only the result image is set.
                if (m_bistIndexForTimestamp != 0)
                {
                    dgvBistExcept4.Rows[dgvIndex].Cells["Time"].Value = tsDiffSTR;
                }
                dgvBistExcept4.Rows[dgvIndex].Cells["Result"].Value = succeeded ? IMG_GREEN : IMG_RED;
            }
            else if (index == 9)
            {
                // Unlike the other tests, BIST4's time is always written.
                dgvBist4.Enabled = true;
                dgvBist4.Rows[0].Cells["Result4"].Value = succeeded ? IMG_GREEN : IMG_RED;
                dgvBist4.Rows[0].Cells["Time4"].Value = tsDiffSTR;
            }

            // Index-to-test map: 0 BIST1/2, 1 BIST3, 2 BIST5, 3 BIST6, 4 BIST7, 5 BIST8, 6 BIST9,
            // 7 BIST10, 8 BIST11, 9 BIST4. Each case fills the "Tested" cells of its two detail
            // rows (rows 2n and 2n + 1, with BIST7 using one row, 8) and then draws the bit
            // details.
            switch (index)
            {
                case 0:
                    {
                        // "X1" prints the fewest hex digits needed (0x0A shows "0xA").
                        // SetDgvDetailsColor compares this text to the "Expected" text as plain
                        // strings, so the format must match how the expected value is written.
                        dgvDetailsExcept4.Rows[0].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        dgvDetailsExcept4.Rows[1].Cells["Tested"].Value = string.Format("0x{0:X2} / 0x{1:X2}", byteArr[1], byteArr[2]);
                        if (!succeeded) SetDgvDetailsColor(0, 1);
                        DisplayGraphicalDetailsBist1_2(byteArr, succeeded);
                        break;
                    }
                case 1:
                    {
                        dgvDetailsExcept4.Rows[2].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        dgvDetailsExcept4.Rows[3].Cells["Tested"].Value = string.Format("0x{0:X2} / 0x{1:X1}", byteArr[1], byteArr[2]);
                        if (!succeeded) SetDgvDetailsColor(2, 3);
                        DisplayGraphicalDetailsBist3(byteArr, succeeded);
                        break;
                    }
                case 2:
                    {
                        dgvDetailsExcept4.Rows[4].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        // The BIST5 count is shown in decimal, not hex, for the same string
                        // comparison.
                        dgvDetailsExcept4.Rows[5].Cells["Tested"].Value = string.Format("{0}", bist5Result);
                        if (!succeeded)
                        {
                            SetDgvDetailsColor(4);
                            SetDgvDetailsColor(5, succeeded);
                        }
                        DisplayGraphicalDetailsBist5(bist5Result, succeeded);
                        break;
                    }
                case 3:
                    {
                        dgvDetailsExcept4.Rows[6].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        dgvDetailsExcept4.Rows[7].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[1]);
                        if (!succeeded) SetDgvDetailsColor(6, 7);
                        DisplayGraphicalDetailsBist6(byteArr, succeeded);
                        break;
                    }
                case 4:
                    {
                        // BIST7 has a single detail row, so only one row is checked on failure.
                        dgvDetailsExcept4.Rows[8].Cells["Tested"].Value = string.Format("0x{0:X2}", byteArr[0]);
                        if (!succeeded) SetDgvDetailsColor(8);
                        DisplayGraphicalDetailsBist7(byteArr, succeeded);
                        break;
                    }
                case 5:
                    {
                        dgvDetailsExcept4.Rows[9].Cells["Tested"].Value = string.Format("0x{0:X2}", byteArr[0]);
                        dgvDetailsExcept4.Rows[10].Cells["Tested"].Value = string.Format("0x{0:X2}", byteArr[1]);
                        if (!succeeded) SetDgvDetailsColor(9, 10);
                        // BIST8 and BIST10 share one drawing method; the third argument picks the
                        // grids and the summary column.
                        DisplayGraphicalDetailsBist8_10(byteArr, succeeded, 8);
                        break;
                    }
                case 6:
                    {
                        dgvDetailsExcept4.Rows[11].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        dgvDetailsExcept4.Rows[12].Cells["Tested"].Value = string.Format("0x{0:X2} / 0x{1:X1}", byteArr[1], byteArr[2]);
                        if (!succeeded) SetDgvDetailsColor(11, 12);
                        DisplayGraphicalDetailsBist9(byteArr, succeeded);
                        break;
                    }
                case 7:
                    {
                        dgvDetailsExcept4.Rows[13].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        dgvDetailsExcept4.Rows[14].Cells["Tested"].Value = string.Format("0x{0:X1}", byteArr[1]);
                        if (!succeeded) SetDgvDetailsColor(13, 14);
                        DisplayGraphicalDetailsBist8_10(byteArr, succeeded, 10);
                        break;
                    }
                case 8:
                    {
                        dgvDetailsExcept4.Rows[15].Cells["Tested"].Value = string.Format("0x{0:X2}", byteArr[0]);
                        dgvDetailsExcept4.Rows[16].Cells["Tested"].Value = string.Format("0x{0:X2}", byteArr[1]);
                        if (!succeeded) SetDgvDetailsColor(15, 16);
                        DisplayGraphicalDetailsBist11(byteArr, succeeded);

                        // The overall verdict is derived once the last test, index 8, arrives. It
                        // is red if any summary cell in m_listDgvDResults[0] holds IMG_RED.
                        if (m_bistIndexForTimestamp == 0)
                        {
                            // Any red summary cell makes the verdict red, and the scan stops at
                            // the first one it finds.
                            bool isAllBistPass = true;
                            for (int i = 0; i < dgvBistAllDetails.Columns.Count; ++i)
                            {
                                if (m_listDgvDResults[0].Rows[0].Cells[i].Value == IMG_RED)
                                {
                                    isAllBistPass = false;
                                    break;
                                }
                            }
                            dgvBistExcept4.Rows[0].Cells["Result"].Value = isAllBistPass ? IMG_GREEN : IMG_RED;
                        }
                        // Enabled only after index 8, the last test in the dgvBistExcept4 group.
                        btnResetOption.Enabled = true;
                        break;
                    }
                case 9:
                    {
                        dgvDetails4.Rows[0].Cells["Tested4"].Value = string.Format("0x{0:X1}", byteArr[0]);
                        if (!succeeded) SetDgvDetailsColor4(0);
                        DisplayGraphicalDetailsBist4(byteArr, succeeded);
                        break;
                    }
                // Indexes from 10 up, and 255 after a failed parse, draw no details.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets summary cell 0 and colours two rows of eight bit cells: details[1] goes to row 1
        /// and result strip 1, and details[2] goes to row 3 and result strip 2.
        /// </summary>
        private void DisplayGraphicalDetailsBist1_2(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[0].Value = succeeded ? IMG_GREEN : IMG_RED;
            for (int j = 0; j < m_listDgvDetails[1].Columns.Count; ++j)
            {
                // Column j tests bit 7 - j, so with details[1] = 0xA0 columns 0 and 2 turn green
                // and the other six turn red.
                if ((details[1] & (1 << (7 - j))) == (1 << (7 - j)))
                {
                    m_listDgvDetails[1].Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[1].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[1].Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[1].Rows[0].Cells[j].Value = IMG_RED;
                }

                // Same test on the second byte for BIST2's row, read from row 3 of the same detail
                // grid.
                if ((details[2] & (1 << (7 - j))) == (1 << (7 - j)))
                {
                    m_listDgvDetails[1].Rows[3].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[2].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[1].Rows[3].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[2].Rows[0].Cells[j].Value = IMG_RED;
                }
            }
        }

        private void DisplayGraphicalDetailsBist3(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[1].Value = succeeded ? IMG_GREEN : IMG_RED;
            // Every column but the last takes a bit of details[1], from bit 7 down; the last
            // column (8) is read from bit 0 of details[2] below. With 9 columns, j runs from 0 to
            // 7.
            for (int j = 0; j < m_listDgvDetails[2].Columns.Count - 1; ++j)
            {
                if ((details[1] & (1 << (7 - j))) == (1 << (7 - j)))
                {
                    m_listDgvDetails[2].Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[3].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[2].Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[3].Rows[0].Cells[j].Value = IMG_RED;
                }
            }

            // Only bit 0 of the third byte counts here; its other bits are ignored.
            if ((details[2] & 0x01) == 0x01)
            {
                m_listDgvDetails[2].Rows[1].Cells[8].Style.BackColor = Color.YellowGreen;
                m_listDgvDResults[3].Rows[0].Cells[8].Value = IMG_GREEN;
            }
            else
            {
                m_listDgvDetails[2].Rows[1].Cells[8].Style.BackColor = Color.OrangeRed;
                m_listDgvDResults[3].Rows[0].Cells[8].Value = IMG_RED;
            }
        }

        private void DisplayGraphicalDetailsBist5(UInt16 jittNum, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[2].Value = succeeded ? IMG_GREEN : IMG_RED;
            // Writes the count as text into column 1 of row 1. The result strip follows the
            // overall pass flag, since there are no per-bit results for this test.
            m_listDgvDetails[3].Rows[1].Cells[1].Value = jittNum.ToString();
            m_listDgvDResults[4].Rows[0].Cells[0].Value = succeeded ? IMG_GREEN : IMG_RED;
        }

        private void DisplayGraphicalDetailsBist6(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[3].Value = succeeded ? IMG_GREEN : IMG_RED;
            // Three flags in details[1]: bit 2 goes to column 0, bit 1 to column 1, and bit 0 to
            // column 2. For example, 0x05 makes columns 0 and 2 green.
            for (int j = 0; j < 3; ++j)
            {
                if ((details[1] & (0x04 >> j)) == (0x04 >> j))
                {
                    m_listDgvDetails[4].Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[5].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[4].Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[5].Rows[0].Cells[j].Value = IMG_RED;
                }
            }
        }

        private void DisplayGraphicalDetailsBist7(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[4].Value = succeeded ? IMG_GREEN : IMG_RED;
            // BIST7's bits are in details[0], not details[1]: 0x80 >> j maps bit 7 to column 0 and
            // bit 0 to column 7.
            for (int j = 0; j < 8; ++j)
            {
                if ((details[0] & (0x80 >> j)) == (0x80 >> j))
                {
                    m_listDgvDetails[5].Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[6].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[5].Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[6].Rows[0].Cells[j].Value = IMG_RED;
                }
            }
        }

        private void DisplayGraphicalDetailsBist9(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[6].Value = succeeded ? IMG_GREEN : IMG_RED;
            for (int j = 0; j < 8; ++j)
            {
                // Bits 7 to 0 of details[1] go to columns 0 to 7; column 8 takes bit 0 of
                // details[2] below.
                if ((details[1] & (0x80 >> j)) == (0x80 >> j))
                {
                    m_listDgvDetails[7].Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    m_listDgvDResults[8].Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    m_listDgvDetails[7].Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    m_listDgvDResults[8].Rows[0].Cells[j].Value = IMG_RED;
                }
            }

            if ((details[2] & 0x01) == 0x01)
            {
                m_listDgvDetails[7].Rows[1].Cells[8].Style.BackColor = Color.YellowGreen;
                m_listDgvDResults[8].Rows[0].Cells[8].Value = IMG_GREEN;
            }
            else
            {
                m_listDgvDetails[7].Rows[1].Cells[8].Style.BackColor = Color.OrangeRed;
                m_listDgvDResults[8].Rows[0].Cells[8].Value = IMG_RED;
            }
        }

        /// <summary>
        /// Serves BIST 8 and BIST 10. bistNo selects the grids, and bistNo - 3 gives summary
        /// column 5 or 7.
        /// </summary>
        private void DisplayGraphicalDetailsBist8_10(byte[] details, bool succeeded, int bistNo)
        {
            m_listDgvDResults[0].Rows[0].Cells[bistNo - 3].Value = succeeded ? IMG_GREEN : IMG_RED;
            // Any bistNo other than 8 selects the BIST10 grids; only 8 and 10 give the summary
            // columns 5 and 7.
            DataGridView detailsDgv = bistNo == 8 ? m_listDgvDetails[6] : m_listDgvDetails[8];
            DataGridView resultDgv = bistNo == 8 ? m_listDgvDResults[7] : m_listDgvDResults[9];
            for (int j = 0; j < 4; ++j)
            {
                // Only the low nibble is read: bit 3 goes to column 0 and bit 0 to column 3. For
                // example, 0x0B (1011) leaves column 1 red and the other three green.
                if ((details[1] & (0x08 >> j)) == (0x08 >> j))
                {
                    detailsDgv.Rows[1].Cells[j].Style.BackColor = Color.YellowGreen;
                    resultDgv.Rows[0].Cells[j].Value = IMG_GREEN;
                }
                else
                {
                    detailsDgv.Rows[1].Cells[j].Style.BackColor = Color.OrangeRed;
                    resultDgv.Rows[0].Cells[j].Value = IMG_RED;
                }
            }
        }

        private void DisplayGraphicalDetailsBist11(byte[] details, bool succeeded)
        {
            m_listDgvDResults[0].Rows[0].Cells[8].Value = succeeded ? IMG_GREEN : IMG_RED;
            // Two 2-bit fields in details[1]: bits 3-2 for column 0 and bits 1-0 for column 1.
            // Only 00 is green. Example: 0x07 gives 01 ("2 Reg. Good/1-Reg. Bad") and 11 ("All
            // Bad").
            if ((details[1] & 0x0C) == 0x00)
            {
                m_listDgvDetails[9].Rows[1].Cells[0].Value = "All Good";
                m_listDgvDResults[10].Rows[0].Cells[0].Value = IMG_GREEN;
            }
            else if ((details[1] & 0x0C) == 0x04)
            {
                m_listDgvDetails[9].Rows[1].Cells[0].Value = "2 Reg. Good/1-Reg. Bad";
                m_listDgvDResults[10].Rows[0].Cells[0].Value = IMG_RED;
            }
            else if ((details[1] & 0x0C) == 0x0C)
            {
                m_listDgvDetails[9].Rows[1].Cells[0].Value = "All Bad";
                m_listDgvDResults[10].Rows[0].Cells[0].Value = IMG_RED;
            }
            else
            {
                // Pattern 10 is the one left; it is shown as "Unknown" and counted as a failure.
                m_listDgvDetails[9].Rows[1].Cells[0].Value = "Unknown";
                m_listDgvDResults[10].Rows[0].Cells[0].Value = IMG_RED;
            }

            // Same decoding for the low field, whose result goes to a separate result strip (index
            // 11).
            if ((details[1] & 0x03) == 0x00)
            {
                m_listDgvDetails[9].Rows[1].Cells[1].Value = "All Good";
                m_listDgvDResults[11].Rows[0].Cells[0].Value = IMG_GREEN;
            }
            else if ((details[1] & 0x03) == 0x01)
            {
                m_listDgvDetails[9].Rows[1].Cells[1].Value = "2 Reg. Good/1-Reg. Bad";
                m_listDgvDResults[11].Rows[0].Cells[0].Value = IMG_RED;
            }
            else if ((details[1] & 0x03) == 0x03)
            {
                m_listDgvDetails[9].Rows[1].Cells[1].Value = "All Bad";
                m_listDgvDResults[11].Rows[0].Cells[0].Value = IMG_RED;
            }
            else
            {
                m_listDgvDetails[9].Rows[1].Cells[1].Value = "Unknown";
                m_listDgvDResults[11].Rows[0].Cells[0].Value = IMG_RED;
            }
        }

        private void DisplayGraphicalDetailsBist4(byte[] details, bool succeeded)
        {
            // Both of the two low bits of details[0] must be set for green; any other value, such
            // as 0x01 or 0x02, is red. The other bits and the succeeded flag do not affect these
            // cells.
            if ((details[0] & 0x03) == 0x03)
            {
                m_listDgvDetails[10].Rows[1].Cells[0].Style.BackColor = Color.YellowGreen;
                m_listDgvDResults[12].Rows[0].Cells[0].Value = IMG_GREEN;
            }
            else
            {
                m_listDgvDetails[10].Rows[1].Cells[0].Style.BackColor = Color.OrangeRed;
                m_listDgvDResults[12].Rows[0].Cells[0].Value = IMG_RED;
            }
        }

        private void SetDgvDetailsColor(int row1, int row2)
        {
            // Only marks a cell yellow when its text differs from the "Expected" text; it does not
            // reset the colour when they match. Both cells need a non-null Value, or ToString
            // throws.
            if (dgvDetailsExcept4.Rows[row1].Cells["Tested"].Value.ToString() != dgvDetailsExcept4.Rows[row1].Cells["Expected"].Value.ToString())
            {
                dgvDetailsExcept4.Rows[row1].Cells["Tested"].Style.BackColor = Color.Yellow;
            }
            if (dgvDetailsExcept4.Rows[row2].Cells["Tested"].Value.ToString() != dgvDetailsExcept4.Rows[row2].Cells["Expected"].Value.ToString())
            {
                dgvDetailsExcept4.Rows[row2].Cells["Tested"].Style.BackColor = Color.Yellow;
            }
        }

        private void SetDgvDetailsColor(int row1)
        {
            // Single-row form of the check above, for tests with only one detail row to compare.
            if (dgvDetailsExcept4.Rows[row1].Cells["Tested"].Value.ToString() != dgvDetailsExcept4.Rows[row1].Cells["Expected"].Value.ToString())
            {
                dgvDetailsExcept4.Rows[row1].Cells["Tested"].Style.BackColor = Color.Yellow;
            }
        }

        private void SetDgvDetailsColor4(int row1)
        {
            // Same text comparison for the BIST4 grid, which uses its own "Tested4" and
            // "Expected4" column names.
            if (dgvDetails4.Rows[row1].Cells["Tested4"].Value.ToString() != dgvDetails4.Rows[row1].Cells["Expected4"].Value.ToString())
            {
                dgvDetails4.Rows[row1].Cells["Tested4"].Style.BackColor = Color.Yellow;
            }
        }

        #endregion
    }
}
