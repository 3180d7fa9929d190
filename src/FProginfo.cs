/*
 * Info-Dialog (Hilfe > Info...): zeigt die Programmversion Konstanten.PROG_VERSION und schließt
 * mit Ok.
 */
namespace Resim_2013
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FProginfo : Form
    {
        private Label label1;
        private Label LVersion;
        private Button BnOk;
        private IContainer components = null;

        public FProginfo()
        {
            this.InitializeComponent();
            // Replaces the placeholder text "LVersion" from InitializeComponent, so this must run
            // after the labels exist.
            LVersion.Text = "Version " + Konstanten.PROG_VERSION;
        }

        private void BnOk_Click(object sender, EventArgs e)
        {
            // Also reached by Enter, because BnOk is the AcceptButton.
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
            this.label1 = new Label();
            this.LVersion = new Label();
            this.BnOk = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(33, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Simulationsprogramm";
            this.LVersion.AutoSize = true;
            this.LVersion.Location = new Point(33, 70);
            this.LVersion.Name = "LVersion";
            this.LVersion.TabIndex = 1;
            this.LVersion.Text = "LVersion";
            this.BnOk.Location = new Point(180, 120);
            this.BnOk.Name = "BnOk";
            this.BnOk.Size = new Size(100, 23);
            this.BnOk.TabIndex = 2;
            this.BnOk.Text = "&Ok";
            this.BnOk.UseVisualStyleBackColor = true;
            this.BnOk.Click += new EventHandler(this.BnOk_Click);
            this.AcceptButton = this.BnOk;
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LVersion);
            this.Controls.Add(this.BnOk);
            this.Font = new Font("Verdana", 11f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FProginfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
