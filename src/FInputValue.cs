/*
 * Dialog des Befehls LiesZahl: zeigt den Text des Befehls und nimmt eine Zahl von 0 bis
 * Konstanten.MAX_WERT an. RetCode ist nach Ok die eingegebene Zahl, nach Abbrechen oder Schließen -1.
 */
namespace Resim_2013
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FInputValue : Form
    {
        private Label LText;
        private TextBox tbValue;
        private Button BnEsc;
        private Button BnOk;
        private IContainer components = null;
        private int _retCode = -1;

        public FInputValue(string text)
        {
            this.InitializeComponent();
            LText.Text = text;
        }

        public int RetCode
        {
            get
            {
                return _retCode;
            }
        }

        private void BnOk_Click(object sender, EventArgs e)
        {
            int value;
            if (int.TryParse(tbValue.Text, out value) && value >= 0 && value <= Konstanten.MAX_WERT)
            {
                _retCode = value;
                this.Close();
            }
            else
            {
                CBasis.Error("Bitte eine Zahl von 0 bis " + Konstanten.MAX_WERT + " eingeben", "Fehler");
            }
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
            this.LText = new Label();
            this.tbValue = new TextBox();
            this.BnEsc = new Button();
            this.BnOk = new Button();
            this.SuspendLayout();
            this.LText.AutoSize = true;
            this.LText.ForeColor = Color.Blue;
            this.LText.Location = new Point(0x21, 20);
            this.LText.Name = "LText";
            this.LText.TabIndex = 0;
            this.LText.Text = "LText";
            this.tbValue.Location = new Point(0x21, 0x3c);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(150, 0x19);
            this.tbValue.TabIndex = 1;
            this.BnEsc.Location = new Point(0xb4, 0x78);
            this.BnEsc.Name = "BnEsc";
            this.BnEsc.Size = new Size(100, 0x17);
            this.BnEsc.TabIndex = 3;
            this.BnEsc.Text = "&Abbrechen";
            this.BnEsc.UseVisualStyleBackColor = true;
            this.BnEsc.Click += new EventHandler(this.BnEsc_Click);
            this.BnOk.Location = new Point(0x3c, 0x78);
            this.BnOk.Name = "BnOk";
            this.BnOk.Size = new Size(100, 0x17);
            this.BnOk.TabIndex = 2;
            this.BnOk.Text = "&Ok";
            this.BnOk.UseVisualStyleBackColor = true;
            this.BnOk.Click += new EventHandler(this.BnOk_Click);
            base.AcceptButton = this.BnOk;
            base.CancelButton = this.BnEsc;
            base.AutoScaleDimensions = new SizeF(9f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x14a, 0xaa);
            base.Controls.Add(this.LText);
            base.Controls.Add(this.tbValue);
            base.Controls.Add(this.BnEsc);
            base.Controls.Add(this.BnOk);
            this.Font = new Font("Verdana", 11f);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FInputValue";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Eingabe einer Zahl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
