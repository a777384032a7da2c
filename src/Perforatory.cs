/*
 * A single multiline text box, Opis, fills the control and takes at most 1000 characters;
 * PerforatoryDataModule.GetDataMap binds it to that module's "opis" value, which its FillRender
 * writes into the report.
 */
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    /// <summary>
    /// The findings of one vein segment, as free text.
    /// </summary>
    public class Perforatory : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.TextBox Opis;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Segment constructor.
        /// </summary>
        public Perforatory()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Dispose the object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Layout is suspended while the box is set up and added, then done in one pass by
        /// PerformLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.Opis = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            {
                Opis.Dock = System.Windows.Forms.DockStyle.Fill;
                Opis.MaxLength = 1000;
                Opis.Multiline = true;
                Opis.Name = "Opis";
                Opis.TabIndex = 0;
            }

            this.Controls.Add(this.Opis);
            this.Name = "Perforatory";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
