/*
 * Dialog for the debug step timer in milliseconds. On load it reads the stored "Timer" integer
 * through CBasis.ReadRegInt under Konstanten.C_REG_ADR. Ok writes the current value back through
 * CBasis.WriteRegInt and closes; Abbrechen closes without writing.
 */
namespace Resim_2013
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FOptions : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private NumericUpDown nudTimer;
        private Label label4;
        private Button BnEsc;
        private Button BnOk;
        private Label label1;
        private IContainer components = null;

        public FOptions()
        {
            this.InitializeComponent();
        }


        private void FOptions_Load(object sender, EventArgs e)
        {
            int val = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Timer");
            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so a stored value
            // outside 1..Maximum is replaced by 1000 instead.
            if (val >= 1 && val <= nudTimer.Maximum) nudTimer.Value = val;
            else nudTimer.Value = 1000;
        }

        private void BnOk_Click(object sender, EventArgs e)
        {
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Timer", (int)nudTimer.Value);
            this.Close();
        }

        private void BnEsc_Click(object sender, EventArgs e)
        {
            this.Close();
        }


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
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox1 = new GroupBox();
            this.nudTimer = new NumericUpDown();
            this.label4 = new Label();
            this.BnEsc = new Button();
            this.BnOk = new Button();
            this.label1 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.nudTimer.BeginInit();
            this.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(30, 61);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(461, 188);
            this.tabControl1.TabIndex = 11;
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(453, 157);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Allgemeine Optionen";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.nudTimer);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.ForeColor = Color.Blue;
            this.groupBox1.Location = new Point(27, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(372, 94);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Debug-Optionen";
            this.nudTimer.ForeColor = Color.Black;
            this.nudTimer.Location = new Point(177, 33);
            this.nudTimer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTimer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimer.Name = "nudTimer";
            this.nudTimer.Size = new Size(120, 25);
            this.nudTimer.TabIndex = 1;
            this.nudTimer.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(33, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Timer [ms]";
            this.BnEsc.Location = new Point(387, 275);
            this.BnEsc.Name = "BnEsc";
            this.BnEsc.Size = new Size(100, 23);
            this.BnEsc.TabIndex = 13;
            this.BnEsc.Text = "&Abbrechen";
            this.BnEsc.UseVisualStyleBackColor = true;
            this.BnEsc.Click += new EventHandler(this.BnEsc_Click);
            this.BnOk.Location = new Point(270, 275);
            this.BnOk.Name = "BnOk";
            this.BnOk.Size = new Size(100, 23);
            this.BnOk.TabIndex = 12;
            this.BnOk.Text = "&Ok";
            this.BnOk.UseVisualStyleBackColor = true;
            this.BnOk.Click += new EventHandler(this.BnOk_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(33, 20);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(407, 23);
            this.label1.TabIndex = 10;
            this.label1.Text = "Einstellungen des Resim-Programms";
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(506, 318);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BnEsc);
            this.Controls.Add(this.BnOk);
            this.Controls.Add(this.label1);
            this.Font = new Font("Verdana", 11f);
            this.Margin = new Padding(4);
            this.Name = "FOptions";
            this.Text = "FOptions";
            this.Load += new EventHandler(this.FOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.nudTimer.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
