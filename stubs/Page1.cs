// Stand-in for the host program's first page, which is not in this repository: the patient's name.
using System.Windows.Forms;

namespace Lormebex
{
    public class Page1 : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label PacjentLabel;
        public System.Windows.Forms.TextBox Pacjent;

        public Page1()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.PacjentLabel = new System.Windows.Forms.Label();
            this.Pacjent = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            this.PacjentLabel.Location = new System.Drawing.Point(0, 4);
            this.PacjentLabel.Name = "PacjentLabel";
            this.PacjentLabel.Size = new System.Drawing.Size(72, 23);
            this.PacjentLabel.Text = "Pacjent";

            this.Pacjent.Location = new System.Drawing.Point(72, 0);
            this.Pacjent.Name = "Pacjent";
            this.Pacjent.Size = new System.Drawing.Size(520, 20);
            this.Pacjent.TabIndex = 0;

            this.Controls.Add(this.Pacjent);
            this.Controls.Add(this.PacjentLabel);
            this.Name = "Page1";
            this.Size = new System.Drawing.Size(592, 32);
            this.ResumeLayout(false);
        }
    }
}
