namespace ConvToGis
{
    partial class ConvToGis
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip m_menuMain;
        private System.Windows.Forms.StatusStrip m_statusMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripButton m_btnPathInFile;
        private System.Windows.Forms.CheckedListBox m_listBoxInFile;
        private System.Windows.Forms.ToolStripButton m_btnDelGisFile;
        private System.Windows.Forms.CheckedListBox m_listBoxGisFile;
        private System.Windows.Forms.ToolStripButton m_btnIncScale;
        private System.Windows.Forms.ToolStripButton m_btnDecScale;
        private System.Windows.Forms.ToolStripButton m_btnAutoScale;
        private AxaxGisToolKit.AxaxcMapView m_axcMapView;
        private AxaxfGisToolKit.AxaxfMapWorkSet AxfMapWorkSet;
        private System.Windows.Forms.ToolStripComboBox m_comboExtInFile;
        private AxaxGisToolKit.AxaxGisProperty AxGisProperty;
        private System.Windows.Forms.ToolStripButton m_btnConv;
        private AxaxGisToolKit.AxaxMapDataConversion AxMapDataConversion;
        private System.Windows.Forms.ToolStripLabel m_labelPathInFile;
        private System.Windows.Forms.ToolStripLabel m_labelPathGisFile;
        private System.Windows.Forms.ToolStripProgressBar m_progressBar;
        private System.Windows.Forms.ToolStripStatusLabel m_labelFile;
        private AxaxGisToolKit.AxaxMapAtlas AxMapAtlas;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvToGis));
            m_menuMain = new System.Windows.Forms.MenuStrip();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            m_statusMain = new System.Windows.Forms.StatusStrip();
            m_progressBar = new System.Windows.Forms.ToolStripProgressBar();
            m_labelFile = new System.Windows.Forms.ToolStripStatusLabel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            toolStrip4 = new System.Windows.Forms.ToolStrip();
            m_labelPathInFile = new System.Windows.Forms.ToolStripLabel();
            toolStrip5 = new System.Windows.Forms.ToolStrip();
            m_labelPathGisFile = new System.Windows.Forms.ToolStripLabel();
            toolStrip6 = new System.Windows.Forms.ToolStrip();
            toolStrip3 = new System.Windows.Forms.ToolStrip();
            toolStrip2 = new System.Windows.Forms.ToolStrip();
            m_axcMapView = new AxaxGisToolKit.AxaxcMapView();
            m_listBoxInFile = new System.Windows.Forms.CheckedListBox();
            m_listBoxGisFile = new System.Windows.Forms.CheckedListBox();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            m_comboExtInFile = new System.Windows.Forms.ToolStripComboBox();
            AxfMapWorkSet = new AxaxfGisToolKit.AxaxfMapWorkSet();
            AxGisProperty = new AxaxGisToolKit.AxaxGisProperty();
            AxMapDataConversion = new AxaxGisToolKit.AxaxMapDataConversion();
            AxMapAtlas = new AxaxGisToolKit.AxaxMapAtlas();
            m_btnIncScale = new System.Windows.Forms.ToolStripButton();
            m_btnDecScale = new System.Windows.Forms.ToolStripButton();
            m_btnAutoScale = new System.Windows.Forms.ToolStripButton();
            m_btnDelGisFile = new System.Windows.Forms.ToolStripButton();
            m_btnConv = new System.Windows.Forms.ToolStripButton();
            m_btnPathInFile = new System.Windows.Forms.ToolStripButton();
            m_menuMain.SuspendLayout();
            m_statusMain.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            toolStrip4.SuspendLayout();
            toolStrip5.SuspendLayout();
            toolStrip3.SuspendLayout();
            toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_axcMapView).BeginInit();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AxfMapWorkSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxGisProperty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxMapDataConversion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxMapAtlas).BeginInit();
            SuspendLayout();
            // 
            // m_menuMain
            // 
            m_menuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            m_menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem4 });
            m_menuMain.Location = new System.Drawing.Point(0, 0);
            m_menuMain.Name = "m_menuMain";
            m_menuMain.Size = new System.Drawing.Size(836, 24);
            m_menuMain.TabIndex = 0;
            m_menuMain.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem5, toolStripSeparator1, toolStripMenuItem6 });
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(48, 20);
            toolStripMenuItem1.Text = "Файл";
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Enabled = false;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(134, 22);
            toolStripMenuItem5.Text = "Настройки";
            toolStripMenuItem5.Click += Setting_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(131, 6);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(134, 22);
            toolStripMenuItem6.Text = "Выход";
            toolStripMenuItem6.Click += Exit_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem7, toolStripMenuItem8, toolStripMenuItem9 });
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(95, 20);
            toolStripMenuItem2.Text = "Инструменты";
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Image = Properties.Resources.m_btnPathInFile_Image;
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(270, 26);
            toolStripMenuItem7.Text = "Выбор каталога с S57 картами";
            toolStripMenuItem7.Click += BtnPathInFile_Click;
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Image = Properties.Resources.m_btnConv_Image;
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(270, 26);
            toolStripMenuItem8.Text = "Конвертировать выбранные карты";
            toolStripMenuItem8.Click += BtnConv_Click;
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Image = Properties.Resources.m_btnDelGisFile_Image;
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(270, 26);
            toolStripMenuItem9.Text = "Удалить выбранные карты";
            toolStripMenuItem9.Click += BtnDelGisFile_Click;
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem10, toolStripMenuItem11, toolStripMenuItem12 });
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(39, 20);
            toolStripMenuItem3.Text = "Вид";
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Image = Properties.Resources.m_btnIncScale_Image;
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(195, 26);
            toolStripMenuItem10.Text = "Увеличить масштаб";
            toolStripMenuItem10.Click += BtnIncScale_Click;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Image = Properties.Resources.m_btnDecScale_Image;
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(195, 26);
            toolStripMenuItem11.Text = "Уменьшить масштаб";
            toolStripMenuItem11.Click += BtnDecScale_Click;
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Image = Properties.Resources.m_btnAutoScale_Image;
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(195, 26);
            toolStripMenuItem12.Text = "Вся ката в окне";
            toolStripMenuItem12.Click += BtnAutoScale_Click;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem13, toolStripMenuItem14 });
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(65, 20);
            toolStripMenuItem4.Text = "Справка";
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Enabled = false;
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new System.Drawing.Size(208, 22);
            toolStripMenuItem13.Text = "Просмотр справки";
            toolStripMenuItem13.Click += Help_Click;
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(208, 22);
            toolStripMenuItem14.Text = "О программе ConvToGis";
            toolStripMenuItem14.Click += About_Click;
            // 
            // m_statusMain
            // 
            m_statusMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            m_statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_progressBar, m_labelFile });
            m_statusMain.Location = new System.Drawing.Point(0, 414);
            m_statusMain.Name = "m_statusMain";
            m_statusMain.Size = new System.Drawing.Size(836, 22);
            m_statusMain.TabIndex = 1;
            m_statusMain.Text = "statusStrip1";
            // 
            // m_progressBar
            // 
            m_progressBar.Name = "m_progressBar";
            m_progressBar.Size = new System.Drawing.Size(64, 16);
            // 
            // m_labelFile
            // 
            m_labelFile.Name = "m_labelFile";
            m_labelFile.Size = new System.Drawing.Size(16, 17);
            m_labelFile.Text = "...";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(toolStrip4, 0, 2);
            tableLayoutPanel1.Controls.Add(toolStrip5, 0, 2);
            tableLayoutPanel1.Controls.Add(toolStrip6, 0, 2);
            tableLayoutPanel1.Controls.Add(toolStrip3, 2, 0);
            tableLayoutPanel1.Controls.Add(toolStrip2, 1, 0);
            tableLayoutPanel1.Controls.Add(m_axcMapView, 2, 1);
            tableLayoutPanel1.Controls.Add(m_listBoxInFile, 0, 1);
            tableLayoutPanel1.Controls.Add(m_listBoxGisFile, 1, 1);
            tableLayoutPanel1.Controls.Add(toolStrip1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.Size = new System.Drawing.Size(836, 390);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // toolStrip4
            // 
            toolStrip4.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_labelPathInFile });
            toolStrip4.Location = new System.Drawing.Point(0, 363);
            toolStrip4.Name = "toolStrip4";
            toolStrip4.Size = new System.Drawing.Size(250, 25);
            toolStrip4.TabIndex = 8;
            toolStrip4.Text = "toolStrip6";
            // 
            // m_labelPathInFile
            // 
            m_labelPathInFile.Name = "m_labelPathInFile";
            m_labelPathInFile.Size = new System.Drawing.Size(16, 22);
            m_labelPathInFile.Text = "...";
            // 
            // toolStrip5
            // 
            toolStrip5.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_labelPathGisFile });
            toolStrip5.Location = new System.Drawing.Point(250, 363);
            toolStrip5.Name = "toolStrip5";
            toolStrip5.Size = new System.Drawing.Size(250, 25);
            toolStrip5.TabIndex = 7;
            toolStrip5.Text = "toolStrip5";
            // 
            // m_labelPathGisFile
            // 
            m_labelPathGisFile.Name = "m_labelPathGisFile";
            m_labelPathGisFile.Size = new System.Drawing.Size(16, 22);
            m_labelPathGisFile.Text = "...";
            // 
            // toolStrip6
            // 
            toolStrip6.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip6.Location = new System.Drawing.Point(500, 363);
            toolStrip6.Name = "toolStrip6";
            toolStrip6.Size = new System.Drawing.Size(336, 25);
            toolStrip6.TabIndex = 6;
            toolStrip6.Text = "toolStrip4";
            // 
            // toolStrip3
            // 
            toolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_btnIncScale, m_btnDecScale, m_btnAutoScale });
            toolStrip3.Location = new System.Drawing.Point(500, 0);
            toolStrip3.Name = "toolStrip3";
            toolStrip3.Size = new System.Drawing.Size(336, 27);
            toolStrip3.TabIndex = 5;
            toolStrip3.Text = "toolStrip3";
            // 
            // toolStrip2
            // 
            toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_btnDelGisFile });
            toolStrip2.Location = new System.Drawing.Point(250, 0);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new System.Drawing.Size(250, 27);
            toolStrip2.TabIndex = 4;
            toolStrip2.Text = "toolStrip2";
            // 
            // m_axcMapView
            // 
            m_axcMapView.Dock = System.Windows.Forms.DockStyle.Fill;
            m_axcMapView.Location = new System.Drawing.Point(503, 30);
            m_axcMapView.Name = "m_axcMapView";
            m_axcMapView.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("m_axcMapView.OcxState");
            m_axcMapView.Size = new System.Drawing.Size(330, 330);
            m_axcMapView.TabIndex = 0;
            m_axcMapView.OnMouseMove += AxcMapView_OnMouseMove;
            m_axcMapView.OnMouseUp += AxcMapView_OnMouseUp;
            m_axcMapView.OnMouseDown += AxcMapView_OnMouseDown;
            // 
            // m_listBoxInFile
            // 
            m_listBoxInFile.Dock = System.Windows.Forms.DockStyle.Fill;
            m_listBoxInFile.FormattingEnabled = true;
            m_listBoxInFile.Location = new System.Drawing.Point(3, 30);
            m_listBoxInFile.Name = "m_listBoxInFile";
            m_listBoxInFile.Size = new System.Drawing.Size(244, 330);
            m_listBoxInFile.TabIndex = 1;
            // 
            // m_listBoxGisFile
            // 
            m_listBoxGisFile.Dock = System.Windows.Forms.DockStyle.Fill;
            m_listBoxGisFile.FormattingEnabled = true;
            m_listBoxGisFile.Location = new System.Drawing.Point(253, 30);
            m_listBoxGisFile.Name = "m_listBoxGisFile";
            m_listBoxGisFile.Size = new System.Drawing.Size(244, 330);
            m_listBoxGisFile.TabIndex = 2;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { m_btnPathInFile, m_comboExtInFile, m_btnConv });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(250, 27);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "Конвертировать";
            // 
            // m_comboExtInFile
            // 
            m_comboExtInFile.AutoSize = false;
            m_comboExtInFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            m_comboExtInFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            m_comboExtInFile.Items.AddRange(new object[] { "*.000" });
            m_comboExtInFile.Name = "m_comboExtInFile";
            m_comboExtInFile.Size = new System.Drawing.Size(121, 23);
            m_comboExtInFile.SelectedIndexChanged += ComboExtInFile_SelectedIndexChanged;
            // 
            // AxfMapWorkSet
            // 
            AxfMapWorkSet.Enabled = true;
            AxfMapWorkSet.Location = new System.Drawing.Point(503, 0);
            AxfMapWorkSet.Name = "AxfMapWorkSet";
            AxfMapWorkSet.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxfMapWorkSet.OcxState");
            AxfMapWorkSet.Size = new System.Drawing.Size(32, 32);
            AxfMapWorkSet.TabIndex = 3;
            // 
            // AxGisProperty
            // 
            AxGisProperty.Enabled = true;
            AxGisProperty.Location = new System.Drawing.Point(601, 0);
            AxGisProperty.Name = "AxGisProperty";
            AxGisProperty.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxGisProperty.OcxState");
            AxGisProperty.Size = new System.Drawing.Size(24, 24);
            AxGisProperty.TabIndex = 4;
            // 
            // AxMapDataConversion
            // 
            AxMapDataConversion.Enabled = true;
            AxMapDataConversion.Location = new System.Drawing.Point(571, 0);
            AxMapDataConversion.Name = "AxMapDataConversion";
            AxMapDataConversion.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxMapDataConversion.OcxState");
            AxMapDataConversion.Size = new System.Drawing.Size(24, 24);
            AxMapDataConversion.TabIndex = 5;
            // 
            // AxMapAtlas
            // 
            AxMapAtlas.Location = new System.Drawing.Point(541, 0);
            AxMapAtlas.Name = "AxMapAtlas";
            AxMapAtlas.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxMapAtlas.OcxState");
            AxMapAtlas.Size = new System.Drawing.Size(24, 24);
            AxMapAtlas.TabIndex = 6;
            // 
            // m_btnIncScale
            // 
            m_btnIncScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnIncScale.Image = Properties.Resources.m_btnIncScale_Image;
            m_btnIncScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnIncScale.Name = "m_btnIncScale";
            m_btnIncScale.Size = new System.Drawing.Size(24, 24);
            m_btnIncScale.Text = "Увеличить масштаб";
            m_btnIncScale.Click += BtnIncScale_Click;
            // 
            // m_btnDecScale
            // 
            m_btnDecScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnDecScale.Image = Properties.Resources.m_btnDecScale_Image;
            m_btnDecScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnDecScale.Name = "m_btnDecScale";
            m_btnDecScale.Size = new System.Drawing.Size(24, 24);
            m_btnDecScale.Text = "Уменьшить масштаб";
            m_btnDecScale.Click += BtnDecScale_Click;
            // 
            // m_btnAutoScale
            // 
            m_btnAutoScale.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnAutoScale.Image = Properties.Resources.m_btnAutoScale_Image;
            m_btnAutoScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnAutoScale.Name = "m_btnAutoScale";
            m_btnAutoScale.Size = new System.Drawing.Size(24, 24);
            m_btnAutoScale.Text = "Вся ката в окне";
            m_btnAutoScale.Click += BtnAutoScale_Click;
            // 
            // m_btnDelGisFile
            // 
            m_btnDelGisFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnDelGisFile.Image = Properties.Resources.m_btnDelGisFile_Image;
            m_btnDelGisFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnDelGisFile.Name = "m_btnDelGisFile";
            m_btnDelGisFile.Size = new System.Drawing.Size(24, 24);
            m_btnDelGisFile.Text = "Удалить выбранные карты";
            m_btnDelGisFile.Click += BtnDelGisFile_Click;
            // 
            // m_btnConv
            // 
            m_btnConv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnConv.Image = Properties.Resources.m_btnConv_Image;
            m_btnConv.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnConv.Name = "m_btnConv";
            m_btnConv.Size = new System.Drawing.Size(24, 24);
            m_btnConv.Text = "Конвертировать выбранные карты";
            m_btnConv.Click += BtnConv_Click;
            // 
            // m_btnPathInFile
            // 
            m_btnPathInFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            m_btnPathInFile.Image = Properties.Resources.m_btnPathInFile_Image;
            m_btnPathInFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            m_btnPathInFile.Name = "m_btnPathInFile";
            m_btnPathInFile.Size = new System.Drawing.Size(24, 24);
            m_btnPathInFile.Tag = "";
            m_btnPathInFile.Text = "Выбор каталога с S57 картами";
            m_btnPathInFile.Click += BtnPathInFile_Click;
            // 
            // ConvToGis
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(836, 436);
            Controls.Add(AxMapAtlas);
            Controls.Add(AxMapDataConversion);
            Controls.Add(AxGisProperty);
            Controls.Add(AxfMapWorkSet);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(m_statusMain);
            Controls.Add(m_menuMain);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MainMenuStrip = m_menuMain;
            MinimumSize = new System.Drawing.Size(852, 475);
            Name = "ConvToGis";
            Tag = "";
            Text = "ConvToGis";
            m_menuMain.ResumeLayout(false);
            m_menuMain.PerformLayout();
            m_statusMain.ResumeLayout(false);
            m_statusMain.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            toolStrip4.ResumeLayout(false);
            toolStrip4.PerformLayout();
            toolStrip5.ResumeLayout(false);
            toolStrip5.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)m_axcMapView).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AxfMapWorkSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxGisProperty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxMapDataConversion).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxMapAtlas).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
