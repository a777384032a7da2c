/*
 * Shows two toggleable sections, with a ZylaUdowaPow above a ZylaUdowaGleb. Each section is a
 * checkbox laid over the top edge of a group box that starts disabled. Ticking a checkbox enables
 * its group through that checkbox's CheckedChanged handler. The two Load handlers are wired up but
 * do nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    public class Page4 : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.GroupBox ZylaGroup;
        public CheckBox ZylaCheck;
        public ZylaUdowaPow ZylaUdowaPowierzchowna;
        public System.Windows.Forms.CheckBox ZylaGlebCheck;
        public System.Windows.Forms.GroupBox ZylaGlebGroup;
        public ZylaUdowaGleb ZylaUdowaGleboka;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Page constructor.
        /// </summary>
        public Page4()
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
        /// The control is 392 pixels tall. The first group covers 0 to 264, and the second starts
        /// at 272 with a height of 120, ending exactly at 392. Resizing either group therefore
        /// means adjusting the page Size too, or the lower section is clipped.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZylaGroup = new System.Windows.Forms.GroupBox();
            this.ZylaUdowaPowierzchowna = new ZylaUdowaPow();
            this.ZylaCheck = new System.Windows.Forms.CheckBox();
            this.ZylaGlebCheck = new System.Windows.Forms.CheckBox();
            this.ZylaGlebGroup = new System.Windows.Forms.GroupBox();
            this.ZylaUdowaGleboka = new ZylaUdowaGleb();
            this.ZylaGroup.SuspendLayout();
            this.ZylaGlebGroup.SuspendLayout();
            this.SuspendLayout();

            {
                this.ZylaGroup.Controls.Add(this.ZylaUdowaPowierzchowna);
                this.ZylaGroup.Enabled = false;
                this.ZylaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.ZylaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.ZylaGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ZylaGroup.Location = new System.Drawing.Point(0, 0);
                this.ZylaGroup.Name = "ZylaGroup";
                this.ZylaGroup.Size = new System.Drawing.Size(592, 264);
                this.ZylaGroup.TabIndex = 2;
                this.ZylaGroup.TabStop = false;
            }
            {
                ZylaUdowaPowierzchowna.Location = new System.Drawing.Point(8, 16);
                ZylaUdowaPowierzchowna.Name = "ZylaUdowaPowierzchowna";
                ZylaUdowaPowierzchowna.Size = new System.Drawing.Size(576, 240);
                ZylaUdowaPowierzchowna.TabIndex = 0;
            }


            {
                ZylaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaCheck.ForeColor = System.Drawing.Color.Green;
                ZylaCheck.Location = new System.Drawing.Point(8, -4);
                ZylaCheck.Name = "ZylaCheck";
                ZylaCheck.Size = new System.Drawing.Size(184, 24);
                ZylaCheck.TabIndex = 1;
                ZylaCheck.Text = "Żyła udowa powierzchowna";
                ZylaCheck.CheckedChanged += new
                    System.EventHandler(this.ZylaCheck_CheckedChanged);
            }


            {
                ZylaGlebCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaGlebCheck.ForeColor = System.Drawing.Color.Green;
                ZylaGlebCheck.Location = new System.Drawing.Point(8, 268);
                ZylaGlebCheck.Name = "ZylaGlebCheck";
                ZylaGlebCheck.Size = new System.Drawing.Size(136, 24);
                ZylaGlebCheck.TabIndex = 3;
                ZylaGlebCheck.Text = "Żyła głęboka uda";
                ZylaGlebCheck.CheckedChanged += new
                    System.EventHandler(this.ZylaGlebCheck_CheckedChanged);
            }

            {
                ZylaGlebGroup.Controls.Add(this.ZylaUdowaGleboka);
                ZylaGlebGroup.Enabled = false;
                ZylaGlebGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                ZylaGlebGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaGlebGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                ZylaGlebGroup.Location = new System.Drawing.Point(0, 272);
                ZylaGlebGroup.Name = "ZylaGlebGroup";
                ZylaGlebGroup.Size = new System.Drawing.Size(592, 120);
                ZylaGlebGroup.TabIndex = 4;
                ZylaGlebGroup.TabStop = false;
            }
            {
                ZylaUdowaGleboka.Location = new System.Drawing.Point(8, 16);
                ZylaUdowaGleboka.Name = "ZylaUdowaGleboka";
                ZylaUdowaGleboka.Size = new System.Drawing.Size(576, 96);
                ZylaUdowaGleboka.TabIndex = 0;
                ZylaUdowaGleboka.Load += new
                    System.EventHandler(this.ZylaUdowaGleboka_Load);

            }

            this.Controls.Add(this.ZylaGlebCheck);
            this.Controls.Add(this.ZylaGlebGroup);
            this.Controls.Add(this.ZylaCheck);
            this.Controls.Add(this.ZylaGroup);
            this.Name = "Page4";
            this.Size = new System.Drawing.Size(592, 392);
            this.Load += new System.EventHandler(this.Page4_Load);
            this.ZylaGroup.ResumeLayout(false);
            this.ZylaGlebGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void ZylaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaGroup.Enabled = ZylaCheck.Checked;
        }

        private void Page4_Load(object sender, System.EventArgs e)
        {

        }

        private void ZylaUdowaGleboka_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Drives only ZylaGlebGroup. Ticking unlocks the section and unticking greys it out.
        /// </summary>
        private void ZylaGlebCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaGlebGroup.Enabled = ZylaGlebCheck.Checked;
        }
    }
}
