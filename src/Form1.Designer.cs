namespace LORLANO
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.comports = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.AlarmInfo = new System.Windows.Forms.Label();
            this.ComRcvTimer = new System.Windows.Forms.Timer(this.components);
            this.ConnectTimer = new System.Windows.Forms.Timer(this.components);
            this.SetTimeButton = new System.Windows.Forms.Button();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MOAtabPage = new System.Windows.Forms.TabPage();
            this.TVS50VExportButton = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.序号DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测试时间DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格下限DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格上限DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.击穿电压 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.MOAdataTable = new System.Data.DataTable();
            this.SNO = new System.Data.DataColumn();
            this.TestDT = new System.Data.DataColumn();
            this.ELVol = new System.Data.DataColumn();
            this.EHVol = new System.Data.DataColumn();
            this.U1mA = new System.Data.DataColumn();
            this.Qualified = new System.Data.DataColumn();
            this.TVS50Vinfo = new System.Windows.Forms.Label();
            this.TVS50VClrButton = new System.Windows.Forms.Button();
            this.TVS50VGetButton = new System.Windows.Forms.Button();
            this.GDTtabPage = new System.Windows.Forms.TabPage();
            this.TVS100VExportButton = new System.Windows.Forms.Button();
            this.TVS100Vinfo = new System.Windows.Forms.Label();
            this.TVS100VClrButton = new System.Windows.Forms.Button();
            this.TVS100VGetButton = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.序号DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测试时间DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格下限DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格上限DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.GDTsno = new System.Data.DataColumn();
            this.GDTtestDT = new System.Data.DataColumn();
            this.GDTelvol = new System.Data.DataColumn();
            this.GDTehvol = new System.Data.DataColumn();
            this.GDTsparkVol = new System.Data.DataColumn();
            this.GDTQualified = new System.Data.DataColumn();
            this.MOHtabPage = new System.Windows.Forms.TabPage();
            this.TVS200Vinfo = new System.Windows.Forms.Label();
            this.TVS200VExportButton = new System.Windows.Forms.Button();
            this.TVS200VClrButton = new System.Windows.Forms.Button();
            this.TVS200VGetButton = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.序号DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.测试时间DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.击穿电压DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格判定DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet3 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.MOHsno = new System.Data.DataColumn();
            this.MOHtestDT = new System.Data.DataColumn();
            this.MOHevol_L = new System.Data.DataColumn();
            this.MOHEvol_H = new System.Data.DataColumn();
            this.MOHtest1ma = new System.Data.DataColumn();
            this.MOHQualified = new System.Data.DataColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格上限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.合格判定 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet4 = new System.Data.DataSet();
            this.dataTable3 = new System.Data.DataTable();
            this.TVS400Vnum = new System.Data.DataColumn();
            this.TVS400VTestT = new System.Data.DataColumn();
            this.TVS400CEvol_L = new System.Data.DataColumn();
            this.TVS400VEvol_H = new System.Data.DataColumn();
            this.TVS400V1mA = new System.Data.DataColumn();
            this.TVS400VQualified = new System.Data.DataColumn();
            this.TVS400VExportButton = new System.Windows.Forms.Button();
            this.TVS400Vinfo = new System.Windows.Forms.Label();
            this.TVS400VClrButton = new System.Windows.Forms.Button();
            this.TVS400VGetButton = new System.Windows.Forms.Button();
            this.ExportProgressBar = new System.Windows.Forms.ProgressBar();
            this.ConnChkTimer = new System.Windows.Forms.Timer(this.components);
            this.SetOrgButton = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainTabControl.SuspendLayout();
            this.MOAtabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MOAdataTable)).BeginInit();
            this.GDTtabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.MOHtabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 115200;
            this.serialPort1.WriteBufferSize = 256;
            this.serialPort1.WriteTimeout = 200;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // comports
            // 
            this.comports.FormattingEnabled = true;
            this.comports.Location = new System.Drawing.Point(54, 6);
            this.comports.Name = "comports";
            this.comports.Size = new System.Drawing.Size(94, 22);
            this.comports.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(13, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "串口";
            // 
            // ConnectButton
            // 
            this.ConnectButton.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ConnectButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.ConnectButton.FlatAppearance.BorderSize = 2;
            this.ConnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.ConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ConnectButton.Location = new System.Drawing.Point(201, 3);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(94, 26);
            this.ConnectButton.TabIndex = 21;
            this.ConnectButton.Text = "联机";
            this.ConnectButton.UseVisualStyleBackColor = false;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // AlarmInfo
            // 
            this.AlarmInfo.AutoSize = true;
            this.AlarmInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AlarmInfo.ForeColor = System.Drawing.Color.White;
            this.AlarmInfo.Location = new System.Drawing.Point(154, 11);
            this.AlarmInfo.Name = "AlarmInfo";
            this.AlarmInfo.Size = new System.Drawing.Size(41, 12);
            this.AlarmInfo.TabIndex = 25;
            this.AlarmInfo.Text = "未连接";
            // 
            // ComRcvTimer
            // 
            this.ComRcvTimer.Tick += new System.EventHandler(this.ComRcvTimer_Tick);
            // 
            // ConnectTimer
            // 
            this.ConnectTimer.Interval = 2500;
            this.ConnectTimer.Tick += new System.EventHandler(this.ConnectTimer_Tick);
            // 
            // SetTimeButton
            // 
            this.SetTimeButton.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.SetTimeButton.Enabled = false;
            this.SetTimeButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SetTimeButton.FlatAppearance.BorderSize = 2;
            this.SetTimeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.SetTimeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetTimeButton.Location = new System.Drawing.Point(301, 3);
            this.SetTimeButton.Name = "SetTimeButton";
            this.SetTimeButton.Size = new System.Drawing.Size(94, 26);
            this.SetTimeButton.TabIndex = 31;
            this.SetTimeButton.Text = "设置时间";
            this.SetTimeButton.UseVisualStyleBackColor = false;
            this.SetTimeButton.Click += new System.EventHandler(this.SetTimeButton_Click);
            // 
            // MainTabControl
            // 
            this.MainTabControl.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.MainTabControl.Controls.Add(this.MOAtabPage);
            this.MainTabControl.Controls.Add(this.GDTtabPage);
            this.MainTabControl.Controls.Add(this.MOHtabPage);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Location = new System.Drawing.Point(12, 40);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(883, 506);
            this.MainTabControl.TabIndex = 32;
            // 
            // MOAtabPage
            // 
            this.MOAtabPage.BackColor = System.Drawing.Color.Orange;
            this.MOAtabPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MOAtabPage.Controls.Add(this.TVS50VExportButton);
            this.MOAtabPage.Controls.Add(this.dataGridView2);
            this.MOAtabPage.Controls.Add(this.TVS50Vinfo);
            this.MOAtabPage.Controls.Add(this.TVS50VClrButton);
            this.MOAtabPage.Controls.Add(this.TVS50VGetButton);
            this.MOAtabPage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MOAtabPage.Location = new System.Drawing.Point(4, 24);
            this.MOAtabPage.Name = "MOAtabPage";
            this.MOAtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MOAtabPage.Size = new System.Drawing.Size(875, 478);
            this.MOAtabPage.TabIndex = 0;
            this.MOAtabPage.Text = "TVS-50V测试日志";
            this.MOAtabPage.UseVisualStyleBackColor = true;
            // 
            // TVS50VExportButton
            // 
            this.TVS50VExportButton.Location = new System.Drawing.Point(768, 10);
            this.TVS50VExportButton.Name = "TVS50VExportButton";
            this.TVS50VExportButton.Size = new System.Drawing.Size(75, 23);
            this.TVS50VExportButton.TabIndex = 5;
            this.TVS50VExportButton.Text = "导出日志";
            this.TVS50VExportButton.UseVisualStyleBackColor = true;
            this.TVS50VExportButton.Click += new System.EventHandler(this.TVS50VExportButton_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号DataGridViewTextBoxColumn,
            this.测试时间DataGridViewTextBoxColumn,
            this.合格下限DataGridViewTextBoxColumn,
            this.合格上限DataGridViewTextBoxColumn,
            this.击穿电压,
            this.合格DataGridViewTextBoxColumn});
            this.dataGridView2.DataMember = "MOARecTable";
            this.dataGridView2.DataSource = this.dataSet1;
            this.dataGridView2.Location = new System.Drawing.Point(6, 42);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(863, 433);
            this.dataGridView2.TabIndex = 4;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            // 
            // 序号DataGridViewTextBoxColumn
            // 
            this.序号DataGridViewTextBoxColumn.DataPropertyName = "序号";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.序号DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.序号DataGridViewTextBoxColumn.HeaderText = "序号";
            this.序号DataGridViewTextBoxColumn.Name = "序号DataGridViewTextBoxColumn";
            this.序号DataGridViewTextBoxColumn.ReadOnly = true;
            this.序号DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.序号DataGridViewTextBoxColumn.Width = 60;
            // 
            // 测试时间DataGridViewTextBoxColumn
            // 
            this.测试时间DataGridViewTextBoxColumn.DataPropertyName = "测试时间";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.测试时间DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.测试时间DataGridViewTextBoxColumn.HeaderText = "测试时间";
            this.测试时间DataGridViewTextBoxColumn.Name = "测试时间DataGridViewTextBoxColumn";
            this.测试时间DataGridViewTextBoxColumn.ReadOnly = true;
            this.测试时间DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.测试时间DataGridViewTextBoxColumn.Width = 200;
            // 
            // 合格下限DataGridViewTextBoxColumn
            // 
            this.合格下限DataGridViewTextBoxColumn.DataPropertyName = "合格下限";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.合格下限DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.合格下限DataGridViewTextBoxColumn.HeaderText = "合格下限(V)";
            this.合格下限DataGridViewTextBoxColumn.Name = "合格下限DataGridViewTextBoxColumn";
            this.合格下限DataGridViewTextBoxColumn.ReadOnly = true;
            this.合格下限DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格下限DataGridViewTextBoxColumn.Width = 150;
            // 
            // 合格上限DataGridViewTextBoxColumn
            // 
            this.合格上限DataGridViewTextBoxColumn.DataPropertyName = "合格上限";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.合格上限DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.合格上限DataGridViewTextBoxColumn.HeaderText = "合格上限(V)";
            this.合格上限DataGridViewTextBoxColumn.Name = "合格上限DataGridViewTextBoxColumn";
            this.合格上限DataGridViewTextBoxColumn.ReadOnly = true;
            this.合格上限DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格上限DataGridViewTextBoxColumn.Width = 150;
            // 
            // 击穿电压
            // 
            this.击穿电压.DataPropertyName = "击穿电压";
            this.击穿电压.HeaderText = "击穿电压(V)";
            this.击穿电压.Name = "击穿电压";
            this.击穿电压.ReadOnly = true;
            this.击穿电压.Width = 150;
            // 
            // 合格DataGridViewTextBoxColumn
            // 
            this.合格DataGridViewTextBoxColumn.DataPropertyName = "合格";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.合格DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.合格DataGridViewTextBoxColumn.HeaderText = "合格判定";
            this.合格DataGridViewTextBoxColumn.Name = "合格DataGridViewTextBoxColumn";
            this.合格DataGridViewTextBoxColumn.ReadOnly = true;
            this.合格DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格DataGridViewTextBoxColumn.Width = 110;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.MOAdataTable});
            // 
            // MOAdataTable
            // 
            this.MOAdataTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.SNO,
            this.TestDT,
            this.ELVol,
            this.EHVol,
            this.U1mA,
            this.Qualified});
            this.MOAdataTable.TableName = "MOARecTable";
            // 
            // SNO
            // 
            this.SNO.AllowDBNull = false;
            this.SNO.Caption = "序号";
            this.SNO.ColumnName = "序号";
            this.SNO.DataType = typeof(ushort);
            // 
            // TestDT
            // 
            this.TestDT.Caption = "测试时间";
            this.TestDT.ColumnName = "测试时间";
            // 
            // ELVol
            // 
            this.ELVol.Caption = "合格下限";
            this.ELVol.ColumnName = "合格下限";
            // 
            // EHVol
            // 
            this.EHVol.Caption = "合格上限";
            this.EHVol.ColumnName = "合格上限";
            // 
            // U1mA
            // 
            this.U1mA.Caption = "击穿电压";
            this.U1mA.ColumnName = "击穿电压";
            this.U1mA.DataType = typeof(decimal);
            // 
            // Qualified
            // 
            this.Qualified.Caption = "合格";
            this.Qualified.ColumnName = "合格";
            // 
            // TVS50Vinfo
            // 
            this.TVS50Vinfo.BackColor = System.Drawing.Color.Transparent;
            this.TVS50Vinfo.Location = new System.Drawing.Point(6, 10);
            this.TVS50Vinfo.Name = "TVS50Vinfo";
            this.TVS50Vinfo.Size = new System.Drawing.Size(565, 21);
            this.TVS50Vinfo.TabIndex = 3;
            this.TVS50Vinfo.Text = "label1";
            // 
            // TVS50VClrButton
            // 
            this.TVS50VClrButton.Enabled = false;
            this.TVS50VClrButton.Location = new System.Drawing.Point(687, 10);
            this.TVS50VClrButton.Name = "TVS50VClrButton";
            this.TVS50VClrButton.Size = new System.Drawing.Size(75, 23);
            this.TVS50VClrButton.TabIndex = 2;
            this.TVS50VClrButton.Text = "清除日志";
            this.TVS50VClrButton.UseVisualStyleBackColor = true;
            this.TVS50VClrButton.Click += new System.EventHandler(this.TVS50VClrButton_Click);
            // 
            // TVS50VGetButton
            // 
            this.TVS50VGetButton.Enabled = false;
            this.TVS50VGetButton.Location = new System.Drawing.Point(606, 10);
            this.TVS50VGetButton.Name = "TVS50VGetButton";
            this.TVS50VGetButton.Size = new System.Drawing.Size(75, 23);
            this.TVS50VGetButton.TabIndex = 1;
            this.TVS50VGetButton.Text = "读取日志";
            this.TVS50VGetButton.UseVisualStyleBackColor = true;
            this.TVS50VGetButton.Click += new System.EventHandler(this.TVS50VGetButton_Click);
            // 
            // GDTtabPage
            // 
            this.GDTtabPage.BackColor = System.Drawing.Color.Orange;
            this.GDTtabPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GDTtabPage.Controls.Add(this.TVS100VExportButton);
            this.GDTtabPage.Controls.Add(this.TVS100Vinfo);
            this.GDTtabPage.Controls.Add(this.TVS100VClrButton);
            this.GDTtabPage.Controls.Add(this.TVS100VGetButton);
            this.GDTtabPage.Controls.Add(this.dataGridView1);
            this.GDTtabPage.Location = new System.Drawing.Point(4, 24);
            this.GDTtabPage.Name = "GDTtabPage";
            this.GDTtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GDTtabPage.Size = new System.Drawing.Size(875, 478);
            this.GDTtabPage.TabIndex = 1;
            this.GDTtabPage.Text = "TVS-100V测试日志";
            this.GDTtabPage.UseVisualStyleBackColor = true;
            // 
            // TVS100VExportButton
            // 
            this.TVS100VExportButton.Location = new System.Drawing.Point(768, 10);
            this.TVS100VExportButton.Name = "TVS100VExportButton";
            this.TVS100VExportButton.Size = new System.Drawing.Size(75, 23);
            this.TVS100VExportButton.TabIndex = 7;
            this.TVS100VExportButton.Text = "导出日志";
            this.TVS100VExportButton.UseVisualStyleBackColor = true;
            this.TVS100VExportButton.Click += new System.EventHandler(this.TVS100VExportButton_Click);
            // 
            // TVS100Vinfo
            // 
            this.TVS100Vinfo.BackColor = System.Drawing.Color.Transparent;
            this.TVS100Vinfo.Location = new System.Drawing.Point(6, 10);
            this.TVS100Vinfo.Name = "TVS100Vinfo";
            this.TVS100Vinfo.Size = new System.Drawing.Size(565, 21);
            this.TVS100Vinfo.TabIndex = 6;
            this.TVS100Vinfo.Text = "label1";
            // 
            // TVS100VClrButton
            // 
            this.TVS100VClrButton.Enabled = false;
            this.TVS100VClrButton.Location = new System.Drawing.Point(687, 10);
            this.TVS100VClrButton.Name = "TVS100VClrButton";
            this.TVS100VClrButton.Size = new System.Drawing.Size(75, 23);
            this.TVS100VClrButton.TabIndex = 5;
            this.TVS100VClrButton.Text = "清除日志";
            this.TVS100VClrButton.UseVisualStyleBackColor = true;
            this.TVS100VClrButton.Click += new System.EventHandler(this.TVS100VClrButton_Click);
            // 
            // TVS100VGetButton
            // 
            this.TVS100VGetButton.Enabled = false;
            this.TVS100VGetButton.Location = new System.Drawing.Point(606, 10);
            this.TVS100VGetButton.Name = "TVS100VGetButton";
            this.TVS100VGetButton.Size = new System.Drawing.Size(75, 23);
            this.TVS100VGetButton.TabIndex = 4;
            this.TVS100VGetButton.Text = "读取日志";
            this.TVS100VGetButton.UseVisualStyleBackColor = true;
            this.TVS100VGetButton.Click += new System.EventHandler(this.TVS100VGetButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号DataGridViewTextBoxColumn1,
            this.测试时间DataGridViewTextBoxColumn1,
            this.合格下限DataGridViewTextBoxColumn1,
            this.合格上限DataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn8,
            this.合格DataGridViewTextBoxColumn1});
            this.dataGridView1.DataMember = "GDTRecTable";
            this.dataGridView1.DataSource = this.dataSet2;
            this.dataGridView1.Location = new System.Drawing.Point(6, 42);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(863, 433);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // 序号DataGridViewTextBoxColumn1
            // 
            this.序号DataGridViewTextBoxColumn1.DataPropertyName = "序号";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.序号DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.序号DataGridViewTextBoxColumn1.HeaderText = "序号";
            this.序号DataGridViewTextBoxColumn1.Name = "序号DataGridViewTextBoxColumn1";
            this.序号DataGridViewTextBoxColumn1.ReadOnly = true;
            this.序号DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.序号DataGridViewTextBoxColumn1.Width = 60;
            // 
            // 测试时间DataGridViewTextBoxColumn1
            // 
            this.测试时间DataGridViewTextBoxColumn1.DataPropertyName = "测试时间";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.测试时间DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.测试时间DataGridViewTextBoxColumn1.HeaderText = "测试时间";
            this.测试时间DataGridViewTextBoxColumn1.Name = "测试时间DataGridViewTextBoxColumn1";
            this.测试时间DataGridViewTextBoxColumn1.ReadOnly = true;
            this.测试时间DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.测试时间DataGridViewTextBoxColumn1.Width = 200;
            // 
            // 合格下限DataGridViewTextBoxColumn1
            // 
            this.合格下限DataGridViewTextBoxColumn1.DataPropertyName = "合格下限";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.合格下限DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.合格下限DataGridViewTextBoxColumn1.HeaderText = "合格下限(V)";
            this.合格下限DataGridViewTextBoxColumn1.Name = "合格下限DataGridViewTextBoxColumn1";
            this.合格下限DataGridViewTextBoxColumn1.ReadOnly = true;
            this.合格下限DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格下限DataGridViewTextBoxColumn1.Width = 150;
            // 
            // 合格上限DataGridViewTextBoxColumn1
            // 
            this.合格上限DataGridViewTextBoxColumn1.DataPropertyName = "合格上限";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.合格上限DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.合格上限DataGridViewTextBoxColumn1.HeaderText = "合格上限(V)";
            this.合格上限DataGridViewTextBoxColumn1.Name = "合格上限DataGridViewTextBoxColumn1";
            this.合格上限DataGridViewTextBoxColumn1.ReadOnly = true;
            this.合格上限DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格上限DataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "击穿电压";
            this.dataGridViewTextBoxColumn8.HeaderText = "击穿电压(V)";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // 合格DataGridViewTextBoxColumn1
            // 
            this.合格DataGridViewTextBoxColumn1.DataPropertyName = "合格";
            dataGridViewCellStyle10.NullValue = null;
            this.合格DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.合格DataGridViewTextBoxColumn1.HeaderText = "合格判定";
            this.合格DataGridViewTextBoxColumn1.Name = "合格DataGridViewTextBoxColumn1";
            this.合格DataGridViewTextBoxColumn1.ReadOnly = true;
            this.合格DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格DataGridViewTextBoxColumn1.Width = 110;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.GDTsno,
            this.GDTtestDT,
            this.GDTelvol,
            this.GDTehvol,
            this.GDTsparkVol,
            this.GDTQualified});
            this.dataTable1.TableName = "GDTRecTable";
            // 
            // GDTsno
            // 
            this.GDTsno.AllowDBNull = false;
            this.GDTsno.Caption = "序号";
            this.GDTsno.ColumnName = "序号";
            this.GDTsno.DataType = typeof(ushort);
            // 
            // GDTtestDT
            // 
            this.GDTtestDT.Caption = "测试时间";
            this.GDTtestDT.ColumnName = "测试时间";
            // 
            // GDTelvol
            // 
            this.GDTelvol.Caption = "合格下限";
            this.GDTelvol.ColumnName = "合格下限";
            // 
            // GDTehvol
            // 
            this.GDTehvol.Caption = "合格上限";
            this.GDTehvol.ColumnName = "合格上限";
            // 
            // GDTsparkVol
            // 
            this.GDTsparkVol.Caption = "击穿电压";
            this.GDTsparkVol.ColumnName = "击穿电压";
            this.GDTsparkVol.DataType = typeof(decimal);
            // 
            // GDTQualified
            // 
            this.GDTQualified.Caption = "合格";
            this.GDTQualified.ColumnName = "合格";
            // 
            // MOHtabPage
            // 
            this.MOHtabPage.BackColor = System.Drawing.Color.Orange;
            this.MOHtabPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MOHtabPage.Controls.Add(this.TVS200Vinfo);
            this.MOHtabPage.Controls.Add(this.TVS200VExportButton);
            this.MOHtabPage.Controls.Add(this.TVS200VClrButton);
            this.MOHtabPage.Controls.Add(this.TVS200VGetButton);
            this.MOHtabPage.Controls.Add(this.dataGridView3);
            this.MOHtabPage.Location = new System.Drawing.Point(4, 24);
            this.MOHtabPage.Name = "MOHtabPage";
            this.MOHtabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MOHtabPage.Size = new System.Drawing.Size(875, 478);
            this.MOHtabPage.TabIndex = 2;
            this.MOHtabPage.Text = "TVS-200V测试日志";
            this.MOHtabPage.UseVisualStyleBackColor = true;
            // 
            // TVS200Vinfo
            // 
            this.TVS200Vinfo.BackColor = System.Drawing.Color.Transparent;
            this.TVS200Vinfo.Location = new System.Drawing.Point(6, 10);
            this.TVS200Vinfo.Name = "TVS200Vinfo";
            this.TVS200Vinfo.Size = new System.Drawing.Size(565, 21);
            this.TVS200Vinfo.TabIndex = 11;
            this.TVS200Vinfo.Text = "label";
            this.TVS200Vinfo.Click += new System.EventHandler(this.label2_Click);
            // 
            // TVS200VExportButton
            // 
            this.TVS200VExportButton.Location = new System.Drawing.Point(768, 10);
            this.TVS200VExportButton.Name = "TVS200VExportButton";
            this.TVS200VExportButton.Size = new System.Drawing.Size(75, 23);
            this.TVS200VExportButton.TabIndex = 7;
            this.TVS200VExportButton.Text = "导出日志";
            this.TVS200VExportButton.UseVisualStyleBackColor = true;
            this.TVS200VExportButton.Click += new System.EventHandler(this.TVS200VExportButton_Click);
            // 
            // TVS200VClrButton
            // 
            this.TVS200VClrButton.Enabled = false;
            this.TVS200VClrButton.Location = new System.Drawing.Point(687, 10);
            this.TVS200VClrButton.Name = "TVS200VClrButton";
            this.TVS200VClrButton.Size = new System.Drawing.Size(75, 23);
            this.TVS200VClrButton.TabIndex = 5;
            this.TVS200VClrButton.Text = "清除日志";
            this.TVS200VClrButton.UseVisualStyleBackColor = true;
            this.TVS200VClrButton.Click += new System.EventHandler(this.TVS200VClrButton_Click);
            // 
            // TVS200VGetButton
            // 
            this.TVS200VGetButton.Enabled = false;
            this.TVS200VGetButton.Location = new System.Drawing.Point(606, 10);
            this.TVS200VGetButton.Name = "TVS200VGetButton";
            this.TVS200VGetButton.Size = new System.Drawing.Size(75, 23);
            this.TVS200VGetButton.TabIndex = 4;
            this.TVS200VGetButton.Text = "读取日志";
            this.TVS200VGetButton.UseVisualStyleBackColor = true;
            this.TVS200VGetButton.Click += new System.EventHandler(this.TVS200VGetButton_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToOrderColumns = true;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号DataGridViewTextBoxColumn2,
            this.测试时间DataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.击穿电压DataGridViewTextBoxColumn,
            this.合格判定DataGridViewTextBoxColumn});
            this.dataGridView3.DataMember = "MOHRecTable";
            this.dataGridView3.DataSource = this.dataSet3;
            this.dataGridView3.Location = new System.Drawing.Point(6, 42);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(863, 433);
            this.dataGridView3.TabIndex = 0;
            // 
            // 序号DataGridViewTextBoxColumn2
            // 
            this.序号DataGridViewTextBoxColumn2.DataPropertyName = "序号";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.序号DataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.序号DataGridViewTextBoxColumn2.HeaderText = "序号";
            this.序号DataGridViewTextBoxColumn2.Name = "序号DataGridViewTextBoxColumn2";
            this.序号DataGridViewTextBoxColumn2.ReadOnly = true;
            this.序号DataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.序号DataGridViewTextBoxColumn2.Width = 60;
            // 
            // 测试时间DataGridViewTextBoxColumn2
            // 
            this.测试时间DataGridViewTextBoxColumn2.DataPropertyName = "测试时间";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.测试时间DataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.测试时间DataGridViewTextBoxColumn2.HeaderText = "测试时间";
            this.测试时间DataGridViewTextBoxColumn2.Name = "测试时间DataGridViewTextBoxColumn2";
            this.测试时间DataGridViewTextBoxColumn2.ReadOnly = true;
            this.测试时间DataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.测试时间DataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "合格下限";
            this.dataGridViewTextBoxColumn4.HeaderText = "合格下限(V)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "合格上限";
            this.dataGridViewTextBoxColumn6.HeaderText = "合格上限(V)";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // 击穿电压DataGridViewTextBoxColumn
            // 
            this.击穿电压DataGridViewTextBoxColumn.DataPropertyName = "击穿电压";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.击穿电压DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.击穿电压DataGridViewTextBoxColumn.HeaderText = "击穿电压(V)";
            this.击穿电压DataGridViewTextBoxColumn.Name = "击穿电压DataGridViewTextBoxColumn";
            this.击穿电压DataGridViewTextBoxColumn.ReadOnly = true;
            this.击穿电压DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.击穿电压DataGridViewTextBoxColumn.Width = 150;
            // 
            // 合格判定DataGridViewTextBoxColumn
            // 
            this.合格判定DataGridViewTextBoxColumn.DataPropertyName = "合格判定";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.合格判定DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.合格判定DataGridViewTextBoxColumn.HeaderText = "合格判定";
            this.合格判定DataGridViewTextBoxColumn.Name = "合格判定DataGridViewTextBoxColumn";
            this.合格判定DataGridViewTextBoxColumn.ReadOnly = true;
            this.合格判定DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.合格判定DataGridViewTextBoxColumn.Width = 110;
            // 
            // dataSet3
            // 
            this.dataSet3.DataSetName = "NewDataSet";
            this.dataSet3.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.MOHsno,
            this.MOHtestDT,
            this.MOHevol_L,
            this.MOHEvol_H,
            this.MOHtest1ma,
            this.MOHQualified});
            this.dataTable2.TableName = "MOHRecTable";
            // 
            // MOHsno
            // 
            this.MOHsno.AllowDBNull = false;
            this.MOHsno.Caption = "序号";
            this.MOHsno.ColumnName = "序号";
            this.MOHsno.DataType = typeof(ushort);
            // 
            // MOHtestDT
            // 
            this.MOHtestDT.Caption = "测试时间";
            this.MOHtestDT.ColumnName = "测试时间";
            // 
            // MOHevol_L
            // 
            this.MOHevol_L.Caption = "合格下限";
            this.MOHevol_L.ColumnName = "合格下限";
            // 
            // MOHEvol_H
            // 
            this.MOHEvol_H.Caption = "合格上限";
            this.MOHEvol_H.ColumnName = "合格上限";
            // 
            // MOHtest1ma
            // 
            this.MOHtest1ma.Caption = "击穿电压";
            this.MOHtest1ma.ColumnName = "击穿电压";
            this.MOHtest1ma.DataType = typeof(decimal);
            // 
            // MOHQualified
            // 
            this.MOHQualified.Caption = "合格判定";
            this.MOHQualified.ColumnName = "合格判定";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView4);
            this.tabPage1.Controls.Add(this.TVS400VExportButton);
            this.tabPage1.Controls.Add(this.TVS400Vinfo);
            this.tabPage1.Controls.Add(this.TVS400VClrButton);
            this.tabPage1.Controls.Add(this.TVS400VGetButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(875, 478);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "TVS-400V测试日志";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToOrderColumns = true;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.合格下限,
            this.合格上限,
            this.dataGridViewTextBoxColumn3,
            this.合格判定});
            this.dataGridView4.DataMember = "MOHRecTable";
            this.dataGridView4.DataSource = this.dataSet4;
            this.dataGridView4.Location = new System.Drawing.Point(6, 42);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.Size = new System.Drawing.Size(863, 433);
            this.dataGridView4.TabIndex = 12;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "序号";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "测试时间";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn2.HeaderText = "测试时间";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // 合格下限
            // 
            this.合格下限.DataPropertyName = "合格下限";
            this.合格下限.HeaderText = "合格下限(V)";
            this.合格下限.Name = "合格下限";
            this.合格下限.ReadOnly = true;
            this.合格下限.Width = 150;
            // 
            // 合格上限
            // 
            this.合格上限.DataPropertyName = "合格上限";
            this.合格上限.HeaderText = "合格上限(V)";
            this.合格上限.Name = "合格上限";
            this.合格上限.ReadOnly = true;
            this.合格上限.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "击穿电压";
            this.dataGridViewTextBoxColumn3.HeaderText = "击穿电压(V)";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // 合格判定
            // 
            this.合格判定.DataPropertyName = "合格判定";
            this.合格判定.HeaderText = "合格判定";
            this.合格判定.Name = "合格判定";
            this.合格判定.ReadOnly = true;
            this.合格判定.Width = 110;
            // 
            // dataSet4
            // 
            this.dataSet4.DataSetName = "NewDataSet";
            this.dataSet4.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.TVS400Vnum,
            this.TVS400VTestT,
            this.TVS400CEvol_L,
            this.TVS400VEvol_H,
            this.TVS400V1mA,
            this.TVS400VQualified});
            this.dataTable3.TableName = "MOHRecTable";
            // 
            // TVS400Vnum
            // 
            this.TVS400Vnum.AllowDBNull = false;
            this.TVS400Vnum.Caption = "序号";
            this.TVS400Vnum.ColumnName = "序号";
            this.TVS400Vnum.DataType = typeof(ushort);
            // 
            // TVS400VTestT
            // 
            this.TVS400VTestT.Caption = "测试时间";
            this.TVS400VTestT.ColumnName = "测试时间";
            // 
            // TVS400CEvol_L
            // 
            this.TVS400CEvol_L.Caption = "合格下限";
            this.TVS400CEvol_L.ColumnName = "合格下限";
            // 
            // TVS400VEvol_H
            // 
            this.TVS400VEvol_H.Caption = "合格上限";
            this.TVS400VEvol_H.ColumnName = "合格上限";
            // 
            // TVS400V1mA
            // 
            this.TVS400V1mA.Caption = "击穿电压";
            this.TVS400V1mA.ColumnName = "击穿电压";
            this.TVS400V1mA.DataType = typeof(decimal);
            // 
            // TVS400VQualified
            // 
            this.TVS400VQualified.Caption = "合格判定";
            this.TVS400VQualified.ColumnName = "合格判定";
            // 
            // TVS400VExportButton
            // 
            this.TVS400VExportButton.Location = new System.Drawing.Point(768, 10);
            this.TVS400VExportButton.Name = "TVS400VExportButton";
            this.TVS400VExportButton.Size = new System.Drawing.Size(75, 23);
            this.TVS400VExportButton.TabIndex = 11;
            this.TVS400VExportButton.Text = "导出日志";
            this.TVS400VExportButton.UseVisualStyleBackColor = true;
            this.TVS400VExportButton.Click += new System.EventHandler(this.TVS400VExportButton_Click);
            // 
            // TVS400Vinfo
            // 
            this.TVS400Vinfo.BackColor = System.Drawing.Color.Transparent;
            this.TVS400Vinfo.Location = new System.Drawing.Point(6, 10);
            this.TVS400Vinfo.Name = "TVS400Vinfo";
            this.TVS400Vinfo.Size = new System.Drawing.Size(565, 21);
            this.TVS400Vinfo.TabIndex = 10;
            this.TVS400Vinfo.Text = "label1";
            // 
            // TVS400VClrButton
            // 
            this.TVS400VClrButton.Enabled = false;
            this.TVS400VClrButton.Location = new System.Drawing.Point(687, 10);
            this.TVS400VClrButton.Name = "TVS400VClrButton";
            this.TVS400VClrButton.Size = new System.Drawing.Size(75, 23);
            this.TVS400VClrButton.TabIndex = 9;
            this.TVS400VClrButton.Text = "清除日志";
            this.TVS400VClrButton.UseVisualStyleBackColor = true;
            this.TVS400VClrButton.Click += new System.EventHandler(this.TVS400VClrButton_Click);
            // 
            // TVS400VGetButton
            // 
            this.TVS400VGetButton.Enabled = false;
            this.TVS400VGetButton.Location = new System.Drawing.Point(606, 10);
            this.TVS400VGetButton.Name = "TVS400VGetButton";
            this.TVS400VGetButton.Size = new System.Drawing.Size(75, 23);
            this.TVS400VGetButton.TabIndex = 8;
            this.TVS400VGetButton.Text = "读取日志";
            this.TVS400VGetButton.UseVisualStyleBackColor = true;
            this.TVS400VGetButton.Click += new System.EventHandler(this.TVS400VGetButton_Click);
            // 
            // ExportProgressBar
            // 
            this.ExportProgressBar.Location = new System.Drawing.Point(622, 25);
            this.ExportProgressBar.Name = "ExportProgressBar";
            this.ExportProgressBar.Size = new System.Drawing.Size(237, 23);
            this.ExportProgressBar.TabIndex = 33;
            this.ExportProgressBar.Visible = false;
            // 
            // ConnChkTimer
            // 
            this.ConnChkTimer.Interval = 3500;
            this.ConnChkTimer.Tick += new System.EventHandler(this.ConnChkTimer_Tick);
            // 
            // SetOrgButton
            // 
            this.SetOrgButton.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.SetOrgButton.Enabled = false;
            this.SetOrgButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SetOrgButton.FlatAppearance.BorderSize = 2;
            this.SetOrgButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.SetOrgButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetOrgButton.Location = new System.Drawing.Point(401, 3);
            this.SetOrgButton.Name = "SetOrgButton";
            this.SetOrgButton.Size = new System.Drawing.Size(124, 26);
            this.SetOrgButton.TabIndex = 34;
            this.SetOrgButton.Text = "恢复出厂设置";
            this.SetOrgButton.UseVisualStyleBackColor = false;
            this.SetOrgButton.Click += new System.EventHandler(this.SetOrgButton_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "序号";
            this.dataGridViewTextBoxColumn5.HeaderText = "击穿电压(V)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(905, 558);
            this.Controls.Add(this.SetOrgButton);
            this.Controls.Add(this.ExportProgressBar);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.SetTimeButton);
            this.Controls.Add(this.AlarmInfo);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comports);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TVS测试仪";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MainTabControl.ResumeLayout(false);
            this.MOAtabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MOAdataTable)).EndInit();
            this.GDTtabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.MOHtabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox comports;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.Label AlarmInfo;
        private System.Windows.Forms.Timer ComRcvTimer;
        private System.Windows.Forms.Timer ConnectTimer;
        private System.Windows.Forms.Button SetTimeButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage MOAtabPage;
        private System.Windows.Forms.TabPage GDTtabPage;
        private System.Windows.Forms.TabPage MOHtabPage;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable MOAdataTable;
        private System.Data.DataColumn SNO;
        private System.Data.DataColumn TestDT;
        private System.Windows.Forms.Label TVS50Vinfo;
        private System.Windows.Forms.Button TVS50VClrButton;
        private System.Windows.Forms.Button TVS50VGetButton;
        private System.Data.DataColumn ELVol;
        private System.Data.DataColumn EHVol;
        private System.Data.DataColumn U1mA;
        private System.Data.DataColumn Qualified;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Data.DataSet dataSet2;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn GDTsno;
        private System.Data.DataColumn GDTtestDT;
        private System.Data.DataColumn GDTelvol;
        private System.Data.DataColumn GDTehvol;
        private System.Data.DataColumn GDTsparkVol;
        private System.Data.DataColumn GDTQualified;
        private System.Data.DataSet dataSet3;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn MOHsno;
        private System.Data.DataColumn MOHtestDT;
        private System.Data.DataColumn MOHevol_L;
        private System.Data.DataColumn MOHEvol_H;
        private System.Data.DataColumn MOHtest1ma;
        private System.Data.DataColumn MOHQualified;
        private System.Windows.Forms.Label TVS100Vinfo;
        private System.Windows.Forms.Button TVS100VClrButton;
        private System.Windows.Forms.Button TVS100VGetButton;
        private System.Windows.Forms.Button TVS200VClrButton;
        private System.Windows.Forms.Button TVS200VGetButton;
        private System.Windows.Forms.Button TVS50VExportButton;
        private System.Windows.Forms.Button TVS100VExportButton;
        private System.Windows.Forms.Button TVS200VExportButton;
        private System.Windows.Forms.ProgressBar ExportProgressBar;
        private System.Windows.Forms.Timer ConnChkTimer;
        private System.Windows.Forms.Button SetOrgButton;
        private System.Windows.Forms.Label TVS200Vinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn 点火电压DataGridViewTextBoxColumn;
        private System.Data.DataSet dataSet4;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn TVS400Vnum;
        private System.Data.DataColumn TVS400VTestT;
        private System.Data.DataColumn TVS400CEvol_L;
        private System.Data.DataColumn TVS400VEvol_H;
        private System.Data.DataColumn TVS400V1mA;
        private System.Data.DataColumn TVS400VQualified;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.Button TVS400VExportButton;
        private System.Windows.Forms.Label TVS400Vinfo;
        private System.Windows.Forms.Button TVS400VClrButton;
        private System.Windows.Forms.Button TVS400VGetButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测试时间DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格下限DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格上限DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 击穿电压;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测试时间DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格下限DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格上限DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格上限;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格判定;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号DataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 测试时间DataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn 击穿电压DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合格判定DataGridViewTextBoxColumn;
    }
}
