partial class SettingsForm
{
    private void InitializeComponent()
    {
        this.button1 = new System.Windows.Forms.Button();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.label1 = new System.Windows.Forms.Label();
        this.comboBox1 = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.comboBox2 = new System.Windows.Forms.ComboBox();
        this.label3 = new System.Windows.Forms.Label();
        this.comboBox3 = new System.Windows.Forms.ComboBox();
        this.label4 = new System.Windows.Forms.Label();
        this.comboBox4 = new System.Windows.Forms.ComboBox();
        this.label5 = new System.Windows.Forms.Label();
        this.comboBox5 = new System.Windows.Forms.ComboBox();
        this.label6 = new System.Windows.Forms.Label();
        this.numericUpDown1 = new BFDX.Windows.Forms.ExNumericUpDown();
        this.label7 = new System.Windows.Forms.Label();
        this.comboBox6 = new System.Windows.Forms.ComboBox();
        this.label8 = new System.Windows.Forms.Label();
        this.comboBox7 = new System.Windows.Forms.ComboBox();
        this.label9 = new System.Windows.Forms.Label();
        this.comboBox8 = new System.Windows.Forms.ComboBox();
        this.label10 = new System.Windows.Forms.Label();
        this.comboBox9 = new System.Windows.Forms.ComboBox();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
        this.SuspendLayout();
        // 
        // button1
        // 
        this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.button1.Name = "button1";
        this.button1.TabIndex = 1;
        this.button1.Text = "button1";
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.comboBox1, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.comboBox2, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.comboBox3, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.comboBox4, 1, 3);
        this.tableLayoutPanel1.Controls.Add(this.label5, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.comboBox5, 1, 4);
        this.tableLayoutPanel1.Controls.Add(this.label6, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.numericUpDown1, 1, 5);
        this.tableLayoutPanel1.Controls.Add(this.label7, 0, 6);
        this.tableLayoutPanel1.Controls.Add(this.comboBox6, 1, 6);
        this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
        this.tableLayoutPanel1.Controls.Add(this.comboBox7, 1, 7);
        this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
        this.tableLayoutPanel1.Controls.Add(this.comboBox8, 1, 8);
        this.tableLayoutPanel1.Controls.Add(this.label10, 0, 9);
        this.tableLayoutPanel1.Controls.Add(this.comboBox9, 1, 9);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 10;
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Name = "label1";
        this.label1.TabIndex = 0;
        this.label1.Text = "label1";
        // 
        // comboBox1
        // 
        this.comboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox1.Name = "comboBox1";
        this.comboBox1.TabIndex = 1;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Name = "label2";
        this.label2.TabIndex = 2;
        this.label2.Text = "label2";
        // 
        // comboBox2
        // 
        this.comboBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox2.Name = "comboBox2";
        this.comboBox2.TabIndex = 3;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Name = "label3";
        this.label3.TabIndex = 4;
        this.label3.Text = "label3";
        // 
        // comboBox3
        // 
        this.comboBox3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox3.Name = "comboBox3";
        this.comboBox3.TabIndex = 5;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Name = "label4";
        this.label4.TabIndex = 6;
        this.label4.Text = "label4";
        // 
        // comboBox4
        // 
        this.comboBox4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox4.Name = "comboBox4";
        this.comboBox4.TabIndex = 7;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Name = "label5";
        this.label5.TabIndex = 8;
        this.label5.Text = "label5";
        // 
        // comboBox5
        // 
        this.comboBox5.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox5.Name = "comboBox5";
        this.comboBox5.TabIndex = 9;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Name = "label6";
        this.label6.TabIndex = 10;
        this.label6.Text = "label6";
        // 
        // numericUpDown1
        // 
        this.numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.numericUpDown1.Name = "numericUpDown1";
        this.numericUpDown1.TabIndex = 11;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Name = "label7";
        this.label7.TabIndex = 12;
        this.label7.Text = "label7";
        // 
        // comboBox6
        // 
        this.comboBox6.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox6.Name = "comboBox6";
        this.comboBox6.TabIndex = 13;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Name = "label8";
        this.label8.TabIndex = 14;
        this.label8.Text = "label8";
        // 
        // comboBox7
        // 
        this.comboBox7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox7.Name = "comboBox7";
        this.comboBox7.TabIndex = 15;
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Name = "label9";
        this.label9.TabIndex = 16;
        this.label9.Text = "label9";
        // 
        // comboBox8
        // 
        this.comboBox8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox8.Name = "comboBox8";
        this.comboBox8.TabIndex = 17;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Name = "label10";
        this.label10.TabIndex = 18;
        this.label10.Text = "label10";
        // 
        // comboBox9
        // 
        this.comboBox9.Dock = System.Windows.Forms.DockStyle.Fill;
        this.comboBox9.Name = "comboBox9";
        this.comboBox9.TabIndex = 19;
        // 
        // SettingsForm
        // 
        this.AutoSize = true;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.button1);
        this.Name = "SettingsForm";
        this.Text = "SettingsForm";
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
