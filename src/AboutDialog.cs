using System.Drawing;
using System.Windows.Forms;

namespace AirportMaker
{
    /// <summary>
    /// Modal About box. Form1 creates it once and shows it on every click; OK only hides it, so it
    /// opens again.
    /// </summary>
    public class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            // Overwrites the designer's placeholder text, so it must run after InitializeComponent
            // has created the label.
            labelVersion.Text = "Version " + Application.ProductVersion;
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
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.labelCopyright = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelName.Location = new Point(20, 20);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(120, 20);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "AirportMaker";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(22, 52);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(60, 13);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Version";
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new Point(22, 74);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(120, 13);
            this.labelCopyright.TabIndex = 2;
            this.labelCopyright.Text = "(c) Alex Carter 2018";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(167, 104);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // AboutDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(254, 139);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About AirportMaker";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private Label labelName;
        private Label labelVersion;
        private Label labelCopyright;
        private Button buttonOK;
    }
}
