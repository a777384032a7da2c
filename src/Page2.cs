/*
 * Shows a ZylaGlowna control inside a group box that starts disabled, under a checkbox that
 * overlaps the group's top edge. Ticking or unticking the checkbox enables or disables the group.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    public class Page2 : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.GroupBox ZylaGroup;
        public CheckBox ZylaCheck;
        private System.ComponentModel.Container components = null;
        public ZylaGlowna ZylaGlowna;
        /// <summary>
        /// Page constructor.
        /// </summary>
        public Page2()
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
        private void InitializeComponent()
        {
            this.ZylaGroup = new System.Windows.Forms.GroupBox();
            this.ZylaGlowna = new ZylaGlowna();
            this.ZylaCheck = new System.Windows.Forms.CheckBox();
            this.ZylaGroup.SuspendLayout();
            this.SuspendLayout();

            {
                ZylaGroup.Controls.Add(this.ZylaGlowna);
                ZylaGroup.Enabled = false;
                ZylaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                ZylaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                ZylaGroup.Location = new System.Drawing.Point(0, 0);
                ZylaGroup.Name = "ZylaGroup";
                ZylaGroup.Size = new System.Drawing.Size(592, 264);
                ZylaGroup.TabIndex = 0;
                ZylaGroup.TabStop = false;
            }
            {
                ZylaGlowna.Location = new System.Drawing.Point(8, 16);
                ZylaGlowna.Name = "ZylaGlowna";
                ZylaGlowna.Size = new System.Drawing.Size(576, 240);
                ZylaGlowna.TabIndex = 0;

            }

            {
                ZylaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaCheck.ForeColor = System.Drawing.Color.Green;
                ZylaCheck.Location = new System.Drawing.Point(8, -4);
                ZylaCheck.Name = "ZylaCheck";
                ZylaCheck.Size = new System.Drawing.Size(143, 24);
                ZylaCheck.TabIndex = 1;
                ZylaCheck.Text = "Żyła główna dolna";
                ZylaCheck.CheckedChanged += new System.EventHandler(this.ZylaCheck_CheckedChanged);
            }

            this.Controls.Add(this.ZylaCheck);
            this.Controls.Add(this.ZylaGroup);
            this.Name = "Page2";
            this.Size = new System.Drawing.Size(592, 264);
            this.ZylaGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void ZylaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            // The checkbox is a sibling of the group, not its child, so it stays clickable while
            // the group is off. Enabled cascades to ZylaGlowna, which greys it out without
            // changing its values.
            ZylaGroup.Enabled = ZylaCheck.Checked;
        }
    }
}
