namespace Nephlometer_OEM
{
    partial class Main_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nEP50xxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareProgrammingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibrationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.oEMCalibrationPressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oEMCalibrationPHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conductivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueGreenAlgaeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oEMCalibrationNitrateSeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.module2TestingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.outPutStageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDeviseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDeviseSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.House_keeping = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.nEP50xxManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.whitePapersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(814, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputWindowToolStripMenuItem,
            this.toolStripSeparator1,
            this.nEP50xxToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // outputWindowToolStripMenuItem
            // 
            this.outputWindowToolStripMenuItem.Name = "outputWindowToolStripMenuItem";
            this.outputWindowToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.outputWindowToolStripMenuItem.Text = "Output Window ON";
            this.outputWindowToolStripMenuItem.Click += new System.EventHandler(this.outputWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
            // 
            // nEP50xxToolStripMenuItem
            // 
            this.nEP50xxToolStripMenuItem.Name = "nEP50xxToolStripMenuItem";
            this.nEP50xxToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.nEP50xxToolStripMenuItem.Text = "NEP50xx Wiring information";
            this.nEP50xxToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmwareProgrammingToolStripMenuItem,
            this.calibrationsToolStripMenuItem,
            this.testingToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // firmwareProgrammingToolStripMenuItem
            // 
            this.firmwareProgrammingToolStripMenuItem.Enabled = false;
            this.firmwareProgrammingToolStripMenuItem.Name = "firmwareProgrammingToolStripMenuItem";
            this.firmwareProgrammingToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.firmwareProgrammingToolStripMenuItem.Text = "Firmware Programmer ";
            this.firmwareProgrammingToolStripMenuItem.Click += new System.EventHandler(this.firmwareProgrammingToolStripMenuItem_Click);
            // 
            // calibrationsToolStripMenuItem
            // 
            this.calibrationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.oEMCalibrationPressureToolStripMenuItem,
            this.oEMCalibrationPHToolStripMenuItem,
            this.conductivityToolStripMenuItem,
            this.blueGreenAlgaeToolStripMenuItem,
            this.oEMCalibrationNitrateSeriesToolStripMenuItem});
            this.calibrationsToolStripMenuItem.Enabled = false;
            this.calibrationsToolStripMenuItem.Name = "calibrationsToolStripMenuItem";
            this.calibrationsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.calibrationsToolStripMenuItem.Text = "Calibration";
            this.calibrationsToolStripMenuItem.Click += new System.EventHandler(this.calibrationsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(254, 22);
            this.toolStripMenuItem2.Text = "OEM Calibration Turbidity";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // oEMCalibrationPressureToolStripMenuItem
            // 
            this.oEMCalibrationPressureToolStripMenuItem.Enabled = false;
            this.oEMCalibrationPressureToolStripMenuItem.Name = "oEMCalibrationPressureToolStripMenuItem";
            this.oEMCalibrationPressureToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.oEMCalibrationPressureToolStripMenuItem.Text = "OEM Calibration Pressure";
            this.oEMCalibrationPressureToolStripMenuItem.Click += new System.EventHandler(this.oEMCalibrationPressureToolStripMenuItem_Click);
            // 
            // oEMCalibrationPHToolStripMenuItem
            // 
            this.oEMCalibrationPHToolStripMenuItem.Enabled = false;
            this.oEMCalibrationPHToolStripMenuItem.Name = "oEMCalibrationPHToolStripMenuItem";
            this.oEMCalibrationPHToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.oEMCalibrationPHToolStripMenuItem.Text = "OEM Calibration PH";
            // 
            // conductivityToolStripMenuItem
            // 
            this.conductivityToolStripMenuItem.Enabled = false;
            this.conductivityToolStripMenuItem.Name = "conductivityToolStripMenuItem";
            this.conductivityToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.conductivityToolStripMenuItem.Text = "OEM Calibration Conductivity";
            // 
            // blueGreenAlgaeToolStripMenuItem
            // 
            this.blueGreenAlgaeToolStripMenuItem.Enabled = false;
            this.blueGreenAlgaeToolStripMenuItem.Name = "blueGreenAlgaeToolStripMenuItem";
            this.blueGreenAlgaeToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.blueGreenAlgaeToolStripMenuItem.Text = "OEM Calibration Blue Green Algae";
            // 
            // oEMCalibrationNitrateSeriesToolStripMenuItem
            // 
            this.oEMCalibrationNitrateSeriesToolStripMenuItem.Name = "oEMCalibrationNitrateSeriesToolStripMenuItem";
            this.oEMCalibrationNitrateSeriesToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.oEMCalibrationNitrateSeriesToolStripMenuItem.Text = "OEM Calibration Nitrate series";
            this.oEMCalibrationNitrateSeriesToolStripMenuItem.Visible = false;
            // 
            // testingToolStripMenuItem
            // 
            this.testingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.module2TestingToolStripMenuItem1,
            this.outPutStageToolStripMenuItem});
            this.testingToolStripMenuItem.Enabled = false;
            this.testingToolStripMenuItem.Name = "testingToolStripMenuItem";
            this.testingToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.testingToolStripMenuItem.Text = "Testing";
            this.testingToolStripMenuItem.Visible = false;
            this.testingToolStripMenuItem.Click += new System.EventHandler(this.testingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Enabled = false;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.toolStripMenuItem1.Text = "OverRoll_System";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // module2TestingToolStripMenuItem1
            // 
            this.module2TestingToolStripMenuItem1.Enabled = false;
            this.module2TestingToolStripMenuItem1.Name = "module2TestingToolStripMenuItem1";
            this.module2TestingToolStripMenuItem1.Size = new System.Drawing.Size(165, 22);
            this.module2TestingToolStripMenuItem1.Text = "Module2_Testing";
            this.module2TestingToolStripMenuItem1.Click += new System.EventHandler(this.module2TestingToolStripMenuItem1_Click);
            // 
            // outPutStageToolStripMenuItem
            // 
            this.outPutStageToolStripMenuItem.Enabled = false;
            this.outPutStageToolStripMenuItem.Name = "outPutStageToolStripMenuItem";
            this.outPutStageToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.outPutStageToolStripMenuItem.Text = "Out_Put_Stage";
            this.outPutStageToolStripMenuItem.Click += new System.EventHandler(this.outPutStageToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.setDeviseToolStripMenuItem,
            this.setDeviseSettingsToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.windowToolStripMenuItem.Text = "Connections";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Enabled = false;
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.connectToolStripMenuItem.Text = "COM Port Connect..";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Enabled = false;
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            this.disconnectToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.disconnectToolStripMenuItem.Text = "COM Port Disconnect.";
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // setDeviseToolStripMenuItem
            // 
            this.setDeviseToolStripMenuItem.Name = "setDeviseToolStripMenuItem";
            this.setDeviseToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.setDeviseToolStripMenuItem.Text = "Select Device";
            this.setDeviseToolStripMenuItem.Visible = false;
            this.setDeviseToolStripMenuItem.Click += new System.EventHandler(this.setDeviseToolStripMenuItem_Click);
            // 
            // setDeviseSettingsToolStripMenuItem
            // 
            this.setDeviseSettingsToolStripMenuItem.Enabled = false;
            this.setDeviseSettingsToolStripMenuItem.Name = "setDeviseSettingsToolStripMenuItem";
            this.setDeviseSettingsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.setDeviseSettingsToolStripMenuItem.Text = "Set Device Settings";
            this.setDeviseSettingsToolStripMenuItem.Click += new System.EventHandler(this.setDeviseSettingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nEP50xxManualToolStripMenuItem,
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem,
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem,
            this.whitePapersToolStripMenuItem,
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(814, 39);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton1.Text = "Start";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 503);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(814, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(63, 17);
            this.toolStripStatusLabel1.Text = "Time?Date";
            // 
            // House_keeping
            // 
            this.House_keeping.DoWork += new System.ComponentModel.DoWorkEventHandler(this.House_keeping_DoWork);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // nEP50xxManualToolStripMenuItem
            // 
            this.nEP50xxManualToolStripMenuItem.Name = "nEP50xxManualToolStripMenuItem";
            this.nEP50xxManualToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.nEP50xxManualToolStripMenuItem.Text = "NEP50xx Manual";
            this.nEP50xxManualToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxManualToolStripMenuItem_Click);
            // 
            // nEP50xxAntibiofoulingMeasuresToolStripMenuItem
            // 
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem.Name = "nEP50xxAntibiofoulingMeasuresToolStripMenuItem";
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem.Text = "NEP50xx Anti-biofouling measures";
            this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxAntibiofoulingMeasuresToolStripMenuItem_Click);
            // 
            // nEP50xxTelneliaNEP5000SeriesToolStripMenuItem
            // 
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem.Name = "nEP50xxTelneliaNEP5000SeriesToolStripMenuItem";
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem.Text = "NEP50xx Telnelia NEP 5000 series";
            this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxTelneliaNEP5000SeriesToolStripMenuItem_Click);
            // 
            // whitePapersToolStripMenuItem
            // 
            this.whitePapersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem});
            this.whitePapersToolStripMenuItem.Name = "whitePapersToolStripMenuItem";
            this.whitePapersToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.whitePapersToolStripMenuItem.Text = "White Papers";
            // 
            // nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem
            // 
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem.Name = "nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem";
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem.Size = new System.Drawing.Size(381, 22);
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem.Text = "NEP50xx SDI12 option use with Campbell scientific loggers";
            this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem_Click);
            // 
            // nEP50xxFirmwareUpdateProcedureToolStripMenuItem
            // 
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem.Name = "nEP50xxFirmwareUpdateProcedureToolStripMenuItem";
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem.Text = "NEP50xx firmware update procedure";
            this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem.Click += new System.EventHandler(this.nEP50xxFirmwareUpdateProcedureToolStripMenuItem_Click);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 525);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "Main_Form";
            this.Text = "Nephlometer OEM";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_Form_FormClosing);
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem setDeviseSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareProgrammingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDeviseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripMenuItem testingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem module2TestingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem outPutStageToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker House_keeping;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem oEMCalibrationPressureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oEMCalibrationPHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conductivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blueGreenAlgaeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oEMCalibrationNitrateSeriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxAntibiofoulingMeasuresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxTelneliaNEP5000SeriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem whitePapersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nEP50xxFirmwareUpdateProcedureToolStripMenuItem;
    }
}
