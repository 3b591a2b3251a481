namespace UnitedUI
{
    partial class FormBist
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvBistExcept4 = new System.Windows.Forms.DataGridView();
            this.UnitTest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewImageColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBist4 = new System.Windows.Forms.DataGridView();
            this.UnitTest4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Result4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Time4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetailsExcept4 = new System.Windows.Forms.DataGridView();
            this.Register = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tested = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetails4 = new System.Windows.Forms.DataGridView();
            this.Register4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Expected4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tested4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblBistAll = new System.Windows.Forms.Label();
            this.dgvBistAllDetails = new System.Windows.Forms.DataGridView();
            this.dgvBistAllDResult = new System.Windows.Forms.DataGridView();
            this.lblBist1_2 = new System.Windows.Forms.Label();
            this.dgvBist1_2Details = new System.Windows.Forms.DataGridView();
            this.dgvBist1DResult = new System.Windows.Forms.DataGridView();
            this.dgvBist2DResult = new System.Windows.Forms.DataGridView();
            this.lblBist3 = new System.Windows.Forms.Label();
            this.dgvBist3Details = new System.Windows.Forms.DataGridView();
            this.dgvBist3DResult = new System.Windows.Forms.DataGridView();
            this.lblBist5 = new System.Windows.Forms.Label();
            this.dgvBist5Details = new System.Windows.Forms.DataGridView();
            this.dgvBist5DResult = new System.Windows.Forms.DataGridView();
            this.lblBist6 = new System.Windows.Forms.Label();
            this.dgvBist6Details = new System.Windows.Forms.DataGridView();
            this.dgvBist6DResult = new System.Windows.Forms.DataGridView();
            this.lblBist7 = new System.Windows.Forms.Label();
            this.dgvBist7Details = new System.Windows.Forms.DataGridView();
            this.dgvBist7DResult = new System.Windows.Forms.DataGridView();
            this.lblBist8 = new System.Windows.Forms.Label();
            this.dgvBist8Details = new System.Windows.Forms.DataGridView();
            this.dgvBist8DResult = new System.Windows.Forms.DataGridView();
            this.lblBist9 = new System.Windows.Forms.Label();
            this.dgvBist9Details = new System.Windows.Forms.DataGridView();
            this.dgvBist9DResult = new System.Windows.Forms.DataGridView();
            this.lblBist10 = new System.Windows.Forms.Label();
            this.dgvBist10Details = new System.Windows.Forms.DataGridView();
            this.dgvBist10DResult = new System.Windows.Forms.DataGridView();
            this.lblBist11 = new System.Windows.Forms.Label();
            this.dgvBist11Details = new System.Windows.Forms.DataGridView();
            this.dgvBist11_1DResult = new System.Windows.Forms.DataGridView();
            this.dgvBist11_2DResult = new System.Windows.Forms.DataGridView();
            this.lblBist4 = new System.Windows.Forms.Label();
            this.dgvBist4Details = new System.Windows.Forms.DataGridView();
            this.dgvBist4DResult = new System.Windows.Forms.DataGridView();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.lblOptionBist5 = new System.Windows.Forms.Label();
            this.cbbBist5_1 = new System.Windows.Forms.ComboBox();
            this.nudBist5_2 = new System.Windows.Forms.NumericUpDown();
            this.nudBist5_3 = new System.Windows.Forms.NumericUpDown();
            this.lblOptionBist7 = new System.Windows.Forms.Label();
            this.chkBist7_Bit1 = new System.Windows.Forms.CheckBox();
            this.chkBist7_Bit0 = new System.Windows.Forms.CheckBox();
            this.lblOptionBist9 = new System.Windows.Forms.Label();
            this.cbbBist9_1 = new System.Windows.Forms.ComboBox();
            this.nudBist9_2 = new System.Windows.Forms.NumericUpDown();
            this.btnReadOptions = new System.Windows.Forms.Button();
            this.btnResetOption = new System.Windows.Forms.Button();
            this.tmrBist = new System.Windows.Forms.Timer(this.components);
            this.grpOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBistExcept4
            // 
            this.dgvBistExcept4.AllowUserToAddRows = false;
            this.dgvBistExcept4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitTest,
            this.Description,
            this.Result,
            this.Time});
            this.dgvBistExcept4.Location = new System.Drawing.Point(12, 12);
            this.dgvBistExcept4.Name = "dgvBistExcept4";
            this.dgvBistExcept4.ReadOnly = true;
            this.dgvBistExcept4.RowHeadersVisible = false;
            this.dgvBistExcept4.Size = new System.Drawing.Size(425, 582);
            this.dgvBistExcept4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBist_CellClick);
            // 
            // dgvBist4
            // 
            this.dgvBist4.AllowUserToAddRows = false;
            this.dgvBist4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitTest4,
            this.Description4,
            this.Result4,
            this.Time4});
            this.dgvBist4.Location = new System.Drawing.Point(12, 604);
            this.dgvBist4.Name = "dgvBist4";
            this.dgvBist4.ReadOnly = true;
            this.dgvBist4.RowHeadersVisible = false;
            this.dgvBist4.Size = new System.Drawing.Size(425, 74);
            this.dgvBist4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBist4_CellClick);
            // 
            // dgvDetailsExcept4
            // 
            this.dgvDetailsExcept4.AllowUserToAddRows = false;
            this.dgvDetailsExcept4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Register,
            this.Expected,
            this.Tested});
            this.dgvDetailsExcept4.Location = new System.Drawing.Point(452, 12);
            this.dgvDetailsExcept4.Name = "dgvDetailsExcept4";
            this.dgvDetailsExcept4.ReadOnly = true;
            this.dgvDetailsExcept4.RowHeadersVisible = false;
            this.dgvDetailsExcept4.Size = new System.Drawing.Size(365, 472);
            // 
            // dgvDetails4
            // 
            this.dgvDetails4.AllowUserToAddRows = false;
            this.dgvDetails4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Register4,
            this.Expected4,
            this.Tested4});
            this.dgvDetails4.Location = new System.Drawing.Point(452, 604);
            this.dgvDetails4.Name = "dgvDetails4";
            this.dgvDetails4.ReadOnly = true;
            this.dgvDetails4.RowHeadersVisible = false;
            this.dgvDetails4.Size = new System.Drawing.Size(365, 74);
            // 
            // lblBistAll
            // 
            this.lblBistAll.AutoSize = true;
            this.lblBistAll.Location = new System.Drawing.Point(840, 12);
            this.lblBistAll.Name = "lblBistAll";
            this.lblBistAll.Text = "BIST ALL";
            // 
            // dgvBistAllDetails
            // 
            this.dgvBistAllDetails.AllowUserToAddRows = false;
            this.dgvBistAllDetails.ColumnCount = 9;
            this.dgvBistAllDetails.ColumnHeadersVisible = false;
            this.dgvBistAllDetails.Location = new System.Drawing.Point(840, 30);
            this.dgvBistAllDetails.Name = "dgvBistAllDetails";
            this.dgvBistAllDetails.ReadOnly = true;
            this.dgvBistAllDetails.RowHeadersVisible = false;
            this.dgvBistAllDetails.Size = new System.Drawing.Size(724, 26);
            // 
            // dgvBistAllDResult
            // 
            this.dgvBistAllDResult.AllowUserToAddRows = false;
            this.dgvBistAllDResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBistAllDResult.ColumnHeadersVisible = false;
            this.dgvBistAllDResult.Location = new System.Drawing.Point(840, 56);
            this.dgvBistAllDResult.Name = "dgvBistAllDResult";
            this.dgvBistAllDResult.ReadOnly = true;
            this.dgvBistAllDResult.RowHeadersVisible = false;
            this.dgvBistAllDResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist1_2
            // 
            this.lblBist1_2.AutoSize = true;
            this.lblBist1_2.Location = new System.Drawing.Point(840, 92);
            this.lblBist1_2.Name = "lblBist1_2";
            this.lblBist1_2.Text = "BIST1 / BIST2";
            // 
            // dgvBist1_2Details
            // 
            this.dgvBist1_2Details.AllowUserToAddRows = false;
            this.dgvBist1_2Details.ColumnCount = 8;
            this.dgvBist1_2Details.ColumnHeadersVisible = false;
            this.dgvBist1_2Details.Location = new System.Drawing.Point(840, 110);
            this.dgvBist1_2Details.Name = "dgvBist1_2Details";
            this.dgvBist1_2Details.ReadOnly = true;
            this.dgvBist1_2Details.RowHeadersVisible = false;
            this.dgvBist1_2Details.Size = new System.Drawing.Size(724, 92);
            // 
            // dgvBist1DResult
            // 
            this.dgvBist1DResult.AllowUserToAddRows = false;
            this.dgvBist1DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist1DResult.ColumnHeadersVisible = false;
            this.dgvBist1DResult.Location = new System.Drawing.Point(840, 202);
            this.dgvBist1DResult.Name = "dgvBist1DResult";
            this.dgvBist1DResult.ReadOnly = true;
            this.dgvBist1DResult.RowHeadersVisible = false;
            this.dgvBist1DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // dgvBist2DResult
            // 
            this.dgvBist2DResult.AllowUserToAddRows = false;
            this.dgvBist2DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist2DResult.ColumnHeadersVisible = false;
            this.dgvBist2DResult.Location = new System.Drawing.Point(840, 228);
            this.dgvBist2DResult.Name = "dgvBist2DResult";
            this.dgvBist2DResult.ReadOnly = true;
            this.dgvBist2DResult.RowHeadersVisible = false;
            this.dgvBist2DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist3
            // 
            this.lblBist3.AutoSize = true;
            this.lblBist3.Location = new System.Drawing.Point(840, 264);
            this.lblBist3.Name = "lblBist3";
            this.lblBist3.Text = "BIST3";
            // 
            // dgvBist3Details
            // 
            this.dgvBist3Details.AllowUserToAddRows = false;
            this.dgvBist3Details.ColumnCount = 9;
            this.dgvBist3Details.ColumnHeadersVisible = false;
            this.dgvBist3Details.Location = new System.Drawing.Point(840, 282);
            this.dgvBist3Details.Name = "dgvBist3Details";
            this.dgvBist3Details.ReadOnly = true;
            this.dgvBist3Details.RowHeadersVisible = false;
            this.dgvBist3Details.Size = new System.Drawing.Size(724, 72);
            // 
            // dgvBist3DResult
            // 
            this.dgvBist3DResult.AllowUserToAddRows = false;
            this.dgvBist3DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist3DResult.ColumnHeadersVisible = false;
            this.dgvBist3DResult.Location = new System.Drawing.Point(840, 354);
            this.dgvBist3DResult.Name = "dgvBist3DResult";
            this.dgvBist3DResult.ReadOnly = true;
            this.dgvBist3DResult.RowHeadersVisible = false;
            this.dgvBist3DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist5
            // 
            this.lblBist5.AutoSize = true;
            this.lblBist5.Location = new System.Drawing.Point(840, 390);
            this.lblBist5.Name = "lblBist5";
            this.lblBist5.Text = "BIST5";
            // 
            // dgvBist5Details
            // 
            this.dgvBist5Details.AllowUserToAddRows = false;
            this.dgvBist5Details.ColumnCount = 2;
            this.dgvBist5Details.ColumnHeadersVisible = false;
            this.dgvBist5Details.Location = new System.Drawing.Point(840, 408);
            this.dgvBist5Details.Name = "dgvBist5Details";
            this.dgvBist5Details.ReadOnly = true;
            this.dgvBist5Details.RowHeadersVisible = false;
            this.dgvBist5Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist5DResult
            // 
            this.dgvBist5DResult.AllowUserToAddRows = false;
            this.dgvBist5DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist5DResult.ColumnHeadersVisible = false;
            this.dgvBist5DResult.Location = new System.Drawing.Point(840, 456);
            this.dgvBist5DResult.Name = "dgvBist5DResult";
            this.dgvBist5DResult.ReadOnly = true;
            this.dgvBist5DResult.RowHeadersVisible = false;
            this.dgvBist5DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist6
            // 
            this.lblBist6.AutoSize = true;
            this.lblBist6.Location = new System.Drawing.Point(840, 492);
            this.lblBist6.Name = "lblBist6";
            this.lblBist6.Text = "BIST6";
            // 
            // dgvBist6Details
            // 
            this.dgvBist6Details.AllowUserToAddRows = false;
            this.dgvBist6Details.ColumnCount = 3;
            this.dgvBist6Details.ColumnHeadersVisible = false;
            this.dgvBist6Details.Location = new System.Drawing.Point(840, 510);
            this.dgvBist6Details.Name = "dgvBist6Details";
            this.dgvBist6Details.ReadOnly = true;
            this.dgvBist6Details.RowHeadersVisible = false;
            this.dgvBist6Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist6DResult
            // 
            this.dgvBist6DResult.AllowUserToAddRows = false;
            this.dgvBist6DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist6DResult.ColumnHeadersVisible = false;
            this.dgvBist6DResult.Location = new System.Drawing.Point(840, 558);
            this.dgvBist6DResult.Name = "dgvBist6DResult";
            this.dgvBist6DResult.ReadOnly = true;
            this.dgvBist6DResult.RowHeadersVisible = false;
            this.dgvBist6DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist7
            // 
            this.lblBist7.AutoSize = true;
            this.lblBist7.Location = new System.Drawing.Point(840, 594);
            this.lblBist7.Name = "lblBist7";
            this.lblBist7.Text = "BIST7";
            // 
            // dgvBist7Details
            // 
            this.dgvBist7Details.AllowUserToAddRows = false;
            this.dgvBist7Details.ColumnCount = 8;
            this.dgvBist7Details.ColumnHeadersVisible = false;
            this.dgvBist7Details.Location = new System.Drawing.Point(840, 612);
            this.dgvBist7Details.Name = "dgvBist7Details";
            this.dgvBist7Details.ReadOnly = true;
            this.dgvBist7Details.RowHeadersVisible = false;
            this.dgvBist7Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist7DResult
            // 
            this.dgvBist7DResult.AllowUserToAddRows = false;
            this.dgvBist7DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist7DResult.ColumnHeadersVisible = false;
            this.dgvBist7DResult.Location = new System.Drawing.Point(840, 660);
            this.dgvBist7DResult.Name = "dgvBist7DResult";
            this.dgvBist7DResult.ReadOnly = true;
            this.dgvBist7DResult.RowHeadersVisible = false;
            this.dgvBist7DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist8
            // 
            this.lblBist8.AutoSize = true;
            this.lblBist8.Location = new System.Drawing.Point(840, 696);
            this.lblBist8.Name = "lblBist8";
            this.lblBist8.Text = "BIST8";
            // 
            // dgvBist8Details
            // 
            this.dgvBist8Details.AllowUserToAddRows = false;
            this.dgvBist8Details.ColumnCount = 4;
            this.dgvBist8Details.ColumnHeadersVisible = false;
            this.dgvBist8Details.Location = new System.Drawing.Point(840, 714);
            this.dgvBist8Details.Name = "dgvBist8Details";
            this.dgvBist8Details.ReadOnly = true;
            this.dgvBist8Details.RowHeadersVisible = false;
            this.dgvBist8Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist8DResult
            // 
            this.dgvBist8DResult.AllowUserToAddRows = false;
            this.dgvBist8DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist8DResult.ColumnHeadersVisible = false;
            this.dgvBist8DResult.Location = new System.Drawing.Point(840, 762);
            this.dgvBist8DResult.Name = "dgvBist8DResult";
            this.dgvBist8DResult.ReadOnly = true;
            this.dgvBist8DResult.RowHeadersVisible = false;
            this.dgvBist8DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist9
            // 
            this.lblBist9.AutoSize = true;
            this.lblBist9.Location = new System.Drawing.Point(840, 798);
            this.lblBist9.Name = "lblBist9";
            this.lblBist9.Text = "BIST9";
            // 
            // dgvBist9Details
            // 
            this.dgvBist9Details.AllowUserToAddRows = false;
            this.dgvBist9Details.ColumnCount = 9;
            this.dgvBist9Details.ColumnHeadersVisible = false;
            this.dgvBist9Details.Location = new System.Drawing.Point(840, 816);
            this.dgvBist9Details.Name = "dgvBist9Details";
            this.dgvBist9Details.ReadOnly = true;
            this.dgvBist9Details.RowHeadersVisible = false;
            this.dgvBist9Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist9DResult
            // 
            this.dgvBist9DResult.AllowUserToAddRows = false;
            this.dgvBist9DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist9DResult.ColumnHeadersVisible = false;
            this.dgvBist9DResult.Location = new System.Drawing.Point(840, 864);
            this.dgvBist9DResult.Name = "dgvBist9DResult";
            this.dgvBist9DResult.ReadOnly = true;
            this.dgvBist9DResult.RowHeadersVisible = false;
            this.dgvBist9DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist10
            // 
            this.lblBist10.AutoSize = true;
            this.lblBist10.Location = new System.Drawing.Point(840, 900);
            this.lblBist10.Name = "lblBist10";
            this.lblBist10.Text = "BIST10";
            // 
            // dgvBist10Details
            // 
            this.dgvBist10Details.AllowUserToAddRows = false;
            this.dgvBist10Details.ColumnCount = 4;
            this.dgvBist10Details.ColumnHeadersVisible = false;
            this.dgvBist10Details.Location = new System.Drawing.Point(840, 918);
            this.dgvBist10Details.Name = "dgvBist10Details";
            this.dgvBist10Details.ReadOnly = true;
            this.dgvBist10Details.RowHeadersVisible = false;
            this.dgvBist10Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist10DResult
            // 
            this.dgvBist10DResult.AllowUserToAddRows = false;
            this.dgvBist10DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn(),
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist10DResult.ColumnHeadersVisible = false;
            this.dgvBist10DResult.Location = new System.Drawing.Point(840, 966);
            this.dgvBist10DResult.Name = "dgvBist10DResult";
            this.dgvBist10DResult.ReadOnly = true;
            this.dgvBist10DResult.RowHeadersVisible = false;
            this.dgvBist10DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblBist11
            // 
            this.lblBist11.AutoSize = true;
            this.lblBist11.Location = new System.Drawing.Point(840, 1002);
            this.lblBist11.Name = "lblBist11";
            this.lblBist11.Text = "BIST11";
            // 
            // dgvBist11Details
            // 
            this.dgvBist11Details.AllowUserToAddRows = false;
            this.dgvBist11Details.ColumnCount = 2;
            this.dgvBist11Details.ColumnHeadersVisible = false;
            this.dgvBist11Details.Location = new System.Drawing.Point(840, 1020);
            this.dgvBist11Details.Name = "dgvBist11Details";
            this.dgvBist11Details.ReadOnly = true;
            this.dgvBist11Details.RowHeadersVisible = false;
            this.dgvBist11Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist11_1DResult
            // 
            this.dgvBist11_1DResult.AllowUserToAddRows = false;
            this.dgvBist11_1DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist11_1DResult.ColumnHeadersVisible = false;
            this.dgvBist11_1DResult.Location = new System.Drawing.Point(1000, 1068);
            this.dgvBist11_1DResult.Name = "dgvBist11_1DResult";
            this.dgvBist11_1DResult.ReadOnly = true;
            this.dgvBist11_1DResult.RowHeadersVisible = false;
            this.dgvBist11_1DResult.Size = new System.Drawing.Size(43, 26);
            // 
            // dgvBist11_2DResult
            // 
            this.dgvBist11_2DResult.AllowUserToAddRows = false;
            this.dgvBist11_2DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist11_2DResult.ColumnHeadersVisible = false;
            this.dgvBist11_2DResult.Location = new System.Drawing.Point(1360, 1068);
            this.dgvBist11_2DResult.Name = "dgvBist11_2DResult";
            this.dgvBist11_2DResult.ReadOnly = true;
            this.dgvBist11_2DResult.RowHeadersVisible = false;
            this.dgvBist11_2DResult.Size = new System.Drawing.Size(43, 26);
            // 
            // lblBist4
            // 
            this.lblBist4.AutoSize = true;
            this.lblBist4.Location = new System.Drawing.Point(840, 1104);
            this.lblBist4.Name = "lblBist4";
            this.lblBist4.Text = "BIST4";
            // 
            // dgvBist4Details
            // 
            this.dgvBist4Details.AllowUserToAddRows = false;
            this.dgvBist4Details.ColumnCount = 1;
            this.dgvBist4Details.ColumnHeadersVisible = false;
            this.dgvBist4Details.Location = new System.Drawing.Point(840, 1122);
            this.dgvBist4Details.Name = "dgvBist4Details";
            this.dgvBist4Details.ReadOnly = true;
            this.dgvBist4Details.RowHeadersVisible = false;
            this.dgvBist4Details.Size = new System.Drawing.Size(724, 48);
            // 
            // dgvBist4DResult
            // 
            this.dgvBist4DResult.AllowUserToAddRows = false;
            this.dgvBist4DResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewImageColumn()});
            this.dgvBist4DResult.ColumnHeadersVisible = false;
            this.dgvBist4DResult.Location = new System.Drawing.Point(840, 1170);
            this.dgvBist4DResult.Name = "dgvBist4DResult";
            this.dgvBist4DResult.ReadOnly = true;
            this.dgvBist4DResult.RowHeadersVisible = false;
            this.dgvBist4DResult.Size = new System.Drawing.Size(724, 26);
            // 
            // lblOptionBist5
            // 
            this.lblOptionBist5.AutoSize = true;
            this.lblOptionBist5.Location = new System.Drawing.Point(10, 25);
            this.lblOptionBist5.Name = "lblOptionBist5";
            this.lblOptionBist5.Text = "BIST5";
            // 
            // cbbBist5_1
            // 
            this.cbbBist5_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBist5_1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cbbBist5_1.Location = new System.Drawing.Point(70, 22);
            this.cbbBist5_1.Name = "cbbBist5_1";
            this.cbbBist5_1.Size = new System.Drawing.Size(80, 20);
            this.cbbBist5_1.SelectedIndex = 0;
            // 
            // nudBist5_2
            // 
            this.nudBist5_2.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudBist5_2.Location = new System.Drawing.Point(160, 22);
            this.nudBist5_2.Maximum = new decimal(new int[] {
            1008,
            0,
            0,
            0});
            this.nudBist5_2.Name = "nudBist5_2";
            this.nudBist5_2.Size = new System.Drawing.Size(80, 20);
            this.nudBist5_2.ValueChanged += new System.EventHandler(this.nudBist5_2_ValueChanged);
            this.nudBist5_2.Enter += new System.EventHandler(this.nudBist5_2_Enter);
            this.nudBist5_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudBist5_2_MouseDown);
            // 
            // nudBist5_3
            // 
            this.nudBist5_3.DecimalPlaces = 2;
            this.nudBist5_3.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nudBist5_3.Location = new System.Drawing.Point(250, 22);
            this.nudBist5_3.Maximum = new decimal(new int[] {
            85,
            0,
            0,
            131072});
            this.nudBist5_3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.nudBist5_3.Name = "nudBist5_3";
            this.nudBist5_3.Size = new System.Drawing.Size(80, 20);
            this.nudBist5_3.ValueChanged += new System.EventHandler(this.nudBist5_3_ValueChanged);
            this.nudBist5_3.Enter += new System.EventHandler(this.nudBist5_3_Enter);
            this.nudBist5_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudBist5_3_MouseDown);
            // 
            // lblOptionBist7
            // 
            this.lblOptionBist7.AutoSize = true;
            this.lblOptionBist7.Location = new System.Drawing.Point(10, 55);
            this.lblOptionBist7.Name = "lblOptionBist7";
            this.lblOptionBist7.Text = "BIST7";
            // 
            // chkBist7_Bit1
            // 
            this.chkBist7_Bit1.AutoSize = true;
            this.chkBist7_Bit1.Location = new System.Drawing.Point(70, 54);
            this.chkBist7_Bit1.Name = "chkBist7_Bit1";
            this.chkBist7_Bit1.Text = "Bit1";
            // 
            // chkBist7_Bit0
            // 
            this.chkBist7_Bit0.AutoSize = true;
            this.chkBist7_Bit0.Location = new System.Drawing.Point(160, 54);
            this.chkBist7_Bit0.Name = "chkBist7_Bit0";
            this.chkBist7_Bit0.Text = "Bit0";
            // 
            // lblOptionBist9
            // 
            this.lblOptionBist9.AutoSize = true;
            this.lblOptionBist9.Location = new System.Drawing.Point(10, 85);
            this.lblOptionBist9.Name = "lblOptionBist9";
            this.lblOptionBist9.Text = "BIST9";
            // 
            // cbbBist9_1
            // 
            this.cbbBist9_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbBist9_1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.cbbBist9_1.Location = new System.Drawing.Point(70, 82);
            this.cbbBist9_1.Name = "cbbBist9_1";
            this.cbbBist9_1.Size = new System.Drawing.Size(80, 20);
            this.cbbBist9_1.SelectedIndex = 0;
            // 
            // nudBist9_2
            // 
            this.nudBist9_2.Increment = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudBist9_2.Location = new System.Drawing.Point(160, 82);
            this.nudBist9_2.Maximum = new decimal(new int[] {
            4080,
            0,
            0,
            0});
            this.nudBist9_2.Name = "nudBist9_2";
            this.nudBist9_2.Size = new System.Drawing.Size(80, 20);
            this.nudBist9_2.ValueChanged += new System.EventHandler(this.nudBist9_2_ValueChanged);
            this.nudBist9_2.Enter += new System.EventHandler(this.nudBist9_2_Enter);
            this.nudBist9_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudBist9_2_MouseDown);
            // 
            // btnReadOptions
            // 
            this.btnReadOptions.Location = new System.Drawing.Point(70, 115);
            this.btnReadOptions.Name = "btnReadOptions";
            this.btnReadOptions.Size = new System.Drawing.Size(80, 25);
            this.btnReadOptions.Text = "Read";
            this.btnReadOptions.Click += new System.EventHandler(this.btnReadOptions_Click);
            // 
            // btnResetOption
            // 
            this.btnResetOption.Location = new System.Drawing.Point(160, 115);
            this.btnResetOption.Name = "btnResetOption";
            this.btnResetOption.Size = new System.Drawing.Size(100, 25);
            this.btnResetOption.Text = "Reset Option";
            this.btnResetOption.Click += new System.EventHandler(this.btnResetOption_Click);
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.lblOptionBist5);
            this.grpOptions.Controls.Add(this.cbbBist5_1);
            this.grpOptions.Controls.Add(this.nudBist5_2);
            this.grpOptions.Controls.Add(this.nudBist5_3);
            this.grpOptions.Controls.Add(this.lblOptionBist7);
            this.grpOptions.Controls.Add(this.chkBist7_Bit1);
            this.grpOptions.Controls.Add(this.chkBist7_Bit0);
            this.grpOptions.Controls.Add(this.lblOptionBist9);
            this.grpOptions.Controls.Add(this.cbbBist9_1);
            this.grpOptions.Controls.Add(this.nudBist9_2);
            this.grpOptions.Controls.Add(this.btnReadOptions);
            this.grpOptions.Controls.Add(this.btnResetOption);
            this.grpOptions.Location = new System.Drawing.Point(12, 690);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(425, 150);
            this.grpOptions.Text = "BIST Options";
            // 
            // tmrBist
            // 
            this.tmrBist.Interval = 10;
            this.tmrBist.Tick += new System.EventHandler(this.tmrBist_Tick);
            // 
            // UnitTest
            // 
            this.UnitTest.HeaderText = "Unit Test";
            this.UnitTest.Name = "UnitTest";
            this.UnitTest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitTest.Width = 80;
            // 
            // Description
            // 
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description.Width = 220;
            // 
            // Result
            // 
            this.Result.HeaderText = "Result";
            this.Result.Name = "Result";
            this.Result.Width = 60;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time.Width = 60;
            // 
            // UnitTest4
            // 
            this.UnitTest4.HeaderText = "Unit Test";
            this.UnitTest4.Name = "UnitTest4";
            this.UnitTest4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnitTest4.Width = 80;
            // 
            // Description4
            // 
            this.Description4.HeaderText = "Description";
            this.Description4.Name = "Description4";
            this.Description4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Description4.Width = 220;
            // 
            // Result4
            // 
            this.Result4.HeaderText = "Result";
            this.Result4.Name = "Result4";
            this.Result4.Width = 60;
            // 
            // Time4
            // 
            this.Time4.HeaderText = "Time";
            this.Time4.Name = "Time4";
            this.Time4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Time4.Width = 60;
            // 
            // Register
            // 
            this.Register.HeaderText = "Register";
            this.Register.Name = "Register";
            this.Register.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Register.Width = 160;
            // 
            // Expected
            // 
            this.Expected.HeaderText = "Expected";
            this.Expected.Name = "Expected";
            this.Expected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Expected.Width = 100;
            // 
            // Tested
            // 
            this.Tested.HeaderText = "Tested";
            this.Tested.Name = "Tested";
            this.Tested.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tested.Width = 100;
            // 
            // Register4
            // 
            this.Register4.HeaderText = "Register";
            this.Register4.Name = "Register4";
            this.Register4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Register4.Width = 160;
            // 
            // Expected4
            // 
            this.Expected4.HeaderText = "Expected";
            this.Expected4.Name = "Expected4";
            this.Expected4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Expected4.Width = 100;
            // 
            // Tested4
            // 
            this.Tested4.HeaderText = "Tested";
            this.Tested4.Name = "Tested4";
            this.Tested4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tested4.Width = 100;
            // 
            // FormBist
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1576, 900);
            this.Controls.Add(this.dgvBistExcept4);
            this.Controls.Add(this.dgvBist4);
            this.Controls.Add(this.dgvDetailsExcept4);
            this.Controls.Add(this.dgvDetails4);
            this.Controls.Add(this.lblBistAll);
            this.Controls.Add(this.dgvBistAllDetails);
            this.Controls.Add(this.dgvBistAllDResult);
            this.Controls.Add(this.lblBist1_2);
            this.Controls.Add(this.dgvBist1_2Details);
            this.Controls.Add(this.dgvBist1DResult);
            this.Controls.Add(this.dgvBist2DResult);
            this.Controls.Add(this.lblBist3);
            this.Controls.Add(this.dgvBist3Details);
            this.Controls.Add(this.dgvBist3DResult);
            this.Controls.Add(this.lblBist5);
            this.Controls.Add(this.dgvBist5Details);
            this.Controls.Add(this.dgvBist5DResult);
            this.Controls.Add(this.lblBist6);
            this.Controls.Add(this.dgvBist6Details);
            this.Controls.Add(this.dgvBist6DResult);
            this.Controls.Add(this.lblBist7);
            this.Controls.Add(this.dgvBist7Details);
            this.Controls.Add(this.dgvBist7DResult);
            this.Controls.Add(this.lblBist8);
            this.Controls.Add(this.dgvBist8Details);
            this.Controls.Add(this.dgvBist8DResult);
            this.Controls.Add(this.lblBist9);
            this.Controls.Add(this.dgvBist9Details);
            this.Controls.Add(this.dgvBist9DResult);
            this.Controls.Add(this.lblBist10);
            this.Controls.Add(this.dgvBist10Details);
            this.Controls.Add(this.dgvBist10DResult);
            this.Controls.Add(this.lblBist11);
            this.Controls.Add(this.dgvBist11Details);
            this.Controls.Add(this.dgvBist11_1DResult);
            this.Controls.Add(this.dgvBist11_2DResult);
            this.Controls.Add(this.lblBist4);
            this.Controls.Add(this.dgvBist4Details);
            this.Controls.Add(this.dgvBist4DResult);
            this.Controls.Add(this.grpOptions);
            this.Name = "FormBist";
            this.Text = "BIST";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBist_FormClosed);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBistExcept4;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewImageColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridView dgvBist4;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitTest4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description4;
        private System.Windows.Forms.DataGridViewImageColumn Result4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time4;
        private System.Windows.Forms.DataGridView dgvDetailsExcept4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expected;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tested;
        private System.Windows.Forms.DataGridView dgvDetails4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Register4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Expected4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tested4;
        private System.Windows.Forms.Label lblBistAll;
        private System.Windows.Forms.DataGridView dgvBistAllDetails;
        private System.Windows.Forms.DataGridView dgvBistAllDResult;
        private System.Windows.Forms.Label lblBist1_2;
        private System.Windows.Forms.DataGridView dgvBist1_2Details;
        private System.Windows.Forms.DataGridView dgvBist1DResult;
        private System.Windows.Forms.DataGridView dgvBist2DResult;
        private System.Windows.Forms.Label lblBist3;
        private System.Windows.Forms.DataGridView dgvBist3Details;
        private System.Windows.Forms.DataGridView dgvBist3DResult;
        private System.Windows.Forms.Label lblBist5;
        private System.Windows.Forms.DataGridView dgvBist5Details;
        private System.Windows.Forms.DataGridView dgvBist5DResult;
        private System.Windows.Forms.Label lblBist6;
        private System.Windows.Forms.DataGridView dgvBist6Details;
        private System.Windows.Forms.DataGridView dgvBist6DResult;
        private System.Windows.Forms.Label lblBist7;
        private System.Windows.Forms.DataGridView dgvBist7Details;
        private System.Windows.Forms.DataGridView dgvBist7DResult;
        private System.Windows.Forms.Label lblBist8;
        private System.Windows.Forms.DataGridView dgvBist8Details;
        private System.Windows.Forms.DataGridView dgvBist8DResult;
        private System.Windows.Forms.Label lblBist9;
        private System.Windows.Forms.DataGridView dgvBist9Details;
        private System.Windows.Forms.DataGridView dgvBist9DResult;
        private System.Windows.Forms.Label lblBist10;
        private System.Windows.Forms.DataGridView dgvBist10Details;
        private System.Windows.Forms.DataGridView dgvBist10DResult;
        private System.Windows.Forms.Label lblBist11;
        private System.Windows.Forms.DataGridView dgvBist11Details;
        private System.Windows.Forms.DataGridView dgvBist11_1DResult;
        private System.Windows.Forms.DataGridView dgvBist11_2DResult;
        private System.Windows.Forms.Label lblBist4;
        private System.Windows.Forms.DataGridView dgvBist4Details;
        private System.Windows.Forms.DataGridView dgvBist4DResult;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.Label lblOptionBist5;
        private System.Windows.Forms.ComboBox cbbBist5_1;
        private System.Windows.Forms.NumericUpDown nudBist5_2;
        private System.Windows.Forms.NumericUpDown nudBist5_3;
        private System.Windows.Forms.Label lblOptionBist7;
        private System.Windows.Forms.CheckBox chkBist7_Bit1;
        private System.Windows.Forms.CheckBox chkBist7_Bit0;
        private System.Windows.Forms.Label lblOptionBist9;
        private System.Windows.Forms.ComboBox cbbBist9_1;
        private System.Windows.Forms.NumericUpDown nudBist9_2;
        private System.Windows.Forms.Button btnReadOptions;
        private System.Windows.Forms.Button btnResetOption;
        private System.Windows.Forms.Timer tmrBist;
    }
}
