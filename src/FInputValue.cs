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
        /// <summary>
        /// Stays -1 unless BnOk_Click accepts a value, so a caller reading RetCode after the dialog
        /// closes can tell a cancelled input from any entered number.
        /// </summary>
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
            // TryParse rejects empty or non-numeric text, and the range check rejects the rest:
            // "-1" parses but fails value >= 0, so the dialog stays open and shows the error
            // message.
            if (int.TryParse(tbValue.Text, out value) && value >= 0 && value <= Konstanten.MAX_WERT)
            {
                _retCode = value;
                // Closing only after a valid value keeps the dialog open while the input is wrong.
                this.Close();
            }
            else
            {
                CBasis.Error("Bitte eine Zahl von 0 bis " + Konstanten.MAX_WERT + " eingeben", "Fehler");
            }
        }

        private void BnEsc_Click(object sender, EventArgs e)
        {
            // Also reached by Escape, since BnEsc is the CancelButton; _retCode is not touched
            // here.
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
            this.LText.Location = new Point(33, 20);
            this.LText.Name = "LText";
            this.LText.TabIndex = 0;
            this.LText.Text = "LText";
            this.tbValue.Location = new Point(33, 60);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new Size(150, 25);
            this.tbValue.TabIndex = 1;
            this.BnEsc.Location = new Point(180, 120);
            this.BnEsc.Name = "BnEsc";
            this.BnEsc.Size = new Size(100, 23);
            this.BnEsc.TabIndex = 3;
            this.BnEsc.Text = "&Abbrechen";
            this.BnEsc.UseVisualStyleBackColor = true;
            this.BnEsc.Click += new EventHandler(this.BnEsc_Click);
            this.BnOk.Location = new Point(60, 120);
            this.BnOk.Name = "BnOk";
            this.BnOk.Size = new Size(100, 23);
            this.BnOk.TabIndex = 2;
            this.BnOk.Text = "&Ok";
            this.BnOk.UseVisualStyleBackColor = true;
            this.BnOk.Click += new EventHandler(this.BnOk_Click);
            this.AcceptButton = this.BnOk;
            this.CancelButton = this.BnEsc;
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(330, 170);
            this.Controls.Add(this.LText);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.BnEsc);
            this.Controls.Add(this.BnOk);
            this.Font = new Font("Verdana", 11f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FInputValue";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Eingabe einer Zahl";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
