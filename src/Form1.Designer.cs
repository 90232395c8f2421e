namespace MiveTor
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.butAbout = new System.Windows.Forms.Button();
            this.groupBoxRaschet = new System.Windows.Forms.GroupBox();
            this.radButDet2 = new System.Windows.Forms.RadioButton();
            this.radButDet1 = new System.Windows.Forms.RadioButton();
            this.radButSborka = new System.Windows.Forms.RadioButton();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.textBoxOsmode = new System.Windows.Forms.TextBox();
            this.labOsmode = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBoxSa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDta = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxDtb = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDfa = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDfb = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxGa = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxGb = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxHa = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxHb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxY = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxBeta = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxVvod = new System.Windows.Forms.GroupBox();
            this.labelLinia = new System.Windows.Forms.Label();
            this.butScr = new System.Windows.Forms.Button();
            this.butTxt = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listBoxRezultat = new System.Windows.Forms.ListBox();
            this.labDetal = new System.Windows.Forms.Label();
            this.labSborka = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxRaschet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBoxVvod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 427);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "0";
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 15;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // butAbout
            // 
            this.butAbout.Location = new System.Drawing.Point(721, 400);
            this.butAbout.Name = "butAbout";
            this.butAbout.Size = new System.Drawing.Size(103, 30);
            this.butAbout.TabIndex = 1;
            this.butAbout.TabStop = false;
            this.butAbout.Text = "O программе";
            this.butAbout.UseVisualStyleBackColor = true;
            this.butAbout.Click += new System.EventHandler(this.butAbout_Click);
            // 
            // groupBoxRaschet
            // 
            this.groupBoxRaschet.Controls.Add(this.radButDet2);
            this.groupBoxRaschet.Controls.Add(this.radButDet1);
            this.groupBoxRaschet.Controls.Add(this.radButSborka);
            this.groupBoxRaschet.Location = new System.Drawing.Point(5, 448);
            this.groupBoxRaschet.Name = "groupBoxRaschet";
            this.groupBoxRaschet.Size = new System.Drawing.Size(215, 105);
            this.groupBoxRaschet.TabIndex = 0;
            this.groupBoxRaschet.TabStop = false;
            this.groupBoxRaschet.Text = "Показать:";
            // 
            // radButDet2
            // 
            this.radButDet2.AutoSize = true;
            this.radButDet2.Location = new System.Drawing.Point(7, 79);
            this.radButDet2.Name = "radButDet2";
            this.radButDet2.Size = new System.Drawing.Size(195, 20);
            this.radButDet2.TabIndex = 2;
            this.radButDet2.Text = "дет.2: развертку и расчет";
            this.radButDet2.UseVisualStyleBackColor = true;
            this.radButDet2.Click += new System.EventHandler(this.radButDet2_Click);
            // 
            // radButDet1
            // 
            this.radButDet1.AutoSize = true;
            this.radButDet1.Location = new System.Drawing.Point(7, 49);
            this.radButDet1.Name = "radButDet1";
            this.radButDet1.Size = new System.Drawing.Size(195, 20);
            this.radButDet1.TabIndex = 1;
            this.radButDet1.Text = "дет.1: развертку и расчет";
            this.radButDet1.UseVisualStyleBackColor = true;
            this.radButDet1.Click += new System.EventHandler(this.radButDet1_Click);
            // 
            // radButSborka
            // 
            this.radButSborka.AutoSize = true;
            this.radButSborka.Checked = true;
            this.radButSborka.Location = new System.Drawing.Point(7, 21);
            this.radButSborka.Name = "radButSborka";
            this.radButSborka.Size = new System.Drawing.Size(72, 20);
            this.radButSborka.TabIndex = 22;
            this.radButSborka.TabStop = true;
            this.radButSborka.Text = "сборку";
            this.radButSborka.UseVisualStyleBackColor = true;
            this.radButSborka.Click += new System.EventHandler(this.radButSborka_Click);
            // 
            // timer2
            // 
            this.timer2.Interval = 15;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // textBoxOsmode
            // 
            this.textBoxOsmode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOsmode.Location = new System.Drawing.Point(809, 311);
            this.textBoxOsmode.Name = "textBoxOsmode";
            this.textBoxOsmode.Size = new System.Drawing.Size(50, 22);
            this.textBoxOsmode.TabIndex = 9;
            this.textBoxOsmode.Text = "15359";
            this.textBoxOsmode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOsmode.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxOsmode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOsmode_KeyPress);
            this.textBoxOsmode.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // labOsmode
            // 
            this.labOsmode.AutoSize = true;
            this.labOsmode.Location = new System.Drawing.Point(807, 335);
            this.labOsmode.Name = "labOsmode";
            this.labOsmode.Size = new System.Drawing.Size(65, 16);
            this.labOsmode.TabIndex = 7;
            this.labOsmode.Text = "_osmode";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBoxSa
            // 
            this.textBoxSa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxSa.Location = new System.Drawing.Point(50, 21);
            this.textBoxSa.MaxLength = 4;
            this.textBoxSa.Name = "textBoxSa";
            this.textBoxSa.Size = new System.Drawing.Size(48, 20);
            this.textBoxSa.TabIndex = 0;
            this.textBoxSa.Text = "1.5";
            this.textBoxSa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxSa, "Sa не меньше 0.1 мм");
            this.textBoxSa.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxSa.Validated += new System.EventHandler(this.textBoxSa_Validated);
            this.textBoxSa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxSa.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Sa";
            // 
            // textBoxSb
            // 
            this.textBoxSb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxSb.Location = new System.Drawing.Point(158, 21);
            this.textBoxSb.Name = "textBoxSb";
            this.textBoxSb.Size = new System.Drawing.Size(48, 20);
            this.textBoxSb.TabIndex = 1;
            this.textBoxSb.Text = "2.8";
            this.textBoxSb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxSb, "Sb не меньше Sa");
            this.textBoxSb.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxSb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxSb.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sb";
            // 
            // textBoxDta
            // 
            this.textBoxDta.Enabled = false;
            this.textBoxDta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxDta.Location = new System.Drawing.Point(50, 60);
            this.textBoxDta.MaxLength = 4;
            this.textBoxDta.Name = "textBoxDta";
            this.textBoxDta.Size = new System.Drawing.Size(48, 22);
            this.textBoxDta.TabIndex = 13;
            this.textBoxDta.Text = "1020";
            this.textBoxDta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "DTa";
            // 
            // textBoxDtb
            // 
            this.textBoxDtb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxDtb.Location = new System.Drawing.Point(158, 60);
            this.textBoxDtb.MaxLength = 4;
            this.textBoxDtb.Name = "textBoxDtb";
            this.textBoxDtb.Size = new System.Drawing.Size(48, 22);
            this.textBoxDtb.TabIndex = 2;
            this.textBoxDtb.Text = "1020";
            this.textBoxDtb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDtb.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxDtb.MouseLeave += new System.EventHandler(this.textBoxDtb_MouseLeave);
            this.textBoxDtb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxDtb.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(118, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "DTb";
            // 
            // textBoxDfa
            // 
            this.textBoxDfa.Enabled = false;
            this.textBoxDfa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxDfa.Location = new System.Drawing.Point(50, 101);
            this.textBoxDfa.MaxLength = 4;
            this.textBoxDfa.Name = "textBoxDfa";
            this.textBoxDfa.Size = new System.Drawing.Size(48, 22);
            this.textBoxDfa.TabIndex = 8;
            this.textBoxDfa.Text = "1175";
            this.textBoxDfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "DFa";
            // 
            // textBoxDfb
            // 
            this.textBoxDfb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxDfb.Location = new System.Drawing.Point(158, 101);
            this.textBoxDfb.MaxLength = 4;
            this.textBoxDfb.Name = "textBoxDfb";
            this.textBoxDfb.Size = new System.Drawing.Size(48, 22);
            this.textBoxDfb.TabIndex = 3;
            this.textBoxDfb.Text = "1175";
            this.textBoxDfb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDfb.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxDfb.MouseLeave += new System.EventHandler(this.textBoxDfb_MouseLeave);
            this.textBoxDfb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxDfb.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "DFb";
            // 
            // textBoxGa
            // 
            this.textBoxGa.Enabled = false;
            this.textBoxGa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxGa.Location = new System.Drawing.Point(50, 142);
            this.textBoxGa.MaxLength = 4;
            this.textBoxGa.Name = "textBoxGa";
            this.textBoxGa.Size = new System.Drawing.Size(48, 22);
            this.textBoxGa.TabIndex = 12;
            this.textBoxGa.Text = "30";
            this.textBoxGa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "Ga";
            // 
            // textBoxGb
            // 
            this.textBoxGb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxGb.Location = new System.Drawing.Point(158, 142);
            this.textBoxGb.MaxLength = 4;
            this.textBoxGb.Name = "textBoxGb";
            this.textBoxGb.Size = new System.Drawing.Size(48, 22);
            this.textBoxGb.TabIndex = 4;
            this.textBoxGb.Text = "30";
            this.textBoxGb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGb.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxGb.MouseLeave += new System.EventHandler(this.textBoxGb_MouseLeave);
            this.textBoxGb.Validated += new System.EventHandler(this.textBoxGb_Validated);
            this.textBoxGb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxGb.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(118, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 16);
            this.label8.TabIndex = 15;
            this.label8.Text = "Gb";
            // 
            // textBoxHa
            // 
            this.textBoxHa.Enabled = false;
            this.textBoxHa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxHa.Location = new System.Drawing.Point(50, 183);
            this.textBoxHa.MaxLength = 4;
            this.textBoxHa.Name = "textBoxHa";
            this.textBoxHa.Size = new System.Drawing.Size(48, 22);
            this.textBoxHa.TabIndex = 16;
            this.textBoxHa.Text = "11";
            this.textBoxHa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 186);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "Ha";
            // 
            // textBoxHb
            // 
            this.textBoxHb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxHb.Location = new System.Drawing.Point(158, 183);
            this.textBoxHb.MaxLength = 4;
            this.textBoxHb.Name = "textBoxHb";
            this.textBoxHb.Size = new System.Drawing.Size(48, 22);
            this.textBoxHb.TabIndex = 5;
            this.textBoxHb.Text = "11";
            this.textBoxHb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxHb, "Hb меньше Gb");
            this.textBoxHb.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxHb.MouseLeave += new System.EventHandler(this.textBoxHb_MouseLeave);
            this.textBoxHb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxHb.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(117, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 16);
            this.label10.TabIndex = 20;
            this.label10.Text = "Hb";
            // 
            // textBoxX
            // 
            this.textBoxX.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxX.Location = new System.Drawing.Point(50, 224);
            this.textBoxX.MaxLength = 4;
            this.textBoxX.Name = "textBoxX";
            this.textBoxX.Size = new System.Drawing.Size(48, 22);
            this.textBoxX.TabIndex = 6;
            this.textBoxX.Text = "200";
            this.textBoxX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxX.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxX.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 16);
            this.label11.TabIndex = 21;
            this.label11.Text = "X";
            // 
            // textBoxY
            // 
            this.textBoxY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxY.Location = new System.Drawing.Point(158, 224);
            this.textBoxY.MaxLength = 4;
            this.textBoxY.Name = "textBoxY";
            this.textBoxY.Size = new System.Drawing.Size(48, 22);
            this.textBoxY.TabIndex = 7;
            this.textBoxY.Text = "200";
            this.textBoxY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxY.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSa_KeyPress);
            this.textBoxY.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(118, 227);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 16);
            this.label12.TabIndex = 23;
            this.label12.Text = "Y";
            // 
            // textBoxBeta
            // 
            this.textBoxBeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textBoxBeta.Location = new System.Drawing.Point(158, 265);
            this.textBoxBeta.MaxLength = 4;
            this.textBoxBeta.Name = "textBoxBeta";
            this.textBoxBeta.Size = new System.Drawing.Size(48, 22);
            this.textBoxBeta.TabIndex = 8;
            this.textBoxBeta.Text = "45";
            this.textBoxBeta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxBeta, "Beta больше 15 и меньше 75");
            this.textBoxBeta.TextChanged += new System.EventHandler(this.textBoxSa_TextChanged);
            this.textBoxBeta.Validated += new System.EventHandler(this.textBoxBeta_Validated);
            this.textBoxBeta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxOsmode_KeyPress);
            this.textBoxBeta.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSa_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 268);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 16);
            this.label13.TabIndex = 25;
            this.label13.Text = "Beta, градусов";
            // 
            // groupBoxVvod
            // 
            this.groupBoxVvod.Controls.Add(this.labelLinia);
            this.groupBoxVvod.Controls.Add(this.label13);
            this.groupBoxVvod.Controls.Add(this.textBoxBeta);
            this.groupBoxVvod.Controls.Add(this.label12);
            this.groupBoxVvod.Controls.Add(this.textBoxY);
            this.groupBoxVvod.Controls.Add(this.label11);
            this.groupBoxVvod.Controls.Add(this.textBoxX);
            this.groupBoxVvod.Controls.Add(this.label10);
            this.groupBoxVvod.Controls.Add(this.textBoxHb);
            this.groupBoxVvod.Controls.Add(this.label9);
            this.groupBoxVvod.Controls.Add(this.textBoxHa);
            this.groupBoxVvod.Controls.Add(this.label8);
            this.groupBoxVvod.Controls.Add(this.textBoxGb);
            this.groupBoxVvod.Controls.Add(this.label7);
            this.groupBoxVvod.Controls.Add(this.textBoxGa);
            this.groupBoxVvod.Controls.Add(this.label6);
            this.groupBoxVvod.Controls.Add(this.textBoxDfb);
            this.groupBoxVvod.Controls.Add(this.label5);
            this.groupBoxVvod.Controls.Add(this.textBoxDfa);
            this.groupBoxVvod.Controls.Add(this.label4);
            this.groupBoxVvod.Controls.Add(this.textBoxDtb);
            this.groupBoxVvod.Controls.Add(this.label3);
            this.groupBoxVvod.Controls.Add(this.textBoxDta);
            this.groupBoxVvod.Controls.Add(this.label2);
            this.groupBoxVvod.Controls.Add(this.textBoxSb);
            this.groupBoxVvod.Controls.Add(this.label1);
            this.groupBoxVvod.Controls.Add(this.textBoxSa);
            this.groupBoxVvod.Location = new System.Drawing.Point(655, 5);
            this.groupBoxVvod.Name = "groupBoxVvod";
            this.groupBoxVvod.Size = new System.Drawing.Size(231, 298);
            this.groupBoxVvod.TabIndex = 0;
            this.groupBoxVvod.TabStop = false;
            this.groupBoxVvod.Text = "Исходные данные в мм:";
            // 
            // labelLinia
            // 
            this.labelLinia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLinia.Location = new System.Drawing.Point(12, 215);
            this.labelLinia.Name = "labelLinia";
            this.labelLinia.Size = new System.Drawing.Size(192, 1);
            this.labelLinia.TabIndex = 26;
            // 
            // butScr
            // 
            this.butScr.Enabled = false;
            this.butScr.Location = new System.Drawing.Point(665, 315);
            this.butScr.Name = "butScr";
            this.butScr.Size = new System.Drawing.Size(135, 30);
            this.butScr.TabIndex = 3;
            this.butScr.TabStop = false;
            this.butScr.Text = "Создать scr-файл";
            this.butScr.UseVisualStyleBackColor = true;
            this.butScr.Click += new System.EventHandler(this.butScr_Click);
            // 
            // butTxt
            // 
            this.butTxt.Enabled = false;
            this.butTxt.Location = new System.Drawing.Point(665, 360);
            this.butTxt.Name = "butTxt";
            this.butTxt.Size = new System.Drawing.Size(217, 30);
            this.butTxt.TabIndex = 9;
            this.butTxt.TabStop = false;
            this.butTxt.Text = "Создать файл результатов";
            this.butTxt.UseVisualStyleBackColor = true;
            this.butTxt.Click += new System.EventHandler(this.butTxt_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 2000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            // 
            // listBoxRezultat
            // 
            this.listBoxRezultat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxRezultat.FormattingEnabled = true;
            this.listBoxRezultat.ItemHeight = 16;
            this.listBoxRezultat.Location = new System.Drawing.Point(235, 454);
            this.listBoxRezultat.Name = "listBoxRezultat";
            this.listBoxRezultat.Size = new System.Drawing.Size(166, 98);
            this.listBoxRezultat.TabIndex = 4;
            this.listBoxRezultat.TabStop = false;
            this.listBoxRezultat.Visible = false;
            // 
            // labDetal
            // 
            this.labDetal.Location = new System.Drawing.Point(423, 454);
            this.labDetal.Name = "labDetal";
            this.labDetal.Size = new System.Drawing.Size(458, 55);
            this.labDetal.TabIndex = 7;
            // 
            // labSborka
            // 
            this.labSborka.Location = new System.Drawing.Point(423, 512);
            this.labSborka.Name = "labSborka";
            this.labSborka.Size = new System.Drawing.Size(458, 42);
            this.labSborka.TabIndex = 11;
            this.labSborka.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(894, 568);
            this.Controls.Add(this.labSborka);
            this.Controls.Add(this.labDetal);
            this.Controls.Add(this.listBoxRezultat);
            this.Controls.Add(this.butTxt);
            this.Controls.Add(this.butScr);
            this.Controls.Add(this.labOsmode);
            this.Controls.Add(this.textBoxOsmode);
            this.Controls.Add(this.groupBoxVvod);
            this.Controls.Add(this.groupBoxRaschet);
            this.Controls.Add(this.butAbout);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(10, 10);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxRaschet.ResumeLayout(false);
            this.groupBoxRaschet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBoxVvod.ResumeLayout(false);
            this.groupBoxVvod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button butAbout;
        private System.Windows.Forms.GroupBox groupBoxRaschet;
        private System.Windows.Forms.RadioButton radButDet2;
        private System.Windows.Forms.RadioButton radButDet1;
        private System.Windows.Forms.RadioButton radButSborka;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TextBox textBoxOsmode;
        private System.Windows.Forms.Label labOsmode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBoxVvod;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxBeta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxY;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxX;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxHb;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxHa;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxGb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxGa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxDfb;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDfa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxDtb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxDta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSa;
        private System.Windows.Forms.Button butScr;
        private System.Windows.Forms.Button butTxt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelLinia;
        private System.Windows.Forms.ListBox listBoxRezultat;
        private System.Windows.Forms.Label labDetal;
        private System.Windows.Forms.Label labSborka;
    }
}
