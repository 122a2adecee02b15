using cyrino.talvefenControls;
namespace cyrino.talvefen_doc
{
    partial class cyrino_spkfk_edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cyrino_spkfk_edit));
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.talvefenTextBox48 = new cyrino.talvefenControls.talvefenTextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.talvefenTextBox47 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox45 = new cyrino.talvefenControls.talvefenTextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.talvefenTextBox19 = new cyrino.talvefenControls.talvefenTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.talvefenTextBox13 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox44 = new cyrino.talvefenControls.talvefenTextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.talvefenTextBox14 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox24 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox15 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox27 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox16 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox17 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox18 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox34 = new cyrino.talvefenControls.talvefenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.talvefenTextBox7 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox37 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox8 = new cyrino.talvefenControls.talvefenTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.talvefenTextBox39 = new cyrino.talvefenControls.talvefenTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.talvefenTextBox31 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox32 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox33 = new cyrino.talvefenControls.talvefenTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.talvefenTextBox50 = new cyrino.talvefenControls.talvefenTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.talvefenTextBox49 = new cyrino.talvefenControls.talvefenTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.talvefenTextBox46 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox43 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenComboBox1 = new cyrino.talvefenControls.talvefenComboBox();
            this.talvefenComBox_DataGridView_Win1 = new cyrino.talvefenControls.talvefenComBox_DataGridView_Win();
            this.talvefenTextBox42 = new cyrino.talvefenControls.talvefenComboBox();
            this.talvefenTextBox41 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox21 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox22 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox23 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox28 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox29 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox30 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox25 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox26 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox35 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox36 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox38 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox40 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox20 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox12 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox11 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox10 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox1 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox9 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox2 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox6 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox3 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox5 = new cyrino.talvefenControls.talvefenTextBox();
            this.talvefenTextBox4 = new cyrino.talvefenControls.talvefenTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.Location = new System.Drawing.Point(85, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(48, 16);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(14, 23);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox3.Location = new System.Drawing.Point(154, 23);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(48, 16);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(275, 326);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 280;
            this.label46.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(17, 293);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 118;
            this.label39.Text = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(41, 315);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 120;
            this.label37.Text = "";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(17, 337);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 123;
            this.label34.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(299, 349);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 124;
            this.label33.Text = "";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(275, 303);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 278;
            this.label45.Text = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(57, 349);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 12);
            this.label32.TabIndex = 125;
            this.label32.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.talvefenTextBox48);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.talvefenTextBox47);
            this.groupBox1.Controls.Add(this.talvefenTextBox45);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.talvefenTextBox19);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.talvefenTextBox13);
            this.groupBox1.Controls.Add(this.talvefenTextBox44);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.talvefenTextBox14);
            this.groupBox1.Controls.Add(this.talvefenTextBox24);
            this.groupBox1.Controls.Add(this.talvefenTextBox15);
            this.groupBox1.Controls.Add(this.talvefenTextBox27);
            this.groupBox1.Controls.Add(this.talvefenTextBox16);
            this.groupBox1.Controls.Add(this.talvefenTextBox17);
            this.groupBox1.Controls.Add(this.talvefenTextBox18);
            this.groupBox1.Controls.Add(this.talvefenTextBox34);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.talvefenTextBox7);
            this.groupBox1.Controls.Add(this.talvefenTextBox37);
            this.groupBox1.Controls.Add(this.talvefenTextBox8);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.talvefenTextBox39);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(542, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 474);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 381);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 288;
            this.label52.Text = "";
            // 
            // talvefenTextBox48
            // 
            this.talvefenTextBox48._Default = "";
            this.talvefenTextBox48._talvefen_cs = "";
            this.talvefenTextBox48._talvefen_cs2 = "";
            this.talvefenTextBox48.bdslr = "";
            this.talvefenTextBox48.bz = "";
            this.talvefenTextBox48.canedit = true;
            this.talvefenTextBox48.hsmc = talvefen_Run.None;
            this.talvefenTextBox48.is3d = true;
            this.talvefenTextBox48.isexp = false;
            this.talvefenTextBox48.isKong = false;
            this.talvefenTextBox48.isxs = true;
            this.talvefenTextBox48.Location = new System.Drawing.Point(76, 378);
            this.talvefenTextBox48.MaxLength = 50;
            this.talvefenTextBox48.Name = "talvefenTextBox48";
            this.talvefenTextBox48.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox48.Talvefen_Text = "";
            this.talvefenTextBox48.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox48.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox48.TabIndex = 18;
            this.talvefenTextBox48.zdmc = "";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(41, 359);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 286;
            this.label51.Text = "";
            // 
            // talvefenTextBox47
            // 
            this.talvefenTextBox47._Default = "";
            this.talvefenTextBox47._talvefen_cs = "";
            this.talvefenTextBox47._talvefen_cs2 = "";
            this.talvefenTextBox47.bdslr = "";
            this.talvefenTextBox47.bz = "";
            this.talvefenTextBox47.canedit = true;
            this.talvefenTextBox47.hsmc = talvefen_Run.None;
            this.talvefenTextBox47.is3d = true;
            this.talvefenTextBox47.isexp = false;
            this.talvefenTextBox47.isKong = false;
            this.talvefenTextBox47.isxs = true;
            this.talvefenTextBox47.Location = new System.Drawing.Point(76, 356);
            this.talvefenTextBox47.MaxLength = 50;
            this.talvefenTextBox47.Name = "talvefenTextBox47";
            this.talvefenTextBox47.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox47.Talvefen_Text = "";
            this.talvefenTextBox47.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox47.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox47.TabIndex = 17;
            this.talvefenTextBox47.zdmc = "";
            // 
            // talvefenTextBox45
            // 
            this.talvefenTextBox45._Default = "";
            this.talvefenTextBox45._talvefen_cs = "";
            this.talvefenTextBox45._talvefen_cs2 = "";
            this.talvefenTextBox45.bdslr = "";
            this.talvefenTextBox45.bz = "";
            this.talvefenTextBox45.canedit = false;
            this.talvefenTextBox45.hsmc = talvefen_Run.None;
            this.talvefenTextBox45.is3d = true;
            this.talvefenTextBox45.isexp = false;
            this.talvefenTextBox45.isKong = false;
            this.talvefenTextBox45.isxs = true;
            this.talvefenTextBox45.Location = new System.Drawing.Point(76, 423);
            this.talvefenTextBox45.Name = "talvefenTextBox45";
            this.talvefenTextBox45.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox45.Talvefen_Text = "";
            this.talvefenTextBox45.ReadOnly = true;
            this.talvefenTextBox45.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox45.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox45.TabIndex = 20;
            this.talvefenTextBox45.zdmc = "";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 426);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 284;
            this.label48.Text = "";
            // 
            // talvefenTextBox19
            // 
            this.talvefenTextBox19._Default = "";
            this.talvefenTextBox19._talvefen_cs = "";
            this.talvefenTextBox19._talvefen_cs2 = "";
            this.talvefenTextBox19.bdslr = "";
            this.talvefenTextBox19.bz = "";
            this.talvefenTextBox19.canedit = true;
            this.talvefenTextBox19.hsmc = talvefen_Run.None;
            this.talvefenTextBox19.is3d = true;
            this.talvefenTextBox19.isexp = false;
            this.talvefenTextBox19.isKong = false;
            this.talvefenTextBox19.isxs = true;
            this.talvefenTextBox19.Location = new System.Drawing.Point(76, 48);
            this.talvefenTextBox19.MaxLength = 100;
            this.talvefenTextBox19.Name = "talvefenTextBox19";
            this.talvefenTextBox19.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox19.Talvefen_Text = "";
            this.talvefenTextBox19.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox19.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox19.TabIndex = 3;
            this.talvefenTextBox19.zdmc = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(17, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 95;
            this.label19.Text = "";
            // 
            // talvefenTextBox13
            // 
            this.talvefenTextBox13._Default = "";
            this.talvefenTextBox13._talvefen_cs = "";
            this.talvefenTextBox13._talvefen_cs2 = "";
            this.talvefenTextBox13.bdslr = "";
            this.talvefenTextBox13.bz = "";
            this.talvefenTextBox13.canedit = true;
            this.talvefenTextBox13.hsmc = talvefen_Run.None;
            this.talvefenTextBox13.is3d = true;
            this.talvefenTextBox13.isexp = false;
            this.talvefenTextBox13.isKong = false;
            this.talvefenTextBox13.isxs = true;
            this.talvefenTextBox13.Location = new System.Drawing.Point(76, 70);
            this.talvefenTextBox13.MaxLength = 100;
            this.talvefenTextBox13.Name = "talvefenTextBox13";
            this.talvefenTextBox13.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox13.Talvefen_Text = "";
            this.talvefenTextBox13.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox13.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox13.TabIndex = 4;
            this.talvefenTextBox13.zdmc = "";
            // 
            // talvefenTextBox44
            // 
            this.talvefenTextBox44._Default = "";
            this.talvefenTextBox44._talvefen_cs = "";
            this.talvefenTextBox44._talvefen_cs2 = "";
            this.talvefenTextBox44.bdslr = "";
            this.talvefenTextBox44.bz = "";
            this.talvefenTextBox44.canedit = false;
            this.talvefenTextBox44.hsmc = talvefen_Run.None;
            this.talvefenTextBox44.is3d = true;
            this.talvefenTextBox44.isexp = false;
            this.talvefenTextBox44.isKong = false;
            this.talvefenTextBox44.isxs = true;
            this.talvefenTextBox44.Location = new System.Drawing.Point(76, 401);
            this.talvefenTextBox44.Name = "talvefenTextBox44";
            this.talvefenTextBox44.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox44.Talvefen_Text = "";
            this.talvefenTextBox44.ReadOnly = true;
            this.talvefenTextBox44.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox44.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox44.TabIndex = 19;
            this.talvefenTextBox44.zdmc = "";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(29, 404);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 282;
            this.label47.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 73);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 89;
            this.label13.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 95);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 90;
            this.label14.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(17, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 91;
            this.label15.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(29, 139);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 92;
            this.label16.Text = "";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(29, 161);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 93;
            this.label17.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(41, 183);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 94;
            this.label18.Text = "";
            // 
            // talvefenTextBox14
            // 
            this.talvefenTextBox14._Default = "";
            this.talvefenTextBox14._talvefen_cs = "";
            this.talvefenTextBox14._talvefen_cs2 = "";
            this.talvefenTextBox14.bdslr = "";
            this.talvefenTextBox14.bz = "";
            this.talvefenTextBox14.canedit = true;
            this.talvefenTextBox14.hsmc = talvefen_Run.None;
            this.talvefenTextBox14.is3d = true;
            this.talvefenTextBox14.isexp = false;
            this.talvefenTextBox14.isKong = false;
            this.talvefenTextBox14.isxs = true;
            this.talvefenTextBox14.Location = new System.Drawing.Point(76, 92);
            this.talvefenTextBox14.MaxLength = 100;
            this.talvefenTextBox14.Name = "talvefenTextBox14";
            this.talvefenTextBox14.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox14.Talvefen_Text = "";
            this.talvefenTextBox14.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox14.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox14.TabIndex = 5;
            this.talvefenTextBox14.zdmc = "";
            // 
            // talvefenTextBox24
            // 
            this.talvefenTextBox24._Default = "";
            this.talvefenTextBox24._talvefen_cs = "";
            this.talvefenTextBox24._talvefen_cs2 = "";
            this.talvefenTextBox24.bdslr = "";
            this.talvefenTextBox24.bz = "";
            this.talvefenTextBox24.canedit = true;
            this.talvefenTextBox24.hsmc = talvefen_Run.None;
            this.talvefenTextBox24.is3d = true;
            this.talvefenTextBox24.isexp = false;
            this.talvefenTextBox24.isKong = false;
            this.talvefenTextBox24.isxs = true;
            this.talvefenTextBox24.Location = new System.Drawing.Point(76, 246);
            this.talvefenTextBox24.MaxLength = 60000;
            this.talvefenTextBox24.Name = "talvefenTextBox24";
            this.talvefenTextBox24.talvefen_MaskType = talvefen_MaskTypes.Float;
            this.talvefenTextBox24.Talvefen_Text = "";
            this.talvefenTextBox24.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox24.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox24.TabIndex = 12;
            this.talvefenTextBox24.zdmc = "";
            // 
            // talvefenTextBox15
            // 
            this.talvefenTextBox15._Default = "";
            this.talvefenTextBox15._talvefen_cs = "";
            this.talvefenTextBox15._talvefen_cs2 = "";
            this.talvefenTextBox15.bdslr = "";
            this.talvefenTextBox15.bz = "";
            this.talvefenTextBox15.canedit = true;
            this.talvefenTextBox15.hsmc = talvefen_Run.None;
            this.talvefenTextBox15.is3d = true;
            this.talvefenTextBox15.isexp = false;
            this.talvefenTextBox15.isKong = false;
            this.talvefenTextBox15.isxs = true;
            this.talvefenTextBox15.Location = new System.Drawing.Point(76, 114);
            this.talvefenTextBox15.MaxLength = 100;
            this.talvefenTextBox15.Name = "talvefenTextBox15";
            this.talvefenTextBox15.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox15.Talvefen_Text = "";
            this.talvefenTextBox15.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox15.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox15.TabIndex = 6;
            this.talvefenTextBox15.zdmc = "";
            // 
            // talvefenTextBox27
            // 
            this.talvefenTextBox27._Default = "";
            this.talvefenTextBox27._talvefen_cs = "";
            this.talvefenTextBox27._talvefen_cs2 = "";
            this.talvefenTextBox27.bdslr = "";
            this.talvefenTextBox27.bz = "";
            this.talvefenTextBox27.canedit = true;
            this.talvefenTextBox27.hsmc = talvefen_Run.None;
            this.talvefenTextBox27.is3d = true;
            this.talvefenTextBox27.isexp = false;
            this.talvefenTextBox27.isKong = false;
            this.talvefenTextBox27.isxs = true;
            this.talvefenTextBox27.Location = new System.Drawing.Point(76, 268);
            this.talvefenTextBox27.MaxLength = 8;
            this.talvefenTextBox27.Name = "talvefenTextBox27";
            this.talvefenTextBox27.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox27.Talvefen_Text = "";
            this.talvefenTextBox27.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox27.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox27.TabIndex = 13;
            this.talvefenTextBox27.zdmc = "";
            // 
            // talvefenTextBox16
            // 
            this.talvefenTextBox16._Default = "";
            this.talvefenTextBox16._talvefen_cs = "";
            this.talvefenTextBox16._talvefen_cs2 = "";
            this.talvefenTextBox16.bdslr = "";
            this.talvefenTextBox16.bz = "";
            this.talvefenTextBox16.canedit = true;
            this.talvefenTextBox16.hsmc = talvefen_Run.None;
            this.talvefenTextBox16.is3d = true;
            this.talvefenTextBox16.isexp = false;
            this.talvefenTextBox16.isKong = false;
            this.talvefenTextBox16.isxs = true;
            this.talvefenTextBox16.Location = new System.Drawing.Point(76, 136);
            this.talvefenTextBox16.MaxLength = 100;
            this.talvefenTextBox16.Name = "talvefenTextBox16";
            this.talvefenTextBox16.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox16.Talvefen_Text = "";
            this.talvefenTextBox16.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox16.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox16.TabIndex = 7;
            this.talvefenTextBox16.zdmc = "";
            // 
            // talvefenTextBox17
            // 
            this.talvefenTextBox17._Default = "";
            this.talvefenTextBox17._talvefen_cs = "";
            this.talvefenTextBox17._talvefen_cs2 = "";
            this.talvefenTextBox17.bdslr = "";
            this.talvefenTextBox17.bz = "";
            this.talvefenTextBox17.canedit = true;
            this.talvefenTextBox17.hsmc = talvefen_Run.None;
            this.talvefenTextBox17.is3d = true;
            this.talvefenTextBox17.isexp = false;
            this.talvefenTextBox17.isKong = false;
            this.talvefenTextBox17.isxs = true;
            this.talvefenTextBox17.Location = new System.Drawing.Point(76, 158);
            this.talvefenTextBox17.MaxLength = 100;
            this.talvefenTextBox17.Name = "talvefenTextBox17";
            this.talvefenTextBox17.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox17.Talvefen_Text = "";
            this.talvefenTextBox17.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox17.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox17.TabIndex = 8;
            this.talvefenTextBox17.zdmc = "";
            // 
            // talvefenTextBox18
            // 
            this.talvefenTextBox18._Default = "";
            this.talvefenTextBox18._talvefen_cs = "";
            this.talvefenTextBox18._talvefen_cs2 = "";
            this.talvefenTextBox18.bdslr = "";
            this.talvefenTextBox18.bz = "";
            this.talvefenTextBox18.canedit = true;
            this.talvefenTextBox18.hsmc = talvefen_Run.None;
            this.talvefenTextBox18.is3d = true;
            this.talvefenTextBox18.isexp = false;
            this.talvefenTextBox18.isKong = false;
            this.talvefenTextBox18.isxs = true;
            this.talvefenTextBox18.Location = new System.Drawing.Point(76, 180);
            this.talvefenTextBox18.MaxLength = 100;
            this.talvefenTextBox18.Name = "talvefenTextBox18";
            this.talvefenTextBox18.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox18.Talvefen_Text = "";
            this.talvefenTextBox18.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox18.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox18.TabIndex = 9;
            this.talvefenTextBox18.zdmc = "";
            // 
            // talvefenTextBox34
            // 
            this.talvefenTextBox34._Default = "";
            this.talvefenTextBox34._talvefen_cs = "";
            this.talvefenTextBox34._talvefen_cs2 = "";
            this.talvefenTextBox34.bdslr = "";
            this.talvefenTextBox34.bz = "";
            this.talvefenTextBox34.canedit = true;
            this.talvefenTextBox34.hsmc = talvefen_Run.None;
            this.talvefenTextBox34.is3d = true;
            this.talvefenTextBox34.isexp = false;
            this.talvefenTextBox34.isKong = false;
            this.talvefenTextBox34.isxs = true;
            this.talvefenTextBox34.Location = new System.Drawing.Point(76, 334);
            this.talvefenTextBox34.MaxLength = 10000;
            this.talvefenTextBox34.Name = "talvefenTextBox34";
            this.talvefenTextBox34.talvefen_MaskType = talvefen_MaskTypes.Float;
            this.talvefenTextBox34.Talvefen_Text = "";
            this.talvefenTextBox34.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox34.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox34.TabIndex = 16;
            this.talvefenTextBox34.zdmc = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 205);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 83;
            this.label7.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 227);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 84;
            this.label8.Text = "";
            // 
            // talvefenTextBox7
            // 
            this.talvefenTextBox7._Default = "";
            this.talvefenTextBox7._talvefen_cs = "";
            this.talvefenTextBox7._talvefen_cs2 = "";
            this.talvefenTextBox7.bdslr = "";
            this.talvefenTextBox7.bz = "";
            this.talvefenTextBox7.canedit = true;
            this.talvefenTextBox7.hsmc = talvefen_Run.None;
            this.talvefenTextBox7.is3d = true;
            this.talvefenTextBox7.isexp = false;
            this.talvefenTextBox7.isKong = false;
            this.talvefenTextBox7.isxs = true;
            this.talvefenTextBox7.Location = new System.Drawing.Point(76, 202);
            this.talvefenTextBox7.MaxLength = 1;
            this.talvefenTextBox7.Name = "talvefenTextBox7";
            this.talvefenTextBox7.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox7.Talvefen_Text = "";
            this.talvefenTextBox7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox7.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox7.TabIndex = 10;
            this.talvefenTextBox7.zdmc = "";
            // 
            // talvefenTextBox37
            // 
            this.talvefenTextBox37._Default = "";
            this.talvefenTextBox37._talvefen_cs = "";
            this.talvefenTextBox37._talvefen_cs2 = "";
            this.talvefenTextBox37.bdslr = "";
            this.talvefenTextBox37.bz = "";
            this.talvefenTextBox37.canedit = true;
            this.talvefenTextBox37.hsmc = talvefen_Run.None;
            this.talvefenTextBox37.is3d = true;
            this.talvefenTextBox37.isexp = false;
            this.talvefenTextBox37.isKong = false;
            this.talvefenTextBox37.isxs = true;
            this.talvefenTextBox37.Location = new System.Drawing.Point(76, 312);
            this.talvefenTextBox37.MaxLength = 100;
            this.talvefenTextBox37.Name = "talvefenTextBox37";
            this.talvefenTextBox37.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox37.Talvefen_Text = "";
            this.talvefenTextBox37.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox37.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox37.TabIndex = 15;
            this.talvefenTextBox37.zdmc = "";
            // 
            // talvefenTextBox8
            // 
            this.talvefenTextBox8._Default = "";
            this.talvefenTextBox8._talvefen_cs = "";
            this.talvefenTextBox8._talvefen_cs2 = "";
            this.talvefenTextBox8.bdslr = "";
            this.talvefenTextBox8.bz = "";
            this.talvefenTextBox8.canedit = true;
            this.talvefenTextBox8.hsmc = talvefen_Run.None;
            this.talvefenTextBox8.is3d = true;
            this.talvefenTextBox8.isexp = false;
            this.talvefenTextBox8.isKong = false;
            this.talvefenTextBox8.isxs = true;
            this.talvefenTextBox8.Location = new System.Drawing.Point(76, 224);
            this.talvefenTextBox8.MaxLength = 1;
            this.talvefenTextBox8.Name = "talvefenTextBox8";
            this.talvefenTextBox8.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox8.Talvefen_Text = "";
            this.talvefenTextBox8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox8.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox8.TabIndex = 11;
            this.talvefenTextBox8.zdmc = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 249);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 133;
            this.label24.Text = "";
            // 
            // talvefenTextBox39
            // 
            this.talvefenTextBox39._Default = "";
            this.talvefenTextBox39._talvefen_cs = "";
            this.talvefenTextBox39._talvefen_cs2 = "";
            this.talvefenTextBox39.bdslr = "";
            this.talvefenTextBox39.bz = "";
            this.talvefenTextBox39.canedit = true;
            this.talvefenTextBox39.hsmc = talvefen_Run.None;
            this.talvefenTextBox39.is3d = true;
            this.talvefenTextBox39.isexp = false;
            this.talvefenTextBox39.isKong = false;
            this.talvefenTextBox39.isxs = true;
            this.talvefenTextBox39.Location = new System.Drawing.Point(76, 290);
            this.talvefenTextBox39.MaxLength = 100;
            this.talvefenTextBox39.Name = "talvefenTextBox39";
            this.talvefenTextBox39.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox39.Talvefen_Text = "";
            this.talvefenTextBox39.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox39.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox39.TabIndex = 14;
            this.talvefenTextBox39.zdmc = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 271);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 130;
            this.label27.Text = "";
            // 
            // talvefenTextBox31
            // 
            this.talvefenTextBox31._Default = "";
            this.talvefenTextBox31._talvefen_cs = "";
            this.talvefenTextBox31._talvefen_cs2 = "";
            this.talvefenTextBox31.bdslr = "";
            this.talvefenTextBox31.bz = "";
            this.talvefenTextBox31.canedit = true;
            this.talvefenTextBox31.hsmc = talvefen_Run.None;
            this.talvefenTextBox31.is3d = true;
            this.talvefenTextBox31.isexp = false;
            this.talvefenTextBox31.isKong = false;
            this.talvefenTextBox31.isxs = true;
            this.talvefenTextBox31.Location = new System.Drawing.Point(92, 369);
            this.talvefenTextBox31.MaxLength = 4000;
            this.talvefenTextBox31.Name = "talvefenTextBox31";
            this.talvefenTextBox31.talvefen_MaskType = talvefen_MaskTypes.Float;
            this.talvefenTextBox31.Talvefen_Text = "";
            this.talvefenTextBox31.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox31.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox31.TabIndex = 15;
            this.talvefenTextBox31.zdmc = "";
            // 
            // talvefenTextBox32
            // 
            this.talvefenTextBox32._Default = "";
            this.talvefenTextBox32._talvefen_cs = "";
            this.talvefenTextBox32._talvefen_cs2 = "";
            this.talvefenTextBox32.bdslr = "";
            this.talvefenTextBox32.bz = "";
            this.talvefenTextBox32.canedit = true;
            this.talvefenTextBox32.hsmc = talvefen_Run.None;
            this.talvefenTextBox32.is3d = true;
            this.talvefenTextBox32.isexp = false;
            this.talvefenTextBox32.isKong = false;
            this.talvefenTextBox32.isxs = true;
            this.talvefenTextBox32.Location = new System.Drawing.Point(92, 346);
            this.talvefenTextBox32.MaxLength = 5000;
            this.talvefenTextBox32.Name = "talvefenTextBox32";
            this.talvefenTextBox32.talvefen_MaskType = talvefen_MaskTypes.Float;
            this.talvefenTextBox32.Talvefen_Text = "";
            this.talvefenTextBox32.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox32.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox32.TabIndex = 14;
            this.talvefenTextBox32.zdmc = "";
            // 
            // talvefenTextBox33
            // 
            this.talvefenTextBox33._Default = "";
            this.talvefenTextBox33._talvefen_cs = "";
            this.talvefenTextBox33._talvefen_cs2 = "";
            this.talvefenTextBox33.bdslr = "";
            this.talvefenTextBox33.bz = "";
            this.talvefenTextBox33.canedit = true;
            this.talvefenTextBox33.hsmc = talvefen_Run.None;
            this.talvefenTextBox33.is3d = true;
            this.talvefenTextBox33.isexp = false;
            this.talvefenTextBox33.isKong = false;
            this.talvefenTextBox33.isxs = true;
            this.talvefenTextBox33.Location = new System.Drawing.Point(334, 346);
            this.talvefenTextBox33.MaxLength = 10000;
            this.talvefenTextBox33.Name = "talvefenTextBox33";
            this.talvefenTextBox33.talvefen_MaskType = talvefen_MaskTypes.Float;
            this.talvefenTextBox33.Talvefen_Text = "";
            this.talvefenTextBox33.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox33.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox33.TabIndex = 31;
            this.talvefenTextBox33.zdmc = "";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(45, 372);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 126;
            this.label31.Text = "";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label44.Location = new System.Drawing.Point(263, 281);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 276;
            this.label44.Text = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(57, 257);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 231;
            this.label12.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(33, 188);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 230;
            this.label11.Text = "";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(275, 257);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 273;
            this.label43.Text = "";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(287, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 268;
            this.label41.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 326);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 255;
            this.label21.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 303);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 254;
            this.label22.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(33, 280);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 253;
            this.label23.Text = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(275, 211);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 252;
            this.label25.Text = "";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(275, 189);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 250;
            this.label28.Text = "";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(275, 165);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 249;
            this.label29.Text = "";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(275, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 248;
            this.label30.Text = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(287, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 247;
            this.label35.Text = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(299, 372);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 12);
            this.label36.TabIndex = 246;
            this.label36.Text = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(33, 211);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 245;
            this.label38.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(21, 395);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 251;
            this.label26.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(57, 234);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 244;
            this.label40.Text = "";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(287, 234);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 232;
            this.label20.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 229;
            this.label10.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(275, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 228;
            this.label9.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 227;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 226;
            this.label5.Text = "ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 225;
            this.label4.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 223;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 224;
            this.label3.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 222;
            this.label1.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.talvefenTextBox50);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.talvefenTextBox49);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.talvefenTextBox46);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.talvefenTextBox43);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.talvefenComboBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.talvefenComBox_DataGridView_Win1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.talvefenTextBox42);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.talvefenTextBox31);
            this.groupBox2.Controls.Add(this.talvefenTextBox33);
            this.groupBox2.Controls.Add(this.talvefenTextBox41);
            this.groupBox2.Controls.Add(this.talvefenTextBox32);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.talvefenTextBox21);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.talvefenTextBox22);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.talvefenTextBox23);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.talvefenTextBox28);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.talvefenTextBox29);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.talvefenTextBox30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.talvefenTextBox25);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.talvefenTextBox26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.talvefenTextBox35);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.talvefenTextBox36);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.talvefenTextBox38);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.talvefenTextBox40);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.talvefenTextBox20);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.talvefenTextBox12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.talvefenTextBox11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.talvefenTextBox10);
            this.groupBox2.Controls.Add(this.talvefenTextBox1);
            this.groupBox2.Controls.Add(this.talvefenTextBox9);
            this.groupBox2.Controls.Add(this.talvefenTextBox2);
            this.groupBox2.Controls.Add(this.talvefenTextBox6);
            this.groupBox2.Controls.Add(this.talvefenTextBox3);
            this.groupBox2.Controls.Add(this.talvefenTextBox5);
            this.groupBox2.Controls.Add(this.talvefenTextBox4);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(523, 474);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(253, 395);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 12);
            this.label54.TabIndex = 286;
            this.label54.Text = "";
            // 
            // talvefenTextBox50
            // 
            this.talvefenTextBox50._Default = "";
            this.talvefenTextBox50._talvefen_cs = "";
            this.talvefenTextBox50._talvefen_cs2 = "";
            this.talvefenTextBox50.bdslr = "";
            this.talvefenTextBox50.bz = "";
            this.talvefenTextBox50.canedit = true;
            this.talvefenTextBox50.hsmc = talvefen_Run.None;
            this.talvefenTextBox50.is3d = true;
            this.talvefenTextBox50.isexp = false;
            this.talvefenTextBox50.isKong = false;
            this.talvefenTextBox50.isxs = true;
            this.talvefenTextBox50.Location = new System.Drawing.Point(334, 392);
            this.talvefenTextBox50.MaxLength = 100;
            this.talvefenTextBox50.Name = "talvefenTextBox50";
            this.talvefenTextBox50.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox50.Talvefen_Text = "";
            this.talvefenTextBox50.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox50.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox50.TabIndex = 33;
            this.talvefenTextBox50.zdmc = "";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(253, 73);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(77, 12);
            this.label53.TabIndex = 284;
            this.label53.Text = "";
            // 
            // talvefenTextBox49
            // 
            this.talvefenTextBox49._Default = "";
            this.talvefenTextBox49._talvefen_cs = "";
            this.talvefenTextBox49._talvefen_cs2 = "";
            this.talvefenTextBox49.bdslr = "";
            this.talvefenTextBox49.bz = "";
            this.talvefenTextBox49.canedit = true;
            this.talvefenTextBox49.hsmc = talvefen_Run.None;
            this.talvefenTextBox49.is3d = true;
            this.talvefenTextBox49.isexp = false;
            this.talvefenTextBox49.isKong = false;
            this.talvefenTextBox49.isxs = true;
            this.talvefenTextBox49.Location = new System.Drawing.Point(334, 70);
            this.talvefenTextBox49.MaxLength = 2000;
            this.talvefenTextBox49.Name = "talvefenTextBox49";
            this.talvefenTextBox49.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox49.Talvefen_Text = "";
            this.talvefenTextBox49.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox49.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox49.TabIndex = 20;
            this.talvefenTextBox49.zdmc = "";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(33, 419);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 282;
            this.label50.Text = "";
            // 
            // talvefenTextBox46
            // 
            this.talvefenTextBox46._Default = "";
            this.talvefenTextBox46._talvefen_cs = "";
            this.talvefenTextBox46._talvefen_cs2 = "";
            this.talvefenTextBox46.bdslr = "";
            this.talvefenTextBox46.bz = "";
            this.talvefenTextBox46.canedit = true;
            this.talvefenTextBox46.hsmc = talvefen_Run.None;
            this.talvefenTextBox46.is3d = true;
            this.talvefenTextBox46.isexp = false;
            this.talvefenTextBox46.isKong = false;
            this.talvefenTextBox46.isxs = true;
            this.talvefenTextBox46.Location = new System.Drawing.Point(92, 416);
            this.talvefenTextBox46.MaxLength = 250;
            this.talvefenTextBox46.Name = "talvefenTextBox46";
            this.talvefenTextBox46.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox46.Talvefen_Text = "";
            this.talvefenTextBox46.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox46.Size = new System.Drawing.Size(397, 21);
            this.talvefenTextBox46.TabIndex = 17;
            this.talvefenTextBox46.zdmc = "";
            // 
            // talvefenTextBox43
            // 
            this.talvefenTextBox43._Default = "";
            this.talvefenTextBox43._talvefen_cs = "";
            this.talvefenTextBox43._talvefen_cs2 = "";
            this.talvefenTextBox43.bdslr = "";
            this.talvefenTextBox43.bz = "";
            this.talvefenTextBox43.canedit = true;
            this.talvefenTextBox43.hsmc = talvefen_Run.None;
            this.talvefenTextBox43.is3d = true;
            this.talvefenTextBox43.isexp = false;
            this.talvefenTextBox43.isKong = false;
            this.talvefenTextBox43.isxs = true;
            this.talvefenTextBox43.Location = new System.Drawing.Point(334, 323);
            this.talvefenTextBox43.Name = "talvefenTextBox43";
            this.talvefenTextBox43.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox43.Talvefen_Text = "";
            this.talvefenTextBox43.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox43.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox43.TabIndex = 30;
            this.talvefenTextBox43.zdmc = "";
            // 
            // talvefenComboBox1
            // 
            this.talvefenComboBox1._talvefen_cs = "";
            this.talvefenComboBox1._talvefen_cs2 = "";
            this.talvefenComboBox1.bdslr = "";
            this.talvefenComboBox1.bz = "";
            this.talvefenComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talvefenComboBox1.hsmc = talvefen_Run_ComBox.None;
            this.talvefenComboBox1.isKong = false;
            this.talvefenComboBox1.isxs = true;
            this.talvefenComboBox1.Location = new System.Drawing.Point(334, 300);
            this.talvefenComboBox1.MaxLength = 50;
            this.talvefenComboBox1.Name = "talvefenComboBox1";
            this.talvefenComboBox1.Talvefen_Text = "";
            this.talvefenComboBox1.talvefen_Value = "";
            this.talvefenComboBox1.Size = new System.Drawing.Size(155, 20);
            this.talvefenComboBox1.TabIndex = 29;
            this.talvefenComboBox1.zdmc = "";
            // 
            // talvefenComBox_DataGridView_Win1
            // 
            this.talvefenComBox_DataGridView_Win1.FormattingEnabled = true;
            this.talvefenComBox_DataGridView_Win1.Location = new System.Drawing.Point(334, 277);
            this.talvefenComBox_DataGridView_Win1.Name = "talvefenComBox_DataGridView_Win1";
            this.talvefenComBox_DataGridView_Win1.NullValue = "";
            this.talvefenComBox_DataGridView_Win1.PopupGridAutoSize = false;
            this.talvefenComBox_DataGridView_Win1.RowFilterVisible = false;
            this.talvefenComBox_DataGridView_Win1.sDisplayField = "";
            this.talvefenComBox_DataGridView_Win1.sDisplayMember = "";
            this.talvefenComBox_DataGridView_Win1.SeparatorChar = "";
            this.talvefenComBox_DataGridView_Win1.Size = new System.Drawing.Size(155, 20);
            this.talvefenComBox_DataGridView_Win1.sKeyWords = "";
            this.talvefenComBox_DataGridView_Win1.sValueMember = "";
            this.talvefenComBox_DataGridView_Win1.TabIndex = 28;
            this.talvefenComBox_DataGridView_Win1.Value = "";
            // 
            // talvefenTextBox42
            // 
            this.talvefenTextBox42._talvefen_cs = "";
            this.talvefenTextBox42._talvefen_cs2 = "";
            this.talvefenTextBox42.bdslr = "";
            this.talvefenTextBox42.bz = "";
            this.talvefenTextBox42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.talvefenTextBox42.hsmc = talvefen_Run_ComBox.None;
            this.talvefenTextBox42.isKong = false;
            this.talvefenTextBox42.isxs = true;
            this.talvefenTextBox42.Location = new System.Drawing.Point(334, 254);
            this.talvefenTextBox42.MaxLength = 50;
            this.talvefenTextBox42.Name = "talvefenTextBox42";
            this.talvefenTextBox42.Talvefen_Text = "";
            this.talvefenTextBox42.talvefen_Value = "";
            this.talvefenTextBox42.Size = new System.Drawing.Size(155, 20);
            this.talvefenTextBox42.TabIndex = 27;
            this.talvefenTextBox42.zdmc = "";
            // 
            // talvefenTextBox41
            // 
            this.talvefenTextBox41._Default = "";
            this.talvefenTextBox41._talvefen_cs = "";
            this.talvefenTextBox41._talvefen_cs2 = "";
            this.talvefenTextBox41.bdslr = "";
            this.talvefenTextBox41.bz = "";
            this.talvefenTextBox41.canedit = true;
            this.talvefenTextBox41.hsmc = talvefen_Run.None;
            this.talvefenTextBox41.is3d = true;
            this.talvefenTextBox41.isexp = false;
            this.talvefenTextBox41.isKong = false;
            this.talvefenTextBox41.isxs = true;
            this.talvefenTextBox41.Location = new System.Drawing.Point(334, 47);
            this.talvefenTextBox41.MaxLength = 10;
            this.talvefenTextBox41.Name = "talvefenTextBox41";
            this.talvefenTextBox41.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox41.Talvefen_Text = "";
            this.talvefenTextBox41.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox41.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox41.TabIndex = 19;
            this.talvefenTextBox41.zdmc = "";
            // 
            // talvefenTextBox21
            // 
            this.talvefenTextBox21._Default = "";
            this.talvefenTextBox21._talvefen_cs = "";
            this.talvefenTextBox21._talvefen_cs2 = "";
            this.talvefenTextBox21.bdslr = "";
            this.talvefenTextBox21.bz = "";
            this.talvefenTextBox21.canedit = true;
            this.talvefenTextBox21.hsmc = talvefen_Run.None;
            this.talvefenTextBox21.is3d = true;
            this.talvefenTextBox21.isexp = false;
            this.talvefenTextBox21.isKong = false;
            this.talvefenTextBox21.isxs = true;
            this.talvefenTextBox21.Location = new System.Drawing.Point(92, 323);
            this.talvefenTextBox21.MaxLength = 100;
            this.talvefenTextBox21.Name = "talvefenTextBox21";
            this.talvefenTextBox21.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox21.Talvefen_Text = "";
            this.talvefenTextBox21.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox21.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox21.TabIndex = 13;
            this.talvefenTextBox21.zdmc = "";
            // 
            // talvefenTextBox22
            // 
            this.talvefenTextBox22._Default = "";
            this.talvefenTextBox22._talvefen_cs = "";
            this.talvefenTextBox22._talvefen_cs2 = "";
            this.talvefenTextBox22.bdslr = "";
            this.talvefenTextBox22.bz = "";
            this.talvefenTextBox22.canedit = true;
            this.talvefenTextBox22.hsmc = talvefen_Run.None;
            this.talvefenTextBox22.is3d = true;
            this.talvefenTextBox22.isexp = false;
            this.talvefenTextBox22.isKong = false;
            this.talvefenTextBox22.isxs = true;
            this.talvefenTextBox22.Location = new System.Drawing.Point(92, 300);
            this.talvefenTextBox22.MaxLength = 100;
            this.talvefenTextBox22.Name = "talvefenTextBox22";
            this.talvefenTextBox22.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox22.Talvefen_Text = "";
            this.talvefenTextBox22.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox22.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox22.TabIndex = 12;
            this.talvefenTextBox22.zdmc = "";
            // 
            // talvefenTextBox23
            // 
            this.talvefenTextBox23._Default = "";
            this.talvefenTextBox23._talvefen_cs = "";
            this.talvefenTextBox23._talvefen_cs2 = "";
            this.talvefenTextBox23.bdslr = "";
            this.talvefenTextBox23.bz = "";
            this.talvefenTextBox23.canedit = true;
            this.talvefenTextBox23.hsmc = talvefen_Run.None;
            this.talvefenTextBox23.is3d = true;
            this.talvefenTextBox23.isexp = false;
            this.talvefenTextBox23.isKong = false;
            this.talvefenTextBox23.isxs = true;
            this.talvefenTextBox23.Location = new System.Drawing.Point(92, 277);
            this.talvefenTextBox23.MaxLength = 100;
            this.talvefenTextBox23.Name = "talvefenTextBox23";
            this.talvefenTextBox23.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox23.Talvefen_Text = "";
            this.talvefenTextBox23.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox23.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox23.TabIndex = 11;
            this.talvefenTextBox23.zdmc = "";
            // 
            // talvefenTextBox28
            // 
            this.talvefenTextBox28._Default = "";
            this.talvefenTextBox28._talvefen_cs = "";
            this.talvefenTextBox28._talvefen_cs2 = "";
            this.talvefenTextBox28.bdslr = "";
            this.talvefenTextBox28.bz = "";
            this.talvefenTextBox28.canedit = true;
            this.talvefenTextBox28.hsmc = talvefen_Run.None;
            this.talvefenTextBox28.is3d = true;
            this.talvefenTextBox28.isexp = false;
            this.talvefenTextBox28.isKong = false;
            this.talvefenTextBox28.isxs = true;
            this.talvefenTextBox28.Location = new System.Drawing.Point(334, 185);
            this.talvefenTextBox28.Name = "talvefenTextBox28";
            this.talvefenTextBox28.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox28.Talvefen_Text = "";
            this.talvefenTextBox28.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox28.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox28.TabIndex = 24;
            this.talvefenTextBox28.zdmc = "";
            // 
            // talvefenTextBox29
            // 
            this.talvefenTextBox29._Default = "";
            this.talvefenTextBox29._talvefen_cs = "";
            this.talvefenTextBox29._talvefen_cs2 = "";
            this.talvefenTextBox29.bdslr = "";
            this.talvefenTextBox29.bz = "";
            this.talvefenTextBox29.canedit = true;
            this.talvefenTextBox29.hsmc = talvefen_Run.None;
            this.talvefenTextBox29.is3d = true;
            this.talvefenTextBox29.isexp = false;
            this.talvefenTextBox29.isKong = false;
            this.talvefenTextBox29.isxs = true;
            this.talvefenTextBox29.Location = new System.Drawing.Point(334, 162);
            this.talvefenTextBox29.Name = "talvefenTextBox29";
            this.talvefenTextBox29.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox29.Talvefen_Text = "";
            this.talvefenTextBox29.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox29.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox29.TabIndex = 23;
            this.talvefenTextBox29.zdmc = "";
            // 
            // talvefenTextBox30
            // 
            this.talvefenTextBox30._Default = "";
            this.talvefenTextBox30._talvefen_cs = "";
            this.talvefenTextBox30._talvefen_cs2 = "";
            this.talvefenTextBox30.bdslr = "";
            this.talvefenTextBox30.bz = "";
            this.talvefenTextBox30.canedit = true;
            this.talvefenTextBox30.hsmc = talvefen_Run.None;
            this.talvefenTextBox30.is3d = true;
            this.talvefenTextBox30.isexp = false;
            this.talvefenTextBox30.isKong = false;
            this.talvefenTextBox30.isxs = true;
            this.talvefenTextBox30.Location = new System.Drawing.Point(334, 139);
            this.talvefenTextBox30.Name = "talvefenTextBox30";
            this.talvefenTextBox30.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox30.Talvefen_Text = "";
            this.talvefenTextBox30.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox30.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox30.TabIndex = 22;
            this.talvefenTextBox30.zdmc = "";
            // 
            // talvefenTextBox25
            // 
            this.talvefenTextBox25._Default = "";
            this.talvefenTextBox25._talvefen_cs = "";
            this.talvefenTextBox25._talvefen_cs2 = "";
            this.talvefenTextBox25.bdslr = "";
            this.talvefenTextBox25.bz = "";
            this.talvefenTextBox25.canedit = true;
            this.talvefenTextBox25.hsmc = talvefen_Run.None;
            this.talvefenTextBox25.is3d = true;
            this.talvefenTextBox25.isexp = false;
            this.talvefenTextBox25.isKong = false;
            this.talvefenTextBox25.isxs = true;
            this.talvefenTextBox25.Location = new System.Drawing.Point(334, 208);
            this.talvefenTextBox25.Name = "talvefenTextBox25";
            this.talvefenTextBox25.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox25.Talvefen_Text = "";
            this.talvefenTextBox25.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox25.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox25.TabIndex = 25;
            this.talvefenTextBox25.zdmc = "";
            // 
            // talvefenTextBox26
            // 
            this.talvefenTextBox26._Default = "";
            this.talvefenTextBox26._talvefen_cs = "";
            this.talvefenTextBox26._talvefen_cs2 = "";
            this.talvefenTextBox26.bdslr = "";
            this.talvefenTextBox26.bz = "";
            this.talvefenTextBox26.canedit = true;
            this.talvefenTextBox26.hsmc = talvefen_Run.None;
            this.talvefenTextBox26.is3d = true;
            this.talvefenTextBox26.isexp = false;
            this.talvefenTextBox26.isKong = false;
            this.talvefenTextBox26.isxs = true;
            this.talvefenTextBox26.Location = new System.Drawing.Point(92, 392);
            this.talvefenTextBox26.MaxLength = 2000;
            this.talvefenTextBox26.Name = "talvefenTextBox26";
            this.talvefenTextBox26.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox26.Talvefen_Text = "";
            this.talvefenTextBox26.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox26.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox26.TabIndex = 16;
            this.talvefenTextBox26.zdmc = "";
            // 
            // talvefenTextBox35
            // 
            this.talvefenTextBox35._Default = "";
            this.talvefenTextBox35._talvefen_cs = "";
            this.talvefenTextBox35._talvefen_cs2 = "";
            this.talvefenTextBox35.bdslr = "";
            this.talvefenTextBox35.bz = "";
            this.talvefenTextBox35.canedit = true;
            this.talvefenTextBox35.hsmc = talvefen_Run.None;
            this.talvefenTextBox35.is3d = true;
            this.talvefenTextBox35.isexp = false;
            this.talvefenTextBox35.isKong = false;
            this.talvefenTextBox35.isxs = true;
            this.talvefenTextBox35.Location = new System.Drawing.Point(334, 24);
            this.talvefenTextBox35.MaxLength = 20;
            this.talvefenTextBox35.Name = "talvefenTextBox35";
            this.talvefenTextBox35.talvefen_MaskType = talvefen_MaskTypes.Int;
            this.talvefenTextBox35.Talvefen_Text = "";
            this.talvefenTextBox35.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox35.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox35.TabIndex = 18;
            this.talvefenTextBox35.zdmc = "";
            // 
            // talvefenTextBox36
            // 
            this.talvefenTextBox36._Default = "";
            this.talvefenTextBox36._talvefen_cs = "";
            this.talvefenTextBox36._talvefen_cs2 = "";
            this.talvefenTextBox36.bdslr = "";
            this.talvefenTextBox36.bz = "";
            this.talvefenTextBox36.canedit = true;
            this.talvefenTextBox36.hsmc = talvefen_Run.None;
            this.talvefenTextBox36.is3d = true;
            this.talvefenTextBox36.isexp = false;
            this.talvefenTextBox36.isKong = false;
            this.talvefenTextBox36.isxs = true;
            this.talvefenTextBox36.Location = new System.Drawing.Point(334, 369);
            this.talvefenTextBox36.MaxLength = 100;
            this.talvefenTextBox36.Name = "talvefenTextBox36";
            this.talvefenTextBox36.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox36.Talvefen_Text = "";
            this.talvefenTextBox36.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox36.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox36.TabIndex = 32;
            this.talvefenTextBox36.zdmc = "";
            // 
            // talvefenTextBox38
            // 
            this.talvefenTextBox38._Default = "";
            this.talvefenTextBox38._talvefen_cs = "";
            this.talvefenTextBox38._talvefen_cs2 = "";
            this.talvefenTextBox38.bdslr = "";
            this.talvefenTextBox38.bz = "";
            this.talvefenTextBox38.canedit = true;
            this.talvefenTextBox38.hsmc = talvefen_Run.None;
            this.talvefenTextBox38.is3d = true;
            this.talvefenTextBox38.isexp = false;
            this.talvefenTextBox38.isKong = false;
            this.talvefenTextBox38.isxs = true;
            this.talvefenTextBox38.Location = new System.Drawing.Point(92, 208);
            this.talvefenTextBox38.MaxLength = 100;
            this.talvefenTextBox38.Name = "talvefenTextBox38";
            this.talvefenTextBox38.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox38.Talvefen_Text = "";
            this.talvefenTextBox38.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox38.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox38.TabIndex = 8;
            this.talvefenTextBox38.zdmc = "";
            // 
            // talvefenTextBox40
            // 
            this.talvefenTextBox40._Default = "";
            this.talvefenTextBox40._talvefen_cs = "";
            this.talvefenTextBox40._talvefen_cs2 = "";
            this.talvefenTextBox40.bdslr = "";
            this.talvefenTextBox40.bz = "";
            this.talvefenTextBox40.canedit = true;
            this.talvefenTextBox40.hsmc = talvefen_Run.None;
            this.talvefenTextBox40.is3d = true;
            this.talvefenTextBox40.isexp = false;
            this.talvefenTextBox40.isKong = false;
            this.talvefenTextBox40.isxs = true;
            this.talvefenTextBox40.Location = new System.Drawing.Point(92, 185);
            this.talvefenTextBox40.MaxLength = 100;
            this.talvefenTextBox40.Name = "talvefenTextBox40";
            this.talvefenTextBox40.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox40.Talvefen_Text = "";
            this.talvefenTextBox40.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox40.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox40.TabIndex = 7;
            this.talvefenTextBox40.zdmc = "";
            // 
            // talvefenTextBox20
            // 
            this.talvefenTextBox20._Default = "";
            this.talvefenTextBox20._talvefen_cs = "";
            this.talvefenTextBox20._talvefen_cs2 = "";
            this.talvefenTextBox20.bdslr = "";
            this.talvefenTextBox20.bz = "";
            this.talvefenTextBox20.canedit = true;
            this.talvefenTextBox20.hsmc = talvefen_Run.None;
            this.talvefenTextBox20.is3d = true;
            this.talvefenTextBox20.isexp = false;
            this.talvefenTextBox20.isKong = false;
            this.talvefenTextBox20.isxs = true;
            this.talvefenTextBox20.Location = new System.Drawing.Point(334, 231);
            this.talvefenTextBox20.MaxLength = 100;
            this.talvefenTextBox20.Name = "talvefenTextBox20";
            this.talvefenTextBox20.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox20.Talvefen_Text = "";
            this.talvefenTextBox20.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox20.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox20.TabIndex = 26;
            this.talvefenTextBox20.zdmc = "";
            // 
            // talvefenTextBox12
            // 
            this.talvefenTextBox12._Default = "";
            this.talvefenTextBox12._talvefen_cs = "";
            this.talvefenTextBox12._talvefen_cs2 = "";
            this.talvefenTextBox12.bdslr = "";
            this.talvefenTextBox12.bz = "";
            this.talvefenTextBox12.canedit = true;
            this.talvefenTextBox12.hsmc = talvefen_Run.None;
            this.talvefenTextBox12.is3d = true;
            this.talvefenTextBox12.isexp = false;
            this.talvefenTextBox12.isKong = false;
            this.talvefenTextBox12.isxs = true;
            this.talvefenTextBox12.Location = new System.Drawing.Point(92, 254);
            this.talvefenTextBox12.MaxLength = 100;
            this.talvefenTextBox12.Name = "talvefenTextBox12";
            this.talvefenTextBox12.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox12.Talvefen_Text = "";
            this.talvefenTextBox12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox12.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox12.TabIndex = 10;
            this.talvefenTextBox12.zdmc = "";
            // 
            // talvefenTextBox11
            // 
            this.talvefenTextBox11._Default = "";
            this.talvefenTextBox11._talvefen_cs = "";
            this.talvefenTextBox11._talvefen_cs2 = "";
            this.talvefenTextBox11.bdslr = "";
            this.talvefenTextBox11.bz = "";
            this.talvefenTextBox11.canedit = true;
            this.talvefenTextBox11.hsmc = talvefen_Run.None;
            this.talvefenTextBox11.is3d = true;
            this.talvefenTextBox11.isexp = false;
            this.talvefenTextBox11.isKong = false;
            this.talvefenTextBox11.isxs = true;
            this.talvefenTextBox11.Location = new System.Drawing.Point(92, 231);
            this.talvefenTextBox11.MaxLength = 100;
            this.talvefenTextBox11.Name = "talvefenTextBox11";
            this.talvefenTextBox11.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox11.Talvefen_Text = "";
            this.talvefenTextBox11.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox11.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox11.TabIndex = 9;
            this.talvefenTextBox11.zdmc = "";
            // 
            // talvefenTextBox10
            // 
            this.talvefenTextBox10._Default = "";
            this.talvefenTextBox10._talvefen_cs = "";
            this.talvefenTextBox10._talvefen_cs2 = "";
            this.talvefenTextBox10.bdslr = "";
            this.talvefenTextBox10.bz = "";
            this.talvefenTextBox10.canedit = true;
            this.talvefenTextBox10.hsmc = talvefen_Run.None;
            this.talvefenTextBox10.is3d = true;
            this.talvefenTextBox10.isexp = false;
            this.talvefenTextBox10.isKong = false;
            this.talvefenTextBox10.isxs = true;
            this.talvefenTextBox10.Location = new System.Drawing.Point(92, 162);
            this.talvefenTextBox10.MaxLength = 100;
            this.talvefenTextBox10.Name = "talvefenTextBox10";
            this.talvefenTextBox10.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox10.Talvefen_Text = "";
            this.talvefenTextBox10.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox10.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox10.TabIndex = 6;
            this.talvefenTextBox10.zdmc = "";
            // 
            // talvefenTextBox1
            // 
            this.talvefenTextBox1._Default = "";
            this.talvefenTextBox1._talvefen_cs = "";
            this.talvefenTextBox1._talvefen_cs2 = "";
            this.talvefenTextBox1.bdslr = "";
            this.talvefenTextBox1.bz = "";
            this.talvefenTextBox1.canedit = false;
            this.talvefenTextBox1.hsmc = talvefen_Run.None;
            this.talvefenTextBox1.is3d = true;
            this.talvefenTextBox1.isexp = false;
            this.talvefenTextBox1.isKong = false;
            this.talvefenTextBox1.isxs = true;
            this.talvefenTextBox1.Location = new System.Drawing.Point(92, 24);
            this.talvefenTextBox1.Name = "talvefenTextBox1";
            this.talvefenTextBox1.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox1.Talvefen_Text = "";
            this.talvefenTextBox1.ReadOnly = true;
            this.talvefenTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox1.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox1.TabIndex = 0;
            this.talvefenTextBox1.zdmc = "";
            // 
            // talvefenTextBox9
            // 
            this.talvefenTextBox9._Default = "";
            this.talvefenTextBox9._talvefen_cs = "";
            this.talvefenTextBox9._talvefen_cs2 = "";
            this.talvefenTextBox9.bdslr = "";
            this.talvefenTextBox9.bz = "";
            this.talvefenTextBox9.canedit = true;
            this.talvefenTextBox9.hsmc = talvefen_Run.None;
            this.talvefenTextBox9.is3d = true;
            this.talvefenTextBox9.isexp = false;
            this.talvefenTextBox9.isKong = false;
            this.talvefenTextBox9.isxs = true;
            this.talvefenTextBox9.Location = new System.Drawing.Point(334, 116);
            this.talvefenTextBox9.MaxLength = 100;
            this.talvefenTextBox9.Name = "talvefenTextBox9";
            this.talvefenTextBox9.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox9.Talvefen_Text = "";
            this.talvefenTextBox9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox9.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox9.TabIndex = 21;
            this.talvefenTextBox9.zdmc = "";
            // 
            // talvefenTextBox2
            // 
            this.talvefenTextBox2._Default = "";
            this.talvefenTextBox2._talvefen_cs = "";
            this.talvefenTextBox2._talvefen_cs2 = "";
            this.talvefenTextBox2.bdslr = "";
            this.talvefenTextBox2.bz = "";
            this.talvefenTextBox2.canedit = true;
            this.talvefenTextBox2.hsmc = talvefen_Run.None;
            this.talvefenTextBox2.is3d = true;
            this.talvefenTextBox2.isexp = false;
            this.talvefenTextBox2.isKong = false;
            this.talvefenTextBox2.isxs = true;
            this.talvefenTextBox2.Location = new System.Drawing.Point(92, 47);
            this.talvefenTextBox2.MaxLength = 100;
            this.talvefenTextBox2.Name = "talvefenTextBox2";
            this.talvefenTextBox2.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox2.Talvefen_Text = "";
            this.talvefenTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox2.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox2.TabIndex = 1;
            this.talvefenTextBox2.zdmc = "";
            // 
            // talvefenTextBox6
            // 
            this.talvefenTextBox6._Default = "";
            this.talvefenTextBox6._talvefen_cs = "";
            this.talvefenTextBox6._talvefen_cs2 = "";
            this.talvefenTextBox6.bdslr = "";
            this.talvefenTextBox6.bz = "";
            this.talvefenTextBox6.canedit = true;
            this.talvefenTextBox6.hsmc = talvefen_Run.None;
            this.talvefenTextBox6.is3d = true;
            this.talvefenTextBox6.isexp = false;
            this.talvefenTextBox6.isKong = false;
            this.talvefenTextBox6.isxs = true;
            this.talvefenTextBox6.Location = new System.Drawing.Point(92, 139);
            this.talvefenTextBox6.MaxLength = 1;
            this.talvefenTextBox6.Name = "talvefenTextBox6";
            this.talvefenTextBox6.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox6.Talvefen_Text = "";
            this.talvefenTextBox6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox6.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox6.TabIndex = 5;
            this.talvefenTextBox6.zdmc = "";
            // 
            // talvefenTextBox3
            // 
            this.talvefenTextBox3._Default = "";
            this.talvefenTextBox3._talvefen_cs = "";
            this.talvefenTextBox3._talvefen_cs2 = "";
            this.talvefenTextBox3.bdslr = "";
            this.talvefenTextBox3.bz = "";
            this.talvefenTextBox3.canedit = true;
            this.talvefenTextBox3.hsmc = talvefen_Run.None;
            this.talvefenTextBox3.is3d = true;
            this.talvefenTextBox3.isexp = false;
            this.talvefenTextBox3.isKong = false;
            this.talvefenTextBox3.isxs = true;
            this.talvefenTextBox3.Location = new System.Drawing.Point(92, 70);
            this.talvefenTextBox3.MaxLength = 100;
            this.talvefenTextBox3.Name = "talvefenTextBox3";
            this.talvefenTextBox3.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox3.Talvefen_Text = "";
            this.talvefenTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox3.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox3.TabIndex = 2;
            this.talvefenTextBox3.zdmc = "";
            // 
            // talvefenTextBox5
            // 
            this.talvefenTextBox5._Default = "";
            this.talvefenTextBox5._talvefen_cs = "";
            this.talvefenTextBox5._talvefen_cs2 = "";
            this.talvefenTextBox5.bdslr = "";
            this.talvefenTextBox5.bz = "";
            this.talvefenTextBox5.canedit = true;
            this.talvefenTextBox5.hsmc = talvefen_Run.None;
            this.talvefenTextBox5.is3d = true;
            this.talvefenTextBox5.isexp = false;
            this.talvefenTextBox5.isKong = false;
            this.talvefenTextBox5.isxs = true;
            this.talvefenTextBox5.Location = new System.Drawing.Point(92, 116);
            this.talvefenTextBox5.MaxLength = 100;
            this.talvefenTextBox5.Name = "talvefenTextBox5";
            this.talvefenTextBox5.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox5.Talvefen_Text = "";
            this.talvefenTextBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox5.Size = new System.Drawing.Size(155, 21);
            this.talvefenTextBox5.TabIndex = 4;
            this.talvefenTextBox5.zdmc = "";
            // 
            // talvefenTextBox4
            // 
            this.talvefenTextBox4._Default = "";
            this.talvefenTextBox4._talvefen_cs = "";
            this.talvefenTextBox4._talvefen_cs2 = "";
            this.talvefenTextBox4.bdslr = "";
            this.talvefenTextBox4.bz = "";
            this.talvefenTextBox4.canedit = true;
            this.talvefenTextBox4.hsmc = talvefen_Run.None;
            this.talvefenTextBox4.is3d = true;
            this.talvefenTextBox4.isexp = false;
            this.talvefenTextBox4.isKong = false;
            this.talvefenTextBox4.isxs = true;
            this.talvefenTextBox4.Location = new System.Drawing.Point(92, 93);
            this.talvefenTextBox4.MaxLength = 150;
            this.talvefenTextBox4.Name = "talvefenTextBox4";
            this.talvefenTextBox4.talvefen_MaskType = talvefen_MaskTypes.None;
            this.talvefenTextBox4.Talvefen_Text = "";
            this.talvefenTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.talvefenTextBox4.Size = new System.Drawing.Size(397, 21);
            this.talvefenTextBox4.TabIndex = 3;
            this.talvefenTextBox4.zdmc = "";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.SystemColors.Window;
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Location = new System.Drawing.Point(104, 495);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(47, 12);
            this.label49.TabIndex = 286;
            this.label49.Text = "label49";
            this.label49.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 487);
            this.panel1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton6,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(796, 42);
            this.toolStrip1.TabIndex = 284;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = cyrino.Properties.Resources.__Save_disk;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton1.Text = "";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 39);
            this.toolStripButton4.Text = "";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.ToolTipText = "";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(48, 39);
            this.toolStripButton6.Text = "";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(36, 39);
            this.toolStripButton3.Text = "";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // cyrino_spkfk_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 529);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cyrino_spkfk_edit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cyrino_spkfk_edit_FormClosing);
            this.Load += new System.EventHandler(this.cyrino_spkfk_edit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox19;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox13;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox14;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox24;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox15;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox27;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox31;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox16;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox32;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox17;
        private System.Windows.Forms.Label label46;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox33;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox18;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox34;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox7;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox37;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox8;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox39;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label34;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox43;
        private System.Windows.Forms.Label label33;
        private cyrino.talvefenControls.talvefenComboBox talvefenComboBox1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label44;
        private cyrino.talvefenControls.talvefenComBox_DataGridView_Win talvefenComBox_DataGridView_Win1;
        private cyrino.talvefenControls.talvefenComboBox talvefenTextBox42;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox41;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox21;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox22;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox23;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox28;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox29;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox30;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox25;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox26;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox35;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox36;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox38;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox40;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox20;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox12;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox11;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox10;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox9;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox6;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox5;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox4;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox3;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox2;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox45;
        private System.Windows.Forms.Label label48;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox44;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox46;
        private System.Windows.Forms.Label label51;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox47;
        private System.Windows.Forms.Label label52;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox48;
        private System.Windows.Forms.Label label53;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox49;
        private System.Windows.Forms.Label label54;
        private cyrino.talvefenControls.talvefenTextBox talvefenTextBox50;
    }
}
