namespace Nephlometer_OEM
{
    partial class OEM_Calibration
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.label117 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label70 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button46 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label16 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox34 = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.comboBox38 = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button22 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label20 = new System.Windows.Forms.Label();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label23 = new System.Windows.Forms.Label();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label26 = new System.Windows.Forms.Label();
            this.dataGridView10 = new System.Windows.Forms.DataGridView();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.button11 = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Freeflow_panel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.button36 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl11 = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button29 = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox46 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox40 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.button17 = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBox47 = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button23 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.button37 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.button40 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox42 = new System.Windows.Forms.ComboBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox45 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBox44 = new System.Windows.Forms.ComboBox();
            this.button47 = new System.Windows.Forms.Button();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button41 = new System.Windows.Forms.Button();
            this.label143 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.button15 = new System.Windows.Forms.Button();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.button42 = new System.Windows.Forms.Button();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.button33 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.get_status_data_timer = new System.Windows.Forms.Timer(this.components);
            this.Get_Runtime_data_timer = new System.Windows.Forms.Timer(this.components);
            this.groupBox51.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.tabPage15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            this.tabPage16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Freeflow_panel.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl11.SuspendLayout();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.label117);
            this.groupBox51.Controls.Add(this.label116);
            this.groupBox51.Controls.Add(this.label68);
            this.groupBox51.Controls.Add(this.label134);
            this.groupBox51.Controls.Add(this.label69);
            this.groupBox51.Controls.Add(this.comboBox43);
            this.groupBox51.Controls.Add(this.radioButton10);
            this.groupBox51.Controls.Add(this.radioButton9);
            this.groupBox51.Controls.Add(this.panel10);
            this.groupBox51.Controls.Add(this.panel11);
            this.groupBox51.Controls.Add(this.textBox21);
            this.groupBox51.Controls.Add(this.panel12);
            this.groupBox51.Controls.Add(this.button46);
            this.groupBox51.Controls.Add(this.button51);
            this.groupBox51.Controls.Add(this.listBox1);
            this.groupBox51.Controls.Add(this.button48);
            this.groupBox51.Controls.Add(this.button49);
            this.groupBox51.Location = new System.Drawing.Point(436, 44);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(408, 520);
            this.groupBox51.Text = "Linearity multi-point fix";
            this.groupBox51.Visible = false;
            this.groupBox51.Enter += new System.EventHandler(this.groupBox51_Enter);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(10, 20);
            this.label117.Name = "label117";
            this.label117.Text = "Current Fix range = ";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(10, 40);
            this.label116.Name = "label116";
            this.label116.Text = "Maximum fix points = ";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 60);
            this.label68.Name = "label68";
            this.label68.Text = "Range maximum (SPN)";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(160, 60);
            this.label134.Name = "label134";
            this.label134.Text = "0";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 87);
            this.label69.Name = "label69";
            this.label69.Text = "Standard solution NTU";
            // 
            // comboBox43
            // 
            this.comboBox43.Items.AddRange(new object[] {
            "5",
            "20",
            "50",
            "100",
            "400",
            "600"});
            this.comboBox43.Location = new System.Drawing.Point(160, 84);
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.TabIndex = 5;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new System.Drawing.Point(10, 112);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(132, 17);
            this.radioButton10.TabIndex = 6;
            this.radioButton10.Text = "Live NTU reading";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(200, 112);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(104, 17);
            this.radioButton9.TabIndex = 7;
            this.radioButton9.Text = "Manual entry";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label70);
            this.panel10.Location = new System.Drawing.Point(10, 136);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(388, 40);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(4, 12);
            this.label70.Name = "label70";
            this.label70.Text = "Measured NTU = the live NTU of Runtime data";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label71);
            this.panel11.Location = new System.Drawing.Point(10, 136);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(146, 40);
            this.panel11.Visible = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(4, 12);
            this.label71.Name = "label71";
            this.label71.Text = "Measured NTU";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(160, 146);
            this.textBox21.Name = "textBox21";
            this.textBox21.TabIndex = 10;
            this.textBox21.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(246, 136);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(152, 40);
            this.panel12.Visible = false;
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(10, 182);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(188, 26);
            this.button46.TabIndex = 12;
            this.button46.Text = "Add point";
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(210, 182);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(188, 26);
            this.button51.TabIndex = 13;
            this.button51.Text = "Remove selected point";
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // listBox1
            // 
            this.listBox1.ItemHeight = 13;
            this.listBox1.Location = new System.Drawing.Point(10, 214);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(388, 238);
            this.listBox1.TabIndex = 14;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(10, 476);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(188, 30);
            this.button48.TabIndex = 15;
            this.button48.Text = "Finish and apply";
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(210, 476);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(188, 30);
            this.button49.TabIndex = 16;
            this.button49.Text = "Cancel";
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Text = "GUI mode";
            // 
            // comboBox9
            // 
            this.comboBox9.Items.AddRange(new object[] {
            "Advance",
            "Calibration_Only",
            "Configuration_Only"});
            this.comboBox9.Location = new System.Drawing.Point(70, 8);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(124, 21);
            this.comboBox9.TabIndex = 2;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(200, 6);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(105, 26);
            this.button18.TabIndex = 3;
            this.button18.Text = "Load cfg file";
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(310, 6);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(105, 26);
            this.button19.TabIndex = 4;
            this.button19.Text = "Save cfg file";
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(420, 6);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(140, 26);
            this.button24.TabIndex = 5;
            this.button24.Text = "Get data from sensor";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(566, 6);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(130, 26);
            this.button7.TabIndex = 6;
            this.button7.Text = "Sync ALL to sensor";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Location = new System.Drawing.Point(702, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 34);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(4, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(130, 26);
            this.button3.TabIndex = 0;
            this.button3.Text = "Save to EEPROM";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(852, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(1218, 15);
            this.label16.Name = "label16";
            this.label16.Text = "0%";
            this.label16.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Location = new System.Drawing.Point(4, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(840, 520);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox39);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.groupBox22);
            this.tabPage4.Controls.Add(this.groupBox26);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Calibration";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.radioButton4);
            this.groupBox39.Controls.Add(this.radioButton5);
            this.groupBox39.Controls.Add(this.radioButton6);
            this.groupBox39.Controls.Add(this.radioButton7);
            this.groupBox39.Controls.Add(this.tabControl6);
            this.groupBox39.Location = new System.Drawing.Point(6, 6);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(400, 122);
            this.groupBox39.Text = "Input stage gain";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(76, 17);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Text = "Highgain";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(100, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(90, 17);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "Mediumgain";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(205, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(69, 17);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "Lowgain";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(300, 20);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(76, 17);
            this.radioButton7.TabIndex = 3;
            this.radioButton7.Text = "Autogain";
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage9);
            this.tabControl6.Controls.Add(this.tabPage10);
            this.tabControl6.Controls.Add(this.tabPage11);
            this.tabControl6.Controls.Add(this.tabPage12);
            this.tabControl6.Location = new System.Drawing.Point(10, 46);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(380, 66);
            this.tabControl6.TabIndex = 4;
            // 
            // tabPage9
            // 
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "Highgain";
            // 
            // tabPage10
            // 
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Text = "Mediumgain";
            // 
            // tabPage11
            // 
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Text = "Lowgain";
            // 
            // tabPage12
            // 
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Text = "Autogain";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label2);
            this.groupBox11.Controls.Add(this.comboBox34);
            this.groupBox11.Controls.Add(this.comboBox35);
            this.groupBox11.Controls.Add(this.label3);
            this.groupBox11.Controls.Add(this.comboBox37);
            this.groupBox11.Controls.Add(this.comboBox36);
            this.groupBox11.Controls.Add(this.label4);
            this.groupBox11.Controls.Add(this.comboBox39);
            this.groupBox11.Controls.Add(this.comboBox38);
            this.groupBox11.Controls.Add(this.button16);
            this.groupBox11.Location = new System.Drawing.Point(412, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(412, 122);
            this.groupBox11.Text = "Autorange";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Text = "Low_low / Low_high";
            // 
            // comboBox34
            // 
            this.comboBox34.Location = new System.Drawing.Point(150, 18);
            this.comboBox34.Name = "comboBox34";
            this.comboBox34.TabIndex = 1;
            this.comboBox34.SelectedIndexChanged += new System.EventHandler(this.comboBox34_SelectedIndexChanged_1);
            // 
            // comboBox35
            // 
            this.comboBox35.Location = new System.Drawing.Point(277, 18);
            this.comboBox35.Name = "comboBox35";
            this.comboBox35.TabIndex = 2;
            this.comboBox35.SelectedIndexChanged += new System.EventHandler(this.comboBox35_SelectedIndexChanged_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 47);
            this.label3.Name = "label3";
            this.label3.Text = "mid_low / mid_high";
            // 
            // comboBox37
            // 
            this.comboBox37.Location = new System.Drawing.Point(150, 44);
            this.comboBox37.Name = "comboBox37";
            this.comboBox37.TabIndex = 4;
            this.comboBox37.SelectedIndexChanged += new System.EventHandler(this.comboBox37_SelectedIndexChanged_1);
            // 
            // comboBox36
            // 
            this.comboBox36.Location = new System.Drawing.Point(277, 44);
            this.comboBox36.Name = "comboBox36";
            this.comboBox36.TabIndex = 5;
            this.comboBox36.SelectedIndexChanged += new System.EventHandler(this.comboBox36_SelectedIndexChanged_1);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 73);
            this.label4.Name = "label4";
            this.label4.Text = "high_low / high_high";
            // 
            // comboBox39
            // 
            this.comboBox39.Location = new System.Drawing.Point(150, 70);
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.TabIndex = 7;
            this.comboBox39.SelectedIndexChanged += new System.EventHandler(this.comboBox39_SelectedIndexChanged_1);
            // 
            // comboBox38
            // 
            this.comboBox38.Location = new System.Drawing.Point(277, 70);
            this.comboBox38.Name = "comboBox38";
            this.comboBox38.TabIndex = 8;
            this.comboBox38.SelectedIndexChanged += new System.EventHandler(this.comboBox38_SelectedIndexChanged_1);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(10, 94);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(290, 22);
            this.button16.TabIndex = 9;
            this.button16.Text = "Auto calculate Autorange from SPN";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.button30);
            this.groupBox1.Controls.Add(this.button43);
            this.groupBox1.Controls.Add(this.textBox56);
            this.groupBox1.Controls.Add(this.textBox54);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.textBox55);
            this.groupBox1.Controls.Add(this.textBox53);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label124);
            this.groupBox1.Controls.Add(this.label125);
            this.groupBox1.Controls.Add(this.button31);
            this.groupBox1.Controls.Add(this.button44);
            this.groupBox1.Controls.Add(this.textBox63);
            this.groupBox1.Controls.Add(this.textBox65);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.textBox64);
            this.groupBox1.Controls.Add(this.textBox62);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label129);
            this.groupBox1.Controls.Add(this.label130);
            this.groupBox1.Controls.Add(this.button32);
            this.groupBox1.Controls.Add(this.button45);
            this.groupBox1.Controls.Add(this.textBox69);
            this.groupBox1.Controls.Add(this.textBox71);
            this.groupBox1.Controls.Add(this.textBox66);
            this.groupBox1.Controls.Add(this.textBox70);
            this.groupBox1.Controls.Add(this.textBox68);
            this.groupBox1.Location = new System.Drawing.Point(6, 134);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 162);
            this.groupBox1.Text = "Gain range calibration values";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 39);
            this.label5.Name = "label5";
            this.label5.Text = "0NTU";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 63);
            this.label6.Name = "label6";
            this.label6.Text = "TOP_RAW";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 87);
            this.label7.Name = "label7";
            this.label7.Text = "SPN";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 111);
            this.label8.Name = "label8";
            this.label8.Text = "OFFSET";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 135);
            this.label9.Name = "label9";
            this.label9.Text = "Multiplier";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(100, 18);
            this.label10.Name = "label10";
            this.label10.Text = "Highgain";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(206, 39);
            this.label88.Name = "label88";
            this.label88.Text = "< click: take RAW";
            this.label88.Click += new System.EventHandler(this.label88_Click);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(206, 63);
            this.label87.Name = "label87";
            this.label87.Text = "< click: take RAW";
            this.label87.Click += new System.EventHandler(this.label87_Click);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(206, 84);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(120, 22);
            this.button30.TabIndex = 8;
            this.button30.Text = "Auto calculate";
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(206, 108);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(120, 22);
            this.button43.TabIndex = 9;
            this.button43.Text = "Multi-point fix";
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(100, 36);
            this.textBox56.Name = "textBox56";
            this.textBox56.TabIndex = 10;
            this.textBox56.TextChanged += new System.EventHandler(this.textBox56_TextChanged);
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(100, 60);
            this.textBox54.Name = "textBox54";
            this.textBox54.TabIndex = 11;
            this.textBox54.TextChanged += new System.EventHandler(this.textBox54_TextChanged);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(100, 84);
            this.textBox4.Name = "textBox4";
            this.textBox4.TabIndex = 12;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(100, 108);
            this.textBox55.Name = "textBox55";
            this.textBox55.TabIndex = 13;
            this.textBox55.TextChanged += new System.EventHandler(this.textBox55_TextChanged);
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(100, 132);
            this.textBox53.Name = "textBox53";
            this.textBox53.TabIndex = 14;
            this.textBox53.TextChanged += new System.EventHandler(this.textBox53_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 18);
            this.label11.Name = "label11";
            this.label11.Text = "Mediumgain";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(446, 39);
            this.label124.Name = "label124";
            this.label124.Text = "< click: take RAW";
            this.label124.Click += new System.EventHandler(this.label124_Click);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(446, 63);
            this.label125.Name = "label125";
            this.label125.Text = "< click: take RAW";
            this.label125.Click += new System.EventHandler(this.label125_Click);
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(446, 84);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(120, 22);
            this.button31.TabIndex = 18;
            this.button31.Text = "Auto calculate";
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button44
            // 
            this.button44.Location = new System.Drawing.Point(446, 108);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(120, 22);
            this.button44.TabIndex = 19;
            this.button44.Text = "Multi-point fix";
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(340, 36);
            this.textBox63.Name = "textBox63";
            this.textBox63.TabIndex = 20;
            this.textBox63.TextChanged += new System.EventHandler(this.textBox63_TextChanged);
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(340, 60);
            this.textBox65.Name = "textBox65";
            this.textBox65.TabIndex = 21;
            this.textBox65.TextChanged += new System.EventHandler(this.textBox65_TextChanged);
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(340, 84);
            this.textBox8.Name = "textBox8";
            this.textBox8.TabIndex = 22;
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(340, 108);
            this.textBox64.Name = "textBox64";
            this.textBox64.TabIndex = 23;
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(340, 132);
            this.textBox62.Name = "textBox62";
            this.textBox62.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(580, 18);
            this.label12.Name = "label12";
            this.label12.Text = "Lowgain";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(686, 39);
            this.label129.Name = "label129";
            this.label129.Text = "< click: take RAW";
            this.label129.Click += new System.EventHandler(this.label129_Click);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(686, 63);
            this.label130.Name = "label130";
            this.label130.Text = "< click: take RAW";
            this.label130.Click += new System.EventHandler(this.label130_Click);
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(686, 84);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(120, 22);
            this.button32.TabIndex = 28;
            this.button32.Text = "Auto calculate";
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button45
            // 
            this.button45.Location = new System.Drawing.Point(686, 108);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(120, 22);
            this.button45.TabIndex = 29;
            this.button45.Text = "Multi-point fix";
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // textBox69
            // 
            this.textBox69.Location = new System.Drawing.Point(580, 36);
            this.textBox69.Name = "textBox69";
            this.textBox69.TabIndex = 30;
            this.textBox69.TextChanged += new System.EventHandler(this.textBox69_TextChanged);
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(580, 60);
            this.textBox71.Name = "textBox71";
            this.textBox71.TabIndex = 31;
            this.textBox71.TextChanged += new System.EventHandler(this.textBox71_TextChanged);
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(580, 84);
            this.textBox66.Name = "textBox66";
            this.textBox66.TabIndex = 32;
            this.textBox66.TextChanged += new System.EventHandler(this.textBox66_TextChanged);
            // 
            // textBox70
            // 
            this.textBox70.Location = new System.Drawing.Point(580, 108);
            this.textBox70.Name = "textBox70";
            this.textBox70.TabIndex = 33;
            this.textBox70.TextChanged += new System.EventHandler(this.textBox70_TextChanged);
            // 
            // textBox68
            // 
            this.textBox68.Location = new System.Drawing.Point(580, 132);
            this.textBox68.Name = "textBox68";
            this.textBox68.TabIndex = 34;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label13);
            this.groupBox22.Controls.Add(this.comboBox4);
            this.groupBox22.Controls.Add(this.label14);
            this.groupBox22.Controls.Add(this.comboBox5);
            this.groupBox22.Location = new System.Drawing.Point(6, 302);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(270, 80);
            this.groupBox22.Text = "NTU calculation";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 23);
            this.label13.Name = "label13";
            this.label13.Text = "RAW_AVG_Length";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(140, 20);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.TabIndex = 1;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 51);
            this.label14.Name = "label14";
            this.label14.Text = "NTU every n samples";
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(140, 48);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.TabIndex = 3;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.radioButton3);
            this.groupBox26.Controls.Add(this.radioButton8);
            this.groupBox26.Location = new System.Drawing.Point(6, 388);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(270, 50);
            this.groupBox26.Text = "Ambient infrared light compensation";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(34, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "ON";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(90, 22);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(41, 17);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "OFF";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBox18);
            this.groupBox16.Controls.Add(this.label15);
            this.groupBox16.Controls.Add(this.comboBox15);
            this.groupBox16.Controls.Add(this.comboBox16);
            this.groupBox16.Controls.Add(this.comboBox17);
            this.groupBox16.Controls.Add(this.label17);
            this.groupBox16.Controls.Add(this.comboBox18);
            this.groupBox16.Controls.Add(this.comboBox19);
            this.groupBox16.Controls.Add(this.comboBox20);
            this.groupBox16.Location = new System.Drawing.Point(282, 302);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(540, 108);
            this.groupBox16.Text = "Slew rate (high / mid / low)";
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(10, 20);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.TabIndex = 0;
            this.checkBox18.Text = "Slew_Rate_On-OFF";
            this.checkBox18.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 49);
            this.label15.Name = "label15";
            this.label15.Text = "Slew_Rate";
            // 
            // comboBox15
            // 
            this.comboBox15.Location = new System.Drawing.Point(120, 46);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.TabIndex = 2;
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
            // 
            // comboBox16
            // 
            this.comboBox16.Location = new System.Drawing.Point(247, 46);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.TabIndex = 3;
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.comboBox16_SelectedIndexChanged);
            // 
            // comboBox17
            // 
            this.comboBox17.Location = new System.Drawing.Point(374, 46);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.TabIndex = 4;
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 77);
            this.label17.Name = "label17";
            this.label17.Text = "Slew_Rate_trg";
            // 
            // comboBox18
            // 
            this.comboBox18.Location = new System.Drawing.Point(120, 74);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.TabIndex = 6;
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_SelectedIndexChanged);
            // 
            // comboBox19
            // 
            this.comboBox19.Location = new System.Drawing.Point(247, 74);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.TabIndex = 7;
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox19_SelectedIndexChanged);
            // 
            // comboBox20
            // 
            this.comboBox20.Location = new System.Drawing.Point(374, 74);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.TabIndex = 8;
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button22);
            this.panel2.Controls.Add(this.button20);
            this.panel2.Location = new System.Drawing.Point(282, 416);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(540, 40);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(0, 4);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(262, 30);
            this.button22.TabIndex = 0;
            this.button22.Text = "Set NTU cal data and slew rate";
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(272, 4);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(262, 30);
            this.button20.TabIndex = 1;
            this.button20.Text = "Calibration sync";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox8);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Compensation";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox27);
            this.groupBox8.Controls.Add(this.checkBox28);
            this.groupBox8.Controls.Add(this.tabControl7);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(818, 482);
            this.groupBox8.Text = "Input Stage Temperature Compensation";
            // 
            // checkBox27
            // 
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(10, 20);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.TabIndex = 0;
            this.checkBox27.Text = "Enable_Linearity_Compensation";
            // 
            // checkBox28
            // 
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(280, 20);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.TabIndex = 1;
            this.checkBox28.Text = "Enable_Temperature_Compensation";
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage14);
            this.tabControl7.Controls.Add(this.tabPage15);
            this.tabControl7.Controls.Add(this.tabPage16);
            this.tabControl7.Location = new System.Drawing.Point(10, 46);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(798, 428);
            this.tabControl7.TabIndex = 2;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.label18);
            this.tabPage14.Controls.Add(this.comboBox10);
            this.tabPage14.Controls.Add(this.textBox16);
            this.tabPage14.Controls.Add(this.button12);
            this.tabPage14.Controls.Add(this.button25);
            this.tabPage14.Controls.Add(this.label19);
            this.tabPage14.Controls.Add(this.dataGridView5);
            this.tabPage14.Controls.Add(this.label20);
            this.tabPage14.Controls.Add(this.dataGridView6);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Text = "HI_RANGE (Highgain)";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 11);
            this.label18.Name = "label18";
            this.label18.Text = "Linearization_LOW / _Step";
            // 
            // comboBox10
            // 
            this.comboBox10.Location = new System.Drawing.Point(190, 8);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.TabIndex = 1;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(318, 8);
            this.textBox16.Name = "textBox16";
            this.textBox16.TabIndex = 2;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(430, 5);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(140, 26);
            this.button12.TabIndex = 3;
            this.button12.Text = "Setup linear table";
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(576, 5);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(150, 26);
            this.button25.TabIndex = 4;
            this.button25.Text = "Set compensation";
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 40);
            this.label19.Name = "label19";
            this.label19.Text = "Input_Stage_Temp_Comp_HI_RANGE";
            // 
            // dataGridView5
            // 
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView5.Location = new System.Drawing.Point(6, 58);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(300, 320);
            this.dataGridView5.TabIndex = 6;
            this.dataGridView5.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "x";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "multiplier";
            this.Column2.Name = "Column2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(320, 40);
            this.label20.Name = "label20";
            this.label20.Text = "Input_Stage_Linearization_Comp_HI_RANGE";
            // 
            // dataGridView6
            // 
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.dataGridView6.Location = new System.Drawing.Point(320, 58);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Size = new System.Drawing.Size(300, 320);
            this.dataGridView6.TabIndex = 8;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "x";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "multiplier";
            this.Column4.Name = "Column4";
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.label21);
            this.tabPage15.Controls.Add(this.comboBox24);
            this.tabPage15.Controls.Add(this.textBox15);
            this.tabPage15.Controls.Add(this.button13);
            this.tabPage15.Controls.Add(this.button34);
            this.tabPage15.Controls.Add(this.label22);
            this.tabPage15.Controls.Add(this.dataGridView7);
            this.tabPage15.Controls.Add(this.label23);
            this.tabPage15.Controls.Add(this.dataGridView8);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Text = "MID_RANGE (Mediumgain)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 11);
            this.label21.Name = "label21";
            this.label21.Text = "Linearization_MID / _Step";
            // 
            // comboBox24
            // 
            this.comboBox24.Location = new System.Drawing.Point(190, 8);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.TabIndex = 1;
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.comboBox24_SelectedIndexChanged);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(318, 8);
            this.textBox15.Name = "textBox15";
            this.textBox15.TabIndex = 2;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(430, 5);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(140, 26);
            this.button13.TabIndex = 3;
            this.button13.Text = "Setup linear table";
            this.button13.Click += new System.EventHandler(this.button13_Click_1);
            // 
            // button34
            // 
            this.button34.Location = new System.Drawing.Point(576, 5);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(150, 26);
            this.button34.TabIndex = 4;
            this.button34.Text = "Set compensation";
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 40);
            this.label22.Name = "label22";
            this.label22.Text = "Input_Stage_Temp_Comp_MID_RANGE";
            // 
            // dataGridView7
            // 
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column6});
            this.dataGridView7.Location = new System.Drawing.Point(6, 58);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.Size = new System.Drawing.Size(300, 320);
            this.dataGridView7.TabIndex = 6;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "x";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "multiplier";
            this.Column6.Name = "Column6";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 40);
            this.label23.Name = "label23";
            this.label23.Text = "Input_Stage_Linearization_Comp_MID_RANGE";
            // 
            // dataGridView8
            // 
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column8});
            this.dataGridView8.Location = new System.Drawing.Point(320, 58);
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.Size = new System.Drawing.Size(300, 320);
            this.dataGridView8.TabIndex = 8;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "x";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "multiplier";
            this.Column8.Name = "Column8";
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.label24);
            this.tabPage16.Controls.Add(this.comboBox25);
            this.tabPage16.Controls.Add(this.textBox14);
            this.tabPage16.Controls.Add(this.button14);
            this.tabPage16.Controls.Add(this.button35);
            this.tabPage16.Controls.Add(this.label25);
            this.tabPage16.Controls.Add(this.dataGridView9);
            this.tabPage16.Controls.Add(this.label26);
            this.tabPage16.Controls.Add(this.dataGridView10);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Text = "LOW_RANGE (Lowgain)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 11);
            this.label24.Name = "label24";
            this.label24.Text = "Linearization_HI / _Step";
            // 
            // comboBox25
            // 
            this.comboBox25.Location = new System.Drawing.Point(190, 8);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.TabIndex = 1;
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.comboBox25_SelectedIndexChanged);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(318, 8);
            this.textBox14.Name = "textBox14";
            this.textBox14.TabIndex = 2;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(430, 5);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(140, 26);
            this.button14.TabIndex = 3;
            this.button14.Text = "Setup linear table";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button35
            // 
            this.button35.Location = new System.Drawing.Point(576, 5);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(150, 26);
            this.button35.TabIndex = 4;
            this.button35.Text = "Set compensation";
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 40);
            this.label25.Name = "label25";
            this.label25.Text = "Input_Stage_Temp_Comp_LOW_RANGE";
            // 
            // dataGridView9
            // 
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10});
            this.dataGridView9.Location = new System.Drawing.Point(6, 58);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.Size = new System.Drawing.Size(300, 320);
            this.dataGridView9.TabIndex = 6;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "x";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "multiplier";
            this.Column10.Name = "Column10";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(320, 40);
            this.label26.Name = "label26";
            this.label26.Text = "Input_Stage_Linearization_Comp_LOW_RANGE";
            // 
            // dataGridView10
            // 
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column11,
            this.Column12});
            this.dataGridView10.Location = new System.Drawing.Point(320, 58);
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.Size = new System.Drawing.Size(300, 320);
            this.dataGridView10.TabIndex = 8;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "x";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "multiplier";
            this.Column12.Name = "Column12";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox34);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "Output";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label43);
            this.groupBox34.Controls.Add(this.comboBox11);
            this.groupBox34.Controls.Add(this.label44);
            this.groupBox34.Controls.Add(this.comboBox31);
            this.groupBox34.Controls.Add(this.groupBox30);
            this.groupBox34.Controls.Add(this.groupBox15);
            this.groupBox34.Controls.Add(this.groupBox38);
            this.groupBox34.Controls.Add(this.button11);
            this.groupBox34.Controls.Add(this.tabControl3);
            this.groupBox34.Location = new System.Drawing.Point(6, 6);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(818, 482);
            this.groupBox34.Text = "NTU Out";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 23);
            this.label43.Name = "label43";
            this.label43.Text = "Output_Update_After_Number_Of_Readings";
            // 
            // comboBox11
            // 
            this.comboBox11.Location = new System.Drawing.Point(290, 20);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.TabIndex = 1;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(430, 23);
            this.label44.Name = "label44";
            this.label44.Text = "Output option";
            // 
            // comboBox31
            // 
            this.comboBox31.Location = new System.Drawing.Point(530, 20);
            this.comboBox31.Name = "comboBox31";
            this.comboBox31.TabIndex = 3;
            this.comboBox31.SelectedIndexChanged += new System.EventHandler(this.comboBox31_SelectedIndexChanged);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.checkBox20);
            this.groupBox30.Location = new System.Drawing.Point(10, 48);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(150, 46);
            this.groupBox30.Text = "Analogue";
            // 
            // checkBox20
            // 
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(10, 20);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.TabIndex = 0;
            this.checkBox20.Text = "Analogue_Out_V";
            this.checkBox20.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBox19);
            this.groupBox15.Controls.Add(this.checkBox21);
            this.groupBox15.Controls.Add(this.comboBox14);
            this.groupBox15.Location = new System.Drawing.Point(166, 48);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(460, 46);
            this.groupBox15.Text = "RS422 / 3.6V serial";
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(10, 20);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.TabIndex = 0;
            this.checkBox19.Text = "Freeflow Digital";
            this.checkBox19.CheckedChanged += new System.EventHandler(this.checkBox19_CheckedChanged);
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(150, 20);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.TabIndex = 1;
            this.checkBox21.Text = "Polled_Digital";
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            // 
            // comboBox14
            // 
            this.comboBox14.Items.AddRange(new object[] {
            "3.6V_Serial",
            "RS422"});
            this.comboBox14.Location = new System.Drawing.Point(300, 17);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.TabIndex = 2;
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.checkBox5);
            this.groupBox38.Location = new System.Drawing.Point(632, 48);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(90, 46);
            this.groupBox38.Text = "SDI-12";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(10, 20);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 0;
            this.checkBox5.Text = "sdi_12";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(728, 54);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(80, 40);
            this.button11.TabIndex = 7;
            this.button11.Text = "Set output type";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Location = new System.Drawing.Point(10, 102);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(798, 372);
            this.tabControl3.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Freeflow_panel);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Freeflow Digital";
            // 
            // Freeflow_panel
            // 
            this.Freeflow_panel.Controls.Add(this.label27);
            this.Freeflow_panel.Controls.Add(this.comboBox26);
            this.Freeflow_panel.Controls.Add(this.label28);
            this.Freeflow_panel.Controls.Add(this.comboBox22);
            this.Freeflow_panel.Controls.Add(this.label29);
            this.Freeflow_panel.Controls.Add(this.comboBox23);
            this.Freeflow_panel.Controls.Add(this.label30);
            this.Freeflow_panel.Controls.Add(this.comboBox27);
            this.Freeflow_panel.Controls.Add(this.button36);
            this.Freeflow_panel.Location = new System.Drawing.Point(3, 3);
            this.Freeflow_panel.Name = "Freeflow_panel";
            this.Freeflow_panel.Size = new System.Drawing.Size(760, 250);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 13);
            this.label27.Name = "label27";
            this.label27.Text = "Freeflow_data_interval";
            // 
            // comboBox26
            // 
            this.comboBox26.Location = new System.Drawing.Point(220, 10);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.TabIndex = 1;
            this.comboBox26.SelectedIndexChanged += new System.EventHandler(this.comboBox26_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 41);
            this.label28.Name = "label28";
            this.label28.Text = "Communication_settings";
            // 
            // comboBox22
            // 
            this.comboBox22.Items.AddRange(new object[] {
            "1200,8,N,1",
            "4800,8,N,1",
            "9600,8,N,1",
            "4800,7,E,1",
            "9600,7,E,1",
            "1200,7,E,1"});
            this.comboBox22.Location = new System.Drawing.Point(220, 38);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.TabIndex = 3;
            this.comboBox22.SelectedIndexChanged += new System.EventHandler(this.comboBox22_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 69);
            this.label29.Name = "label29";
            this.label29.Text = "Output_Sentence";
            // 
            // comboBox23
            // 
            this.comboBox23.Items.AddRange(new object[] {
            "#,Sensor_ID,NTU,Temperature",
            "#,Sensor_ID,NTU,Uncompensated NTU,Temperature,CS",
            "#,Sensor_ID,NTU"});
            this.comboBox23.Location = new System.Drawing.Point(220, 66);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(340, 21);
            this.comboBox23.TabIndex = 5;
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.comboBox23_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 97);
            this.label30.Name = "label30";
            this.label30.Text = "Data_option";
            // 
            // comboBox27
            // 
            this.comboBox27.Location = new System.Drawing.Point(220, 94);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.TabIndex = 7;
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.comboBox27_SelectedIndexChanged);
            // 
            // button36
            // 
            this.button36.Location = new System.Drawing.Point(220, 126);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(200, 26);
            this.button36.TabIndex = 8;
            this.button36.Text = "Set freeflow data settings";
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl11);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Analogue_Out_V";
            // 
            // tabControl11
            // 
            this.tabControl11.Controls.Add(this.tabPage17);
            this.tabControl11.Controls.Add(this.tabPage18);
            this.tabControl11.Location = new System.Drawing.Point(3, 3);
            this.tabControl11.Name = "tabControl11";
            this.tabControl11.SelectedIndex = 0;
            this.tabControl11.Size = new System.Drawing.Size(768, 290);
            this.tabControl11.TabIndex = 0;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.label37);
            this.tabPage17.Controls.Add(this.comboBox12);
            this.tabPage17.Controls.Add(this.radioButton1);
            this.tabPage17.Controls.Add(this.textBox5);
            this.tabPage17.Controls.Add(this.radioButton2);
            this.tabPage17.Controls.Add(this.textBox2);
            this.tabPage17.Controls.Add(this.label97);
            this.tabPage17.Controls.Add(this.trackBar7);
            this.tabPage17.Controls.Add(this.label38);
            this.tabPage17.Controls.Add(this.textBox13);
            this.tabPage17.Controls.Add(this.button29);
            this.tabPage17.Controls.Add(this.label110);
            this.tabPage17.Controls.Add(this.label39);
            this.tabPage17.Controls.Add(this.textBox11);
            this.tabPage17.Controls.Add(this.label40);
            this.tabPage17.Controls.Add(this.textBox12);
            this.tabPage17.Controls.Add(this.button9);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Text = "V-out range";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 13);
            this.label37.Name = "label37";
            this.label37.Text = "Vout_set_ntu_range";
            // 
            // comboBox12
            // 
            this.comboBox12.Location = new System.Drawing.Point(170, 10);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.TabIndex = 1;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(6, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(139, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "Vout_bottom_value";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(170, 38);
            this.textBox5.Name = "textBox5";
            this.textBox5.TabIndex = 3;
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(290, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(118, 17);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Vout_top_value";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(420, 38);
            this.textBox2.Name = "textBox2";
            this.textBox2.TabIndex = 5;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(540, 41);
            this.label97.Name = "label97";
            this.label97.Text = "Total Range";
            // 
            // trackBar7
            // 
            this.trackBar7.Location = new System.Drawing.Point(6, 66);
            this.trackBar7.Maximum = 65535;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(740, 45);
            this.trackBar7.TabIndex = 7;
            this.trackBar7.TickFrequency = 4096;
            this.trackBar7.Scroll += new System.EventHandler(this.trackBar7_Scroll);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 123);
            this.label38.Name = "label38";
            this.label38.Text = "Span";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(220, 120);
            this.textBox13.Name = "textBox13";
            this.textBox13.TabIndex = 9;
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(330, 117);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(160, 26);
            this.button29.TabIndex = 10;
            this.button29.Text = "Auto calculate span";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(500, 123);
            this.label110.Name = "label110";
            this.label110.Text = "Voltage Resolution";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 151);
            this.label39.Name = "label39";
            this.label39.Text = "Vout_NTU_ROW_DATA_Multiplier";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(220, 148);
            this.textBox11.Name = "textBox11";
            this.textBox11.TabIndex = 13;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 179);
            this.label40.Name = "label40";
            this.label40.Text = "Vout_NTU_ROW_DATA_Divider";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(220, 176);
            this.textBox12.Name = "textBox12";
            this.textBox12.TabIndex = 15;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(6, 206);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(160, 26);
            this.button9.TabIndex = 16;
            this.button9.Text = "Set V-out";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.label41);
            this.tabPage18.Controls.Add(this.textBox9);
            this.tabPage18.Controls.Add(this.label42);
            this.tabPage18.Controls.Add(this.textBox10);
            this.tabPage18.Controls.Add(this.button10);
            this.tabPage18.Controls.Add(this.button26);
            this.tabPage18.Controls.Add(this.button27);
            this.tabPage18.Controls.Add(this.button28);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Text = "V-out test";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 13);
            this.label41.Name = "label41";
            this.label41.Text = "Test value";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(170, 10);
            this.textBox9.Name = "textBox9";
            this.textBox9.TabIndex = 1;
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 41);
            this.label42.Name = "label42";
            this.label42.Text = "Test value x 1000";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(170, 38);
            this.textBox10.Name = "textBox10";
            this.textBox10.TabIndex = 3;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(6, 70);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(200, 26);
            this.button10.TabIndex = 4;
            this.button10.Text = "Show test NTU value";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(212, 70);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(200, 26);
            this.button26.TabIndex = 5;
            this.button26.Text = "Nomal V-out mode";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(6, 102);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(200, 26);
            this.button27.TabIndex = 6;
            this.button27.Text = "Apply 0 offset";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(212, 102);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(200, 26);
            this.button28.TabIndex = 7;
            this.button28.Text = "Apply top end";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.comboBox30);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.comboBox32);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.comboBox33);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.comboBox46);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Polled_Digital";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 13);
            this.label31.Name = "label31";
            this.label31.Text = "polled_data_acquisition_period";
            // 
            // comboBox30
            // 
            this.comboBox30.Location = new System.Drawing.Point(220, 10);
            this.comboBox30.Name = "comboBox30";
            this.comboBox30.TabIndex = 1;
            this.comboBox30.SelectedIndexChanged += new System.EventHandler(this.comboBox30_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 41);
            this.label32.Name = "label32";
            this.label32.Text = "Communication_settings";
            // 
            // comboBox32
            // 
            this.comboBox32.Items.AddRange(new object[] {
            "1200,8,N,1",
            "4800,8,N,1",
            "9600,8,N,1",
            "4800,7,E,1",
            "9600,7,E,1",
            "1200,7,E,1"});
            this.comboBox32.Location = new System.Drawing.Point(220, 38);
            this.comboBox32.Name = "comboBox32";
            this.comboBox32.TabIndex = 3;
            this.comboBox32.SelectedIndexChanged += new System.EventHandler(this.comboBox32_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 69);
            this.label33.Name = "label33";
            this.label33.Text = "Read_Output_Sentence";
            // 
            // comboBox33
            // 
            this.comboBox33.Items.AddRange(new object[] {
            "#,Sensor_ID,NTU,Temperature",
            "#,Sensor_ID,NTU,Uncompensated NTU,Temperature,CS",
            "#,Sensor_ID,NTU"});
            this.comboBox33.Location = new System.Drawing.Point(220, 66);
            this.comboBox33.Name = "comboBox33";
            this.comboBox33.Size = new System.Drawing.Size(340, 21);
            this.comboBox33.TabIndex = 5;
            this.comboBox33.SelectedIndexChanged += new System.EventHandler(this.comboBox33_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 97);
            this.label34.Name = "label34";
            this.label34.Text = "Data_option";
            // 
            // comboBox46
            // 
            this.comboBox46.Location = new System.Drawing.Point(220, 94);
            this.comboBox46.Name = "comboBox46";
            this.comboBox46.TabIndex = 7;
            this.comboBox46.SelectedIndexChanged += new System.EventHandler(this.comboBox46_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(220, 126);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(200, 26);
            this.button4.TabIndex = 8;
            this.button4.Text = "Set polled data settings";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.comboBox40);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.comboBox41);
            this.tabPage7.Controls.Add(this.button17);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "sdi_12";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 13);
            this.label35.Name = "label35";
            this.label35.Text = "sdi12_Address";
            // 
            // comboBox40
            // 
            this.comboBox40.Location = new System.Drawing.Point(200, 10);
            this.comboBox40.Name = "comboBox40";
            this.comboBox40.TabIndex = 1;
            this.comboBox40.SelectedIndexChanged += new System.EventHandler(this.comboBox40_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 41);
            this.label36.Name = "label36";
            this.label36.Text = "sdi12_acquisition_period";
            // 
            // comboBox41
            // 
            this.comboBox41.Location = new System.Drawing.Point(200, 38);
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.TabIndex = 3;
            this.comboBox41.SelectedIndexChanged += new System.EventHandler(this.comboBox41_SelectedIndexChanged);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(200, 70);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(200, 26);
            this.button17.TabIndex = 4;
            this.button17.Text = "Set SDI-12 settings";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox54);
            this.tabPage8.Controls.Add(this.groupBox7);
            this.tabPage8.Controls.Add(this.groupBox25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Text = "Wiper and internal sensors";
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.label45);
            this.groupBox54.Controls.Add(this.comboBox13);
            this.groupBox54.Controls.Add(this.checkBox31);
            this.groupBox54.Controls.Add(this.label46);
            this.groupBox54.Controls.Add(this.textBox17);
            this.groupBox54.Controls.Add(this.label47);
            this.groupBox54.Controls.Add(this.comboBox29);
            this.groupBox54.Controls.Add(this.label48);
            this.groupBox54.Controls.Add(this.comboBox47);
            this.groupBox54.Controls.Add(this.button6);
            this.groupBox54.Location = new System.Drawing.Point(6, 6);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(400, 200);
            this.groupBox54.Text = "Wiper settings";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 23);
            this.label45.Name = "label45";
            this.label45.Text = "Wiping_mode";
            // 
            // comboBox13
            // 
            this.comboBox13.Items.AddRange(new object[] {
            "Single_direction_Wipe",
            "Return_Wipe#1",
            "Return_Wipe#2",
            "Scrub_wipe"});
            this.comboBox13.Location = new System.Drawing.Point(170, 20);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(180, 21);
            this.comboBox13.TabIndex = 1;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // checkBox31
            // 
            this.checkBox31.AutoSize = true;
            this.checkBox31.Location = new System.Drawing.Point(10, 50);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.TabIndex = 2;
            this.checkBox31.Text = "Wipe_On_PowerUp";
            this.checkBox31.CheckedChanged += new System.EventHandler(this.checkBox31_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 77);
            this.label46.Name = "label46";
            this.label46.Text = "Wipe_OnPowerUp_Vout";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(170, 74);
            this.textBox17.Name = "textBox17";
            this.textBox17.TabIndex = 4;
            this.textBox17.TextChanged += new System.EventHandler(this.textBox17_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 103);
            this.label47.Name = "label47";
            this.label47.Text = "Wipe_Timeout";
            // 
            // comboBox29
            // 
            this.comboBox29.Location = new System.Drawing.Point(170, 100);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.TabIndex = 6;
            this.comboBox29.SelectedIndexChanged += new System.EventHandler(this.comboBox29_SelectedIndexChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 131);
            this.label48.Name = "label48";
            this.label48.Text = "Auto_Wiping_Options";
            // 
            // comboBox47
            // 
            this.comboBox47.Items.AddRange(new object[] {
            "OFF",
            "Wiper_Logic_Signal",
            "30",
            "60",
            "120",
            "240"});
            this.comboBox47.Location = new System.Drawing.Point(170, 128);
            this.comboBox47.Name = "comboBox47";
            this.comboBox47.Size = new System.Drawing.Size(180, 21);
            this.comboBox47.TabIndex = 8;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 160);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(200, 26);
            this.button6.TabIndex = 9;
            this.button6.Text = "Set wiper mode";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox18);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.textBox45);
            this.groupBox7.Controls.Add(this.textBox43);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.textBox49);
            this.groupBox7.Controls.Add(this.textBox47);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.comboBox3);
            this.groupBox7.Controls.Add(this.button23);
            this.groupBox7.Location = new System.Drawing.Point(412, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(412, 200);
            this.groupBox7.Text = "Internal sensors";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label49);
            this.groupBox18.Controls.Add(this.textBox37);
            this.groupBox18.Controls.Add(this.textBox35);
            this.groupBox18.Controls.Add(this.label50);
            this.groupBox18.Controls.Add(this.textBox41);
            this.groupBox18.Controls.Add(this.textBox39);
            this.groupBox18.Location = new System.Drawing.Point(6, 18);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(400, 72);
            this.groupBox18.Text = "Temperature";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 23);
            this.label49.Name = "label49";
            this.label49.Text = "Input_Temperature OFFSET / Gain";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(240, 20);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(60, 20);
            this.textBox37.TabIndex = 1;
            this.textBox37.TextChanged += new System.EventHandler(this.textBox37_TextChanged);
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(306, 20);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(60, 20);
            this.textBox35.TabIndex = 2;
            this.textBox35.TextChanged += new System.EventHandler(this.textBox35_TextChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 49);
            this.label50.Name = "label50";
            this.label50.Text = "Out_Temperature OFFSET / Gain";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(240, 46);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(60, 20);
            this.textBox41.TabIndex = 4;
            this.textBox41.TextChanged += new System.EventHandler(this.textBox41_TextChanged);
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(306, 46);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(60, 20);
            this.textBox39.TabIndex = 5;
            this.textBox39.TextChanged += new System.EventHandler(this.textBox39_TextChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 101);
            this.label51.Name = "label51";
            this.label51.Text = "Analog_(-)_Voltage OFFSET / Gain";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(246, 98);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(60, 20);
            this.textBox45.TabIndex = 2;
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(312, 98);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(60, 20);
            this.textBox43.TabIndex = 3;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 127);
            this.label52.Name = "label52";
            this.label52.Text = "Analog_(+)_Voltage OFFSET / Gain";
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(246, 124);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(60, 20);
            this.textBox49.TabIndex = 5;
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(312, 124);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(60, 20);
            this.textBox47.TabIndex = 6;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 157);
            this.label53.Name = "label53";
            this.label53.Text = "Sensors_update_rate";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(150, 154);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.TabIndex = 8;
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(280, 150);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(126, 26);
            this.button23.TabIndex = 9;
            this.button23.Text = "Set internal sensors";
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.checkBox14);
            this.groupBox25.Controls.Add(this.comboBox2);
            this.groupBox25.Controls.Add(this.label54);
            this.groupBox25.Controls.Add(this.label60);
            this.groupBox25.Controls.Add(this.label65);
            this.groupBox25.Controls.Add(this.label75);
            this.groupBox25.Location = new System.Drawing.Point(412, 212);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(412, 110);
            this.groupBox25.Text = "Status update";
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(10, 20);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.TabIndex = 0;
            this.checkBox14.Text = "Collect status update, interval ms";
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "500",
            "1000",
            "2000",
            "5000"});
            this.comboBox2.Location = new System.Drawing.Point(270, 18);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.TabIndex = 1;
            this.comboBox2.Text = "1000";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 52);
            this.label54.Name = "label54";
            this.label54.Text = "Status";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(80, 52);
            this.label60.Name = "label60";
            this.label60.Text = "0";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(180, 52);
            this.label65.Name = "label65";
            this.label65.Text = "0";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(280, 52);
            this.label75.Name = "label75";
            this.label75.Text = "0";
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox21);
            this.tabPage13.Controls.Add(this.groupBox4);
            this.tabPage13.Controls.Add(this.groupBox9);
            this.tabPage13.Controls.Add(this.groupBox29);
            this.tabPage13.Controls.Add(this.groupBox28);
            this.tabPage13.Controls.Add(this.groupBox53);
            this.tabPage13.Controls.Add(this.panel3);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Text = "Sensor";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBox6);
            this.groupBox21.Controls.Add(this.button37);
            this.groupBox21.Location = new System.Drawing.Point(6, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(200, 100);
            this.groupBox21.Text = "sensor_ID (0-9)";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(10, 30);
            this.textBox6.Name = "textBox6";
            this.textBox6.TabIndex = 0;
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // button37
            // 
            this.button37.Location = new System.Drawing.Point(10, 62);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(180, 26);
            this.button37.TabIndex = 1;
            this.button37.Text = "Set Sensor ID";
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label92);
            this.groupBox4.Controls.Add(this.textBox7);
            this.groupBox4.Controls.Add(this.label111);
            this.groupBox4.Controls.Add(this.textBox29);
            this.groupBox4.Controls.Add(this.checkBox8);
            this.groupBox4.Controls.Add(this.button40);
            this.groupBox4.Controls.Add(this.button38);
            this.groupBox4.Location = new System.Drawing.Point(212, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 100);
            this.groupBox4.Text = "Serial number";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 22);
            this.label92.Name = "label92";
            this.label92.Text = "Serial Number (7 digits)";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(10, 40);
            this.textBox7.Name = "textBox7";
            this.textBox7.TabIndex = 1;
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(170, 22);
            this.label111.Name = "label111";
            this.label111.Text = "Password";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(170, 40);
            this.textBox29.Name = "textBox29";
            this.textBox29.TabIndex = 3;
            this.textBox29.TextChanged += new System.EventHandler(this.textBox29_TextChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(280, 42);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 4;
            this.checkBox8.Text = "Change password";
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(10, 66);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(150, 26);
            this.button40.TabIndex = 5;
            this.button40.Text = "Read serial number";
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button38
            // 
            this.button38.Location = new System.Drawing.Point(170, 66);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(150, 26);
            this.button38.TabIndex = 6;
            this.button38.Text = "Set serial number";
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox13);
            this.groupBox9.Controls.Add(this.checkBox29);
            this.groupBox9.Controls.Add(this.checkBox30);
            this.groupBox9.Controls.Add(this.checkBox32);
            this.groupBox9.Controls.Add(this.checkBox33);
            this.groupBox9.Location = new System.Drawing.Point(618, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(206, 100);
            this.groupBox9.Text = "Sensor options";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(10, 20);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.TabIndex = 0;
            this.checkBox13.Text = "Analogue";
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // checkBox29
            // 
            this.checkBox29.AutoSize = true;
            this.checkBox29.Location = new System.Drawing.Point(10, 44);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.TabIndex = 1;
            this.checkBox29.Text = "RS422";
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox29_CheckedChanged);
            // 
            // checkBox30
            // 
            this.checkBox30.AutoSize = true;
            this.checkBox30.Location = new System.Drawing.Point(10, 68);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.TabIndex = 2;
            this.checkBox30.Text = "SDI-12";
            this.checkBox30.CheckedChanged += new System.EventHandler(this.checkBox30_CheckedChanged);
            // 
            // checkBox32
            // 
            this.checkBox32.AutoSize = true;
            this.checkBox32.Location = new System.Drawing.Point(110, 20);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.TabIndex = 3;
            this.checkBox32.Text = "Modbus";
            this.checkBox32.CheckedChanged += new System.EventHandler(this.checkBox32_CheckedChanged);
            // 
            // checkBox33
            // 
            this.checkBox33.AutoSize = true;
            this.checkBox33.Location = new System.Drawing.Point(110, 44);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.TabIndex = 4;
            this.checkBox33.Text = "Temperature";
            this.checkBox33.CheckedChanged += new System.EventHandler(this.checkBox33_CheckedChanged);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.checkBox6);
            this.groupBox29.Controls.Add(this.checkBox7);
            this.groupBox29.Controls.Add(this.label55);
            this.groupBox29.Controls.Add(this.comboBox42);
            this.groupBox29.Controls.Add(this.checkBox12);
            this.groupBox29.Controls.Add(this.label56);
            this.groupBox29.Controls.Add(this.comboBox21);
            this.groupBox29.Controls.Add(this.button8);
            this.groupBox29.Location = new System.Drawing.Point(6, 112);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(300, 170);
            this.groupBox29.Text = "Analog power and 0ntu tracking";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(10, 20);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 0;
            this.checkBox6.Text = "Sensor enabled (analog power on)";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(10, 44);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 1;
            this.checkBox7.Text = "auto_analoge_power_reset_enable";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 71);
            this.label55.Name = "label55";
            this.label55.Text = "reset time period";
            // 
            // comboBox42
            // 
            this.comboBox42.Location = new System.Drawing.Point(160, 68);
            this.comboBox42.Name = "comboBox42";
            this.comboBox42.TabIndex = 3;
            this.comboBox42.SelectedIndexChanged += new System.EventHandler(this.comboBox42_SelectedIndexChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(10, 98);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.TabIndex = 4;
            this.checkBox12.Text = "0ntu_tracking";
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 123);
            this.label56.Name = "label56";
            this.label56.Text = "tracking option";
            // 
            // comboBox21
            // 
            this.comboBox21.Location = new System.Drawing.Point(160, 120);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.TabIndex = 6;
            this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.comboBox21_SelectedIndexChanged);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(10, 142);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(280, 24);
            this.button8.TabIndex = 7;
            this.button8.Text = "Set analog power and 0ntu tracking";
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label57);
            this.groupBox28.Controls.Add(this.comboBox45);
            this.groupBox28.Controls.Add(this.label58);
            this.groupBox28.Controls.Add(this.comboBox44);
            this.groupBox28.Controls.Add(this.button47);
            this.groupBox28.Location = new System.Drawing.Point(312, 112);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(300, 110);
            this.groupBox28.Text = "Statistical analysis";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 25);
            this.label57.Name = "label57";
            this.label57.Text = "Acquisition time";
            // 
            // comboBox45
            // 
            this.comboBox45.Location = new System.Drawing.Point(160, 22);
            this.comboBox45.Name = "comboBox45";
            this.comboBox45.TabIndex = 1;
            this.comboBox45.SelectedIndexChanged += new System.EventHandler(this.comboBox45_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 53);
            this.label58.Name = "label58";
            this.label58.Text = "Sample length";
            // 
            // comboBox44
            // 
            this.comboBox44.Location = new System.Drawing.Point(160, 50);
            this.comboBox44.Name = "comboBox44";
            this.comboBox44.TabIndex = 3;
            this.comboBox44.SelectedIndexChanged += new System.EventHandler(this.comboBox44_SelectedIndexChanged);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(10, 78);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(280, 26);
            this.button47.TabIndex = 4;
            this.button47.Text = "Set statistical analysis";
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.label59);
            this.groupBox53.Controls.Add(this.textBox31);
            this.groupBox53.Controls.Add(this.label61);
            this.groupBox53.Controls.Add(this.textBox22);
            this.groupBox53.Controls.Add(this.button41);
            this.groupBox53.Controls.Add(this.label143);
            this.groupBox53.Location = new System.Drawing.Point(618, 112);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(206, 170);
            this.groupBox53.Text = "Firmware";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 20);
            this.label59.Name = "label59";
            this.label59.Text = "Sensor_firmware_version";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(10, 36);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(186, 20);
            this.textBox31.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 60);
            this.label61.Name = "label61";
            this.label61.Text = "PC_software_version";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(10, 76);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(186, 20);
            this.textBox22.TabIndex = 3;
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(10, 102);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(186, 26);
            this.button41.TabIndex = 4;
            this.button41.Text = "Read firmware version";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 134);
            this.label143.Name = "label143";
            this.label143.Text = "Firmware does not match";
            this.label143.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBox9);
            this.panel3.Controls.Add(this.checkBox10);
            this.panel3.Controls.Add(this.checkBox11);
            this.panel3.Controls.Add(this.groupBox43);
            this.panel3.Controls.Add(this.groupBox47);
            this.panel3.Controls.Add(this.groupBox50);
            this.panel3.Location = new System.Drawing.Point(6, 288);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(818, 200);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(4, 4);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 0;
            this.checkBox9.Text = "Show lifetime log";
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(260, 4);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.TabIndex = 1;
            this.checkBox10.Text = "Show debug info";
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(420, 4);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.TabIndex = 2;
            this.checkBox11.Text = "Show received data";
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.button15);
            this.groupBox43.Controls.Add(this.textBox18);
            this.groupBox43.Location = new System.Drawing.Point(4, 28);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(250, 168);
            this.groupBox43.Text = "Lifetime log";
            this.groupBox43.Visible = false;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(10, 20);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(230, 26);
            this.button15.TabIndex = 0;
            this.button15.Text = "Read lifetime log";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(10, 50);
            this.textBox18.Multiline = true;
            this.textBox18.Name = "textBox18";
            this.textBox18.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox18.Size = new System.Drawing.Size(230, 110);
            this.textBox18.TabIndex = 1;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.button39);
            this.groupBox47.Location = new System.Drawing.Point(260, 28);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(154, 60);
            this.groupBox47.Text = "Debug info";
            this.groupBox47.Visible = false;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(10, 20);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(134, 26);
            this.button39.TabIndex = 0;
            this.button39.Text = "Debug info";
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.button42);
            this.groupBox50.Controls.Add(this.textBox19);
            this.groupBox50.Location = new System.Drawing.Point(420, 28);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(394, 168);
            this.groupBox50.Text = "Received data";
            this.groupBox50.Visible = false;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(10, 20);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(180, 26);
            this.button42.TabIndex = 0;
            this.button42.Text = "Show received data";
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(10, 50);
            this.textBox19.Multiline = true;
            this.textBox19.Name = "textBox19";
            this.textBox19.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox19.Size = new System.Drawing.Size(374, 110);
            this.textBox19.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBox4);
            this.panel5.Controls.Add(this.comboBox1);
            this.panel5.Location = new System.Drawing.Point(850, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(426, 30);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(4, 6);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "Enable data polling, interval ms";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "500",
            "1000",
            "2000",
            "5000"});
            this.comboBox1.Location = new System.Drawing.Point(280, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Text = "1000";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.comboBox6);
            this.panel4.Controls.Add(this.button5);
            this.panel4.Location = new System.Drawing.Point(850, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(426, 30);
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "Standby",
            "Reverse",
            "Forward",
            "Brake",
            "Single_direction_Wipe",
            "Return_Wipe#1",
            "Return_Wipe#2",
            "Scrub_wipe"});
            this.comboBox6.Location = new System.Drawing.Point(4, 4);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(170, 21);
            this.comboBox6.TabIndex = 0;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(180, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(170, 24);
            this.button5.TabIndex = 1;
            this.button5.Text = "Set head motor control";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.checkBox26);
            this.groupBox40.Controls.Add(this.comboBox28);
            this.groupBox40.Controls.Add(this.label64);
            this.groupBox40.Controls.Add(this.label91);
            this.groupBox40.Controls.Add(this.label131);
            this.groupBox40.Controls.Add(this.label67);
            this.groupBox40.Controls.Add(this.comboBox7);
            this.groupBox40.Controls.Add(this.comboBox8);
            this.groupBox40.Controls.Add(this.button33);
            this.groupBox40.Controls.Add(this.panel6);
            this.groupBox40.Controls.Add(this.chart1);
            this.groupBox40.Location = new System.Drawing.Point(850, 110);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(426, 454);
            this.groupBox40.Text = "Runtime data";
            // 
            // checkBox26
            // 
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(10, 20);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.TabIndex = 0;
            this.checkBox26.Text = "Runtime data polling, interval ms";
            this.checkBox26.CheckedChanged += new System.EventHandler(this.checkBox26_CheckedChanged);
            // 
            // comboBox28
            // 
            this.comboBox28.Items.AddRange(new object[] {
            "500",
            "1000",
            "2000",
            "5000"});
            this.comboBox28.Location = new System.Drawing.Point(280, 18);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.TabIndex = 1;
            this.comboBox28.Text = "1000";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 48);
            this.label64.Name = "label64";
            this.label64.Text = "NTU / RAW";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(94, 48);
            this.label91.Name = "label91";
            this.label91.Text = "0";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(200, 48);
            this.label131.Name = "label131";
            this.label131.Text = "0";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 73);
            this.label67.Name = "label67";
            this.label67.Text = "Y max / min";
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "200",
            "1000",
            "4096"});
            this.comboBox7.Location = new System.Drawing.Point(94, 70);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(60, 21);
            this.comboBox7.TabIndex = 6;
            this.comboBox7.Text = "200";
            // 
            // comboBox8
            // 
            this.comboBox8.Location = new System.Drawing.Point(160, 70);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(60, 21);
            this.comboBox8.TabIndex = 7;
            this.comboBox8.Text = "0";
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(270, 68);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(146, 24);
            this.button33.TabIndex = 8;
            this.button33.Text = "Head motor control";
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Location = new System.Drawing.Point(10, 100);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(406, 344);
            this.panel6.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel6_MouseDoubleClick);
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label62);
            this.panel7.Controls.Add(this.label66);
            this.panel7.Location = new System.Drawing.Point(10, 10);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(384, 80);
            this.panel7.Visible = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 10);
            this.label62.Name = "label62";
            this.label62.Text = "Reading calibration data from sensor SN";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 34);
            this.label66.Name = "label66";
            this.label66.Text = "-";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label63);
            this.panel8.Location = new System.Drawing.Point(10, 10);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(384, 80);
            this.panel8.Visible = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 10);
            this.label63.Name = "label63";
            this.label63.Text = "Press \"Get data from sensor\" to read the attached sensor.\r\nDouble-click to close.";
            // 
            // chart1
            // 
            this.chart1.Location = new System.Drawing.Point(10, 100);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(406, 344);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(4, 568);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(1272, 188);
            this.textBox1.TabIndex = 14;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // get_status_data_timer
            // 
            this.get_status_data_timer.Interval = 1000;
            this.get_status_data_timer.Tick += new System.EventHandler(this.get_status_data_timer_Tick);
            // 
            // Get_Runtime_data_timer
            // 
            this.Get_Runtime_data_timer.Interval = 1000;
            this.Get_Runtime_data_timer.Tick += new System.EventHandler(this.Get_Runtime_data_timer_Tick);
            // 
            // OEM_Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.groupBox51);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox9);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.button19);
            this.Controls.Add(this.button24);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox40);
            this.Controls.Add(this.textBox1);
            this.Name = "OEM_Calibration";
            this.Text = "OEM Calibration - Turbidity sensor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OEM_Calibration_FormClosing);
            this.Load += new System.EventHandler(this.OEM_Calibration_Load);
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.tabControl6.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabControl7.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.Freeflow_panel.ResumeLayout(false);
            this.Freeflow_panel.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl11.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tabPage17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tabPage18.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.ComboBox comboBox43;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox34;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.ComboBox comboBox38;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.TextBox textBox53;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.TextBox textBox63;
        private System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox64;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.TextBox textBox71;
        private System.Windows.Forms.TextBox textBox66;
        private System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.TextBox textBox68;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DataGridView dataGridView10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox31;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel Freeflow_panel;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl11;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TrackBar trackBar7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBox46;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox comboBox40;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBox41;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox54;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.CheckBox checkBox31;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboBox47;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox49;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox33;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBox42;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox comboBox45;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox comboBox44;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.GroupBox groupBox53;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer get_status_data_timer;
        private System.Windows.Forms.Timer Get_Runtime_data_timer;
    }
}
