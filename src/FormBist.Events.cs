/*
 * Sets up and drives a form that runs built-in self tests on a connected device and shows their
 * outcome in grids. The constructor fills two ordered lists of graphical grids, then lays out the
 * summary grid (BIST ALL plus nine individual rows), the separate one-row BIST4 grid and the
 * detail grids. A click on a test name clears that test's old results, sends packets through the
 * main form's SendData, records a start time and enables tmrBist, whose ticks write the elapsed
 * time into the clicked row. Option buttons read or resend test options, and the numeric inputs
 * snap typed values to fixed steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ADLib;
using System.Resources;

namespace UnitedUI
{
    public partial class FormBist : Form
    {
        #region 결과테이블 초기화

        /// <summary>
        /// Only a failure paints the Tested cell of the given details row yellow; a success leaves
        /// whatever colour the cell already has, such as the white or Control colour written by the
        /// clear methods.
        /// </summary>
        private void SetDgvDetailsColor(int row1, bool succeeded)
        {
            if (!succeeded)
            {
                dgvDetailsExcept4.Rows[row1].Cells["Tested"].Style.BackColor = Color.Yellow;
            }
        }

        #endregion 결과테이블 초기화

        #region Bist

        /// <summary>
        /// Resets every row of the summary grid, the BIST4 result cell and every Tested cell of the
        /// details grid: result cells get the blank image on the Control colour, and times and
        /// Tested text become empty. The BIST4 time and Tested4 cells are not touched here.
        /// </summary>
        private void ClearResultsAll()
        {
            for (int i = 0; i < dgvBistExcept4.Rows.Count; i++)
            {
                dgvBistExcept4.Rows[i].Cells["Result"].Style.BackColor = SystemColors.Control;
                dgvBistExcept4.Rows[i].Cells["Result"].Value = IMG_TRANSPARENT;
                dgvBistExcept4.Rows[i].Cells["Time"].Value = "";
            }

            dgvBist4.Rows[0].Cells["Result4"].Style.BackColor = SystemColors.Control;
            dgvBist4.Rows[0].Cells["Result4"].Value = IMG_TRANSPARENT;

            for (int i = 0; i < dgvDetailsExcept4.Rows.Count; i++)
            {
                dgvDetailsExcept4.Rows[i].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[i].Cells["Tested"].Style.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Walks both graphical lists by index; entry 0 of the details list is left unchanged by
        /// ClearGraphicalDetailedResult, while every result grid gets the blank image in each cell
        /// of its first row.
        /// </summary>
        private void ClearResultsAllGraphicalDetailedResult()
        {
            for (int i = 0; i < m_listDgvDetails.Count; i++)
            {
                ClearGraphicalDetailedResult(i);
            }

            for (int i = 0; i < m_listDgvDResults.Count; i++)
            {
                ClearGraphicalDResult(i);
            }
        }

        /// <summary>
        /// BIST ALL covers every item except BIST4 (see row 0's description), so DoBistAll calls
        /// this to show the BIST4 time as N/A, its Tested4 cell as '-', and the first cell of row 1
        /// in the BIST4 graphical grid (list entry 10) as N/A.
        /// </summary>
        private void SetAutoTestUnavailable()
        {
            dgvBist4.Rows[0].Cells["Result4"].Style.BackColor = SystemColors.Control;
            dgvBist4.Rows[0].Cells["Time4"].Value = "N/A";
            dgvBist4.Rows[0].Cells["Time4"].Style.BackColor = SystemColors.Control;

            dgvDetails4.Rows[0].Cells["Tested4"].Value = "-";
            dgvDetails4.Rows[0].Cells["Tested4"].Style.BackColor = SystemColors.Control;

            m_listDgvDetails[10].Rows[1].Cells[0].Value = "N/A";
            m_listDgvDetails[10].Rows[1].Cells[0].Style.BackColor = SystemColors.Control;
        }

        private void InitDgvBist()
        {
            // Row r of this grid maps to the test index r - 1 that dgvBist_CellClick sends and to
            // entry r of m_listDgvDetails; row 0 is BIST ALL, and row 1 carries both BIST1 and
            // BIST2, hence its taller height and the line breaks in its texts.
            dgvBistExcept4.RowCount = 10;
            for (int i = 0; i < dgvBistExcept4.Rows.Count; i++)
            {
                if (i == 1)// BIST2
                {
                    dgvBistExcept4.Rows[i].Height = 115;
                }
                else if (i == 2) // BIST3
                {
                    dgvBistExcept4.Rows[i].Height = 69;
                }
                else
                {
                    dgvBistExcept4.Rows[i].Height = HEIGHT_BIST_NO;
                }
            }

            // Wrapping on the first three columns lets the embedded \n breaks show as separate
            // lines.
            dgvBistExcept4.Columns[0].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvBistExcept4.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvBistExcept4.Columns[2].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            dgvBistExcept4.Rows[0].Cells["UnitTest"].Value = "BIST ALL";
            dgvBistExcept4.Rows[1].Cells["UnitTest"].Value = "BIST1\n\nBIST2";
            dgvBistExcept4.Rows[2].Cells["UnitTest"].Value = "BIST3";
            dgvBistExcept4.Rows[3].Cells["UnitTest"].Value = "BIST5";
            dgvBistExcept4.Rows[4].Cells["UnitTest"].Value = "BIST6";
            dgvBistExcept4.Rows[5].Cells["UnitTest"].Value = "BIST7";
            dgvBistExcept4.Rows[6].Cells["UnitTest"].Value = "BIST8";
            dgvBistExcept4.Rows[7].Cells["UnitTest"].Value = "BIST9";
            dgvBistExcept4.Rows[8].Cells["UnitTest"].Value = "BIST10";
            dgvBistExcept4.Rows[9].Cells["UnitTest"].Value = "BIST11";
            // Deselects the first cell so no cell starts highlighted.
            dgvBistExcept4[0, 0].Selected = false;
            dgvBistExcept4.Rows[0].Cells["Description"].Value = "Test All Items(Except BIST4)";
            dgvBistExcept4.Rows[1].Cells["Description"].Value = "Calibration Functoin Check\n\nTouch % Rate of Change Check";
            dgvBistExcept4.Rows[2].Cells["Description"].Value = "Count Operating Check";
            dgvBistExcept4.Rows[3].Cells["Description"].Value = "Jitter Test";
            dgvBistExcept4.Rows[4].Cells["Description"].Value = "BS Calibration Check";
            dgvBistExcept4.Rows[5].Cells["Description"].Value = "Touch Output Function Check";
            dgvBistExcept4.Rows[6].Cells["Description"].Value = "Register Self Check";
            dgvBistExcept4.Rows[7].Cells["Description"].Value = "Over Current Check";
            dgvBistExcept4.Rows[8].Cells["Description"].Value = "RAM Self Check";
            dgvBistExcept4.Rows[9].Cells["Description"].Value = "Multi-Register Operating Check";

            // BIST4 lives in its own one-row grid, started by dgvBist4_CellClick.
            dgvBist4.RowCount = 1;
            dgvBist4.Rows[0].Height = HEIGHT_BIST_NO;
            dgvBist4.Rows[0].Cells["UnitTest4"].Value = "BIST4";
            dgvBist4[0, 0].Selected = false;
            dgvBist4.Columns[3].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvBist4.Rows[0].Cells["Description4"].Value = "Core Block의 F/F Test";
        }

        private void InitDgvDetails()
        {
            // ClearOriginalDetailedResult depends on this row layout: items 0 to 3 own rows 2i and
            // 2i+1, item 4 owns row 8 alone, and items 5 to 8 own rows 2i-1 and 2i, so item 8 ends
            // at row 16, the last of these 17 rows.
            dgvDetailsExcept4.RowCount = 17;
            for (int i = 0; i < dgvDetailsExcept4.Rows.Count; i++)
            {
                if (i == 0) // BIST4-1
                {
                    dgvDetailsExcept4.Rows[i].Height = HEIGHT_BIST_NO;
                }
                else if (i == 1) // BIST4-2
                {
                    dgvDetailsExcept4.Rows[i].Height = HEIGHT_DETAILS;
                }
                else if (i == 8) // BIST9
                {
                    dgvDetailsExcept4.Rows[i].Height = HEIGHT_BIST_NO;
                }
                else
                {
                    dgvDetailsExcept4.Rows[i].Height = HEIGHT_DETAILS;
                }
            }

            dgvDetailsExcept4[0, 0].Selected = false;

            // Column 0 holds each row's label text and column 1 its value text; row 5 (Jitter Num)
            // gets no column 1 value.
            dgvDetailsExcept4[0, 0].Value = "0x79[3:0]";
            dgvDetailsExcept4[0, 1].Value = "0x7C[7:0] / 0x7D[7:0]";
            dgvDetailsExcept4[0, 2].Value = "0x79[5:4]";
            dgvDetailsExcept4[0, 3].Value = "0x7E[7:0] / 0x7F[0]";
            dgvDetailsExcept4[0, 4].Value = "0x79[7:6]";

            dgvDetailsExcept4[0, 5].Value = "Jitter Num";
            dgvDetailsExcept4[0, 6].Value = "0x7A[1:0]";
            dgvDetailsExcept4[0, 7].Value = "0x82[2:0]";
            dgvDetailsExcept4[0, 8].Value = "0x83[7:0]";
            dgvDetailsExcept4[0, 9].Value = "0x7A[5:4]";
            dgvDetailsExcept4[0, 10].Value = "0x85[3:0]";
            dgvDetailsExcept4[0, 11].Value = "0x7A[7:6]";
            dgvDetailsExcept4[0, 12].Value = "0x86[3:0] / 0x87[0]";

            dgvDetailsExcept4[0, 13].Value = "0x7B[1:0]";
            dgvDetailsExcept4[0, 14].Value = "0x88[3:0]";
            dgvDetailsExcept4[0, 15].Value = "0x7B[3:2]";
            dgvDetailsExcept4[0, 16].Value = "0x89[3:0]";


            dgvDetailsExcept4[1, 0].Value = "0xF";
            dgvDetailsExcept4[1, 1].Value = "0xFF / 0xFF";
            dgvDetailsExcept4[1, 2].Value = "0x3";
            dgvDetailsExcept4[1, 3].Value = "0xFF / 0x1";
            dgvDetailsExcept4[1, 4].Value = "0x3";
            
            dgvDetailsExcept4[1, 6].Value = "0x3";
            dgvDetailsExcept4[1, 7].Value = "0x7";
            dgvDetailsExcept4[1, 8].Value = "0xFF";
            dgvDetailsExcept4[1, 9].Value = "0x3";
            dgvDetailsExcept4[1, 10].Value = "0xF";
            dgvDetailsExcept4[1, 11].Value = "0x3";
            dgvDetailsExcept4[1, 12].Value = "0xFF / 0x1";
            
            dgvDetailsExcept4[1, 13].Value = "0x3";
            dgvDetailsExcept4[1, 14].Value = "0xF";
            dgvDetailsExcept4[1, 15].Value = "0x3";
            dgvDetailsExcept4[1, 16].Value = "0x0";

            // The single row here is the one dgvBist4_CellClick clears.
            dgvDetails4.RowCount = 1;
            dgvDetails4.Rows[0].Height = HEIGHT_BIST_NO;
            dgvDetails4[0, 0].Selected = false;
            dgvDetails4[0, 0].Value = "0xAA[5:4]";
            dgvDetails4[1, 0].Value = "0x3";
        }

        #endregion Bist

        #region Construct/Destruct

        // A result row holds three text lines; a details row holds one.
        private const int HEIGHT_BIST_NO = 46;
        private const int HEIGHT_DETAILS = 22;

        // One instance each: DisplayBistResult compares the cells by reference.
        private static readonly Image IMG_GREEN = CreateDotImage(Color.LimeGreen);
        private static readonly Image IMG_RED = CreateDotImage(Color.Red);
        /// <summary>
        /// A blank image of the same 16x16 size as the dots; the clear methods write it into result
        /// image cells.
        /// </summary>
        private static readonly Image IMG_TRANSPARENT = new Bitmap(16, 16);

        /// <summary>
        /// Taken from DateTime.Now.Ticks when a test is clicked; tmrBist_Tick subtracts it from the
        /// current ticks into m_tsDiff.
        /// </summary>
        private TimeSpan m_start;
        private TimeSpan m_tsDiff;
        /// <summary>
        /// Which row the timer writes to: 0 to 9 are rows of dgvBistExcept4, and 10 means the BIST4
        /// grid.
        /// </summary>
        private int m_bistIndexForTimestamp;

        // The text grids of the graphical details and their grids of result images.
        private List<DataGridView> m_listDgvDetails;
        /// <summary>
        /// m_listDgvDetails follows the summary rows directly, with BIST4 at entry 10.
        /// m_listDgvDResults has separate grids for BIST1 and BIST2 and two for BIST11, so summary
        /// rows 2 to 9 map to result entry r+1 and BIST4 sits at entry 12.
        /// </summary>
        private List<DataGridView> m_listDgvDResults;

        public FormBist()
        {
            InitializeComponent();

            // Order matters: the clear methods and the BIST4 handler reach grids only by these
            // indexes, so inserting a grid would shift every mapping.
            m_listDgvDetails = new List<DataGridView>
            {
                dgvBistAllDetails, dgvBist1_2Details, dgvBist3Details, dgvBist5Details, dgvBist6Details,
                dgvBist7Details, dgvBist8Details, dgvBist9Details, dgvBist10Details, dgvBist11Details,
                dgvBist4Details,
            };
            m_listDgvDResults = new List<DataGridView>
            {
                dgvBistAllDResult, dgvBist1DResult, dgvBist2DResult, dgvBist3DResult, dgvBist5DResult,
                dgvBist6DResult, dgvBist7DResult, dgvBist8DResult, dgvBist9DResult, dgvBist10DResult,
                dgvBist11_1DResult, dgvBist11_2DResult, dgvBist4DResult,
            };

            InitDgvBist();
            InitDgvDetails();
            InitDgvBistAllDetails();
            InitDgvBist1_2Details();
            InitDgvBist3Details();
            InitDgvBist5Details();
            InitDgvBist6Details();
            InitDgvBist7Details();
            InitDgvBist8Details();
            InitDgvBist9Details();
            InitDgvBist10Details();
            InitDgvBist11Details();
            InitDgvBist4Details();
        }

        /// <summary>
        /// Draws a 12-pixel anti-aliased disc with a 2-pixel margin on a new 16x16 bitmap; pixels
        /// outside the disc stay transparent, as a new Bitmap in the default 32-bit ARGB format
        /// starts all zero. The Graphics and brush are disposed and the bitmap is returned.
        /// </summary>
        private static Image CreateDotImage(Color color)
        {
            Bitmap image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image))
            using (Brush brush = new SolidBrush(color))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.FillEllipse(brush, 2, 2, 12, 12);
            }
            return image;
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Construct/Destruct

        #region Event Handlers

        private void FormBist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Define.FrmBist is cleared before the main form's clear handler runs, which gets this
            // event's sender and arguments.
            Define.FrmBist = null;

            Define.FrmMain.tsbtnClear_Click(sender, e);
        }

        private void dgvBist_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 행번호와 헤더 컬럼명 예외처리

            // Header clicks (row -1) and clicks outside the UnitTest column do nothing.
            if (e.RowIndex < 0 || dgvBistExcept4.Columns[e.ColumnIndex].Name != "UnitTest")
                return;

            #endregion 행번호와 헤더 컬럼명 예외처리

            #region 초기화

            // A disabled grid takes no further clicks.
            dgvBistExcept4.Enabled = false;

            #endregion 초기화

            #region BIST ALL 인 경우

            // Row 0 is BIST ALL; DoBistAll clears all results itself, so this branch does no
            // per-row clearing.
            if (e.RowIndex == 0 && dgvBistExcept4.Columns[e.ColumnIndex].Name == "UnitTest")
            {
                DoBistAll();
            }

            #endregion BIST ALL 인 경우

            #region Bist Individual인 경우

            else if (e.RowIndex > 0 && dgvBistExcept4.Columns[e.ColumnIndex].Name == "UnitTest")
            {
                string text = "";
                // The device index is one below the row, e.g. row 3 (BIST5) sends 2, formatted
                // with X2 as "02".
                int bistIndex = e.RowIndex - 1;

                // Row 0's BIST ALL result image is blanked on any individual run.
                dgvBistExcept4.Rows[0].Cells["Result"].Value = IMG_TRANSPARENT;

                #region Bist 6, 7, 8 새 펌웨어 프로토콜 준수

                try
                {
                    // For bistIndex 2, 4 and 6 (rows 3, 5 and 7) the current options are sent
                    // before the test packet; a failed send is only logged and the test packet
                    // still goes out.
                    if (bistIndex == 2 || bistIndex == 4 || bistIndex == 6)
                    {
                        string options;
                        options = SetBistOptions();
                        text = Packet.GetSendPacketString(Packet.Kinds.TestSetBistOptions, options);

                        if(!Define.FrmMain.SendData(text))
                        {
                            ADLib.SystemLog.ERROUT("[Packet Send Fail] [Set BIST Options]");
                        }
                    }
                    text = Packet.GetSendPacketString(Packet.Kinds.TestBistIndividual, bistIndex.ToString("X2"));

                    if(!Define.FrmMain.SendData(text))
                    {
                        ADLib.SystemLog.ERROUT("[Packet Send Fail] [Set I2C Speed]");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from building or sending shows its message and returns before
                    // the cells are cleared and before the timer starts.
                    MessageBox.Show(ex.Message);
                    return;
                }

                #endregion Bist 6, 7, 8 새 펌웨어 프로토콜 준수

                dgvBistExcept4.Rows[e.RowIndex].Cells["Result"].Value = IMG_TRANSPARENT;

                // Clears this item's text details rows (see the row layout in InitDgvDetails),
                // column bistIndex of the BIST ALL graphical result grid, and the graphical
                // details grid at list entry e.RowIndex.
                ClearOriginalDetailedResult(bistIndex);
                ClearGraphicalDetailedResultBistAll(bistIndex);
                ClearGraphicalDetailedResult(e.RowIndex);

                // Maps the row to its result grid entries: row 1 clears entries 1 and 2 (BIST1 and
                // BIST2), and rows 2 to 9 clear entry row+1, e.g. row 9 (BIST11) clears entry 10.
                if (e.RowIndex == 0)
                {
                    ClearGraphicalDResult(e.RowIndex);
                }
                else if (e.RowIndex == 1)
                {
                    ClearGraphicalDResult(e.RowIndex);
                    ClearGraphicalDResult(e.RowIndex + 1);
                }
                else if (e.RowIndex > 1 && e.RowIndex < 11)
                {
                    ClearGraphicalDResult(e.RowIndex + 1);
                }
                else if (e.RowIndex == 11)
                {
                    ClearGraphicalDResult(e.RowIndex + 1);
                    ClearGraphicalDResult(e.RowIndex + 2);
                }
                else
                {
                    ClearGraphicalDResult(e.RowIndex + 2);
                }
            }

            #endregion Bist Individual인 경우

            // The start time and target row are set after the packets are sent, so the timer
            // counts from this point.
            m_start = new TimeSpan(DateTime.Now.Ticks);
            m_bistIndexForTimestamp = e.RowIndex;
            tmrBist.Enabled = true;
        }

        /// <summary>
        /// Entry 1 (BIST1/BIST2) clears text and colour of rows 1 and 3 in every column; entry 0
        /// (BIST ALL) is left as is; any other entry only resets the background of row 1 and keeps
        /// its text.
        /// </summary>
        private void ClearGraphicalDetailedResult(int itemIndex)
        {
            if (itemIndex == 1)
            {
                for (int i = 0; i < m_listDgvDetails[itemIndex].Columns.Count; i++)
                {
                    m_listDgvDetails[itemIndex].Rows[1].Cells[i].Value = "";
                    m_listDgvDetails[itemIndex].Rows[1].Cells[i].Style.BackColor =
                        SystemColors.Control;

                    m_listDgvDetails[itemIndex].Rows[3].Cells[i].Value = "";
                    m_listDgvDetails[itemIndex].Rows[3].Cells[i].Style.BackColor =
                        SystemColors.Control;
                }
            }
            else
            {
                if (itemIndex != 0)
                {
                    for (int i = 0; i < m_listDgvDetails[itemIndex].Columns.Count; i++)
                    {
                        m_listDgvDetails[itemIndex].Rows[1].Cells[i].Style.BackColor =
                            SystemColors.Control;
                    }
                }
            }
        }

        // Bist ALL 시각화 결과 클리어
        private void ClearGraphicalDResult(int itemIndex)
        {
            for (int i = 0; i < m_listDgvDResults[itemIndex].Columns.Count; i++)
            {
                m_listDgvDResults[itemIndex].Rows[0].Cells[i].Value = IMG_TRANSPARENT;
            }
        }
        /// <summary>
        /// Called with the test index, so test index n clears column n of row 0 in the BIST ALL
        /// result grid (list entry 0).
        /// </summary>
        private void ClearGraphicalDetailedResultBistAll(int colIndex)
        {
            m_listDgvDResults[0].Rows[0].Cells[colIndex].Value = IMG_TRANSPARENT;
        }

        /// <summary>
        /// Resets one item's Tested cells to empty text on white, following the layout set in
        /// InitDgvDetails: index 2 clears rows 4 and 5, index 4 only row 8, and index 6 rows 11 and
        /// 12.
        /// </summary>
        private void ClearOriginalDetailedResult(int itemIndex)
        {
            if (itemIndex < 4)
            {
                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Style.BackColor =
                    Color.White;

                dgvDetailsExcept4.Rows[itemIndex * 2 + 1].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[itemIndex * 2 + 1].Cells["Tested"].Style.BackColor =
                    Color.White;
             }
            else if (itemIndex == 4)
            {
                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Style.BackColor =
                        Color.White;
   
            }
            else
            {
                dgvDetailsExcept4.Rows[itemIndex * 2 - 1].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[itemIndex * 2 - 1].Cells["Tested"].Style.BackColor =
                    Color.White;

                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Value = "";
                dgvDetailsExcept4.Rows[itemIndex * 2].Cells["Tested"].Style.BackColor =
                    Color.White;
            }
        }

        /// <summary>
        /// Unlike the clear methods, this writes empty text rather than the blank image into the
        /// Result cell.
        /// </summary>
        private void ClearResult(DataGridViewCellEventArgs e)
        {
            dgvBistExcept4.Rows[e.RowIndex].Cells["Result"].Value = "";
            dgvBistExcept4.Rows[e.RowIndex].Cells["Result"].Style.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Disables the reset-option button, clears every text and graphical result, and marks
        /// BIST4 unavailable. It then sends the current options followed by the BIST ALL packet; a
        /// failed send is only logged, so the BIST ALL packet is sent even when the options packet
        /// fails.
        /// </summary>
        private void DoBistAll()
        {
            btnResetOption.Enabled = false;

            string text = "";
            ClearResultsAll();
            ClearResultsAllGraphicalDetailedResult();

            SetAutoTestUnavailable();

            //Bist6 전용 패킷
            string options;
            options = SetBistOptions();
            text = Packet.GetSendPacketString(Packet.Kinds.TestSetBistOptions, options);

            if(!Define.FrmMain.SendData(text))
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Set BIST Options]");
            }

            //Bist ALL 패킷
            text = Packet.GetSendPacketString(Packet.Kinds.TestBistAll);
            
            if(!Define.FrmMain.SendData(text))
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [BIST ALL Test]");
            }
        }

        /// <summary>
        /// Only sends the read request; nothing here waits for or handles the reply.
        /// </summary>
        private void ReadBistOptions()
        {
            string text = Packet.GetSendPacketString(Packet.Kinds.TestReadBistOptions);

            if(!Define.FrmMain.SendData(text))
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Read Bist Options]");
            }
        }

        private void btnReadOptions_Click(object sender, EventArgs e)
        {
            ReadBistOptions();
        }

        private void btnResetOption_Click(object sender, EventArgs e)
        {
            string options = SetBistOptions();
            // A null from SetBistOptions stops here before any packet is built.
            if (options == null)
                return;

            string text = Packet.GetSendPacketString(Packet.Kinds.TestSetBistOptions, options);

            if(!Define.FrmMain.SendData(text))
            {
                ADLib.SystemLog.ERROUT("[Packet Send Fail] [Set BIST Options]");
            }
        }

        private void nudBist5_2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudBist5_3_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudBist9_2_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudBist5_2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudBist5_3_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudBist9_2_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        /// <summary>
        /// Selects as many characters as the value has when written with three decimals, e.g. 12.5
        /// gives "12.500", six characters, so typing replaces the shown value when it is displayed
        /// that way.
        /// </summary>
        public void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                nud.Select(0, nud.Value.ToString("F3").Length);
            }
        }

        /// <summary>
        /// Snaps the value to a multiple of 16: Convert.ToByte rounds value/16 to the nearest
        /// integer, ties to even, so 41 gives 2.5625, then 3, then 48, and 40 gives 2.5, then 2,
        /// then 32. A quotient outside the byte range, such as 4100/16, throws and the value is set
        /// to 0. Writing Value raises ValueChanged again, but a multiple of 16 maps to itself, so
        /// it stops.
        /// </summary>
        private void nudBist5_2_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                try
                {
                    decimal value = Convert.ToDecimal(Convert.ToByte(nud.Value / 16)) * 16;
                    nud.Value = value;
                }
                catch (Exception)
                {
                    nud.Value = 0;
                }
            }
        }

        /// <summary>
        /// Snaps to steps of 0.05 counted from 0.1: 0.37 gives 0.27/0.05 = 5.4, then 5, then 0.35.
        /// Values below 0.075 give a negative quotient that Convert.ToByte rejects, so the catch
        /// sets 0; 0 itself lands there too and stays, as setting an unchanged Value raises no
        /// event. The largest step reached is 0.1 + 255 × 0.05 = 12.85.
        /// </summary>
        private void nudBist5_3_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                try
                {
                    decimal value = Convert.ToDecimal(Convert.ToByte((nud.Value - 0.1M) / 0.05M)) * 0.05M + 0.1M;
                    nud.Value = value;
                }
                catch (Exception)
                {
                    nud.Value = 0;
                }
            }
        }
        /// <summary>
        /// Same multiple-of-16 snapping as nudBist5_2_ValueChanged.
        /// </summary>
        private void nudBist9_2_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud != null)
            {
                try
                {
                    decimal value = Convert.ToDecimal(Convert.ToByte(nud.Value / 16)) * 16;
                    nud.Value = value;
                }
                catch (Exception)
                {
                    nud.Value = 0;
                }
            }
        }

        /// <summary>
        /// Runs while tmrBist is enabled and rewrites the clicked row's time on every tick.
        /// </summary>
        private void tmrBist_Tick(object sender, EventArgs e)
        {
            // The start and the time now are built from the whole date, so a run from 23:59:59.900
            // to 00:00:00.150 on the next day, or the next month, gives 250 ms.
            m_tsDiff = new TimeSpan(DateTime.Now.Ticks) - m_start;

            // Shows seconds and the first two digits of the milliseconds, e.g. 3 s 457 ms reads
            // "3:45" and 7 ms pads to "007" and reads "00". TimeSpan.Seconds is only the seconds
            // part, so 65.2 s reads "5:20".
            if (m_bistIndexForTimestamp < 10)
            {
                dgvBistExcept4.Rows[m_bistIndexForTimestamp].Cells["Time"].Value =
                    string.Format("{0:#0}:{1}", m_tsDiff.Seconds, m_tsDiff.Milliseconds.ToString("D3").Substring(0, 2));
                    
            }
            else
            {
                dgvBist4.Rows[0].Cells["Time4"].Value =
                    string.Format("{0:#0}:{1}", m_tsDiff.Seconds, m_tsDiff.Milliseconds.ToString("D3").Substring(0, 2));
            }
        }

        private void dgvBist4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 행번호와 헤더 컬럼명 예외처리

            // Row -1 is the header; only the UnitTest4 column starts a run.
            if(e.RowIndex <= -1 || dgvBist4.Columns[e.ColumnIndex].Name != "UnitTest4")
            {
                return;
            }

            #endregion 행번호와 헤더 컬럼명 예외처리

            // The timer and start time are set before sending, so unlike dgvBist_CellClick the
            // BIST4 time keeps running even when the send throws and the handler returns.
            dgvBist4.Enabled = false;
            string text = "";

            tmrBist.Enabled = true;

            m_start = new TimeSpan(DateTime.Now.Ticks);
            m_bistIndexForTimestamp = 10;

            // 새 펌웨어 패킷 규격으로 변경
            try
            {
                // The grid has one row, so the index sent is 0 + 9, formatted as "09".
                text = Packet.GetSendPacketString(Packet.Kinds.TestBistIndividual, (e.RowIndex + 9).ToString("X2"));

                if(!Define.FrmMain.SendData(text))
                {
                    ADLib.SystemLog.ERROUT("[Packet Send Fail] [Set I2C Speed]");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Clears every BIST4 result: the summary image, the Tested4 text and colour, row 1 of
            // the BIST4 graphical details grid (entry 10) and its result grid (entry 12).
            dgvBist4.Rows[0].Cells["Result4"].Value = IMG_TRANSPARENT;
            dgvDetails4.Rows[0].Cells["Tested4"].Value = "";
            dgvDetails4.Rows[0].Cells["Tested4"].Style.BackColor = Color.White;
            m_listDgvDetails[10].Rows[1].Cells[0].Value = "";
            m_listDgvDetails[10].Rows[1].Cells[0].Style.BackColor = Color.White;
            m_listDgvDResults[12].Rows[0].Cells[0].Value = IMG_TRANSPARENT;
        }
        #endregion Event Handlers
    }
}
