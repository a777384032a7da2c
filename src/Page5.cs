/*
 * Stacks two toggleable sections, a ZylaPodkolanowa in the upper group and a ZylaPiszczelowa in
 * the lower one. Each group is disabled until the checkbox sitting over its top border is ticked.
 * Each CheckedChanged handler copies one checkbox's state onto its own group only, and Page5_Load
 * is hooked to Load but empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    public class Page5 : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.CheckBox ZylaPodkolanowaCheck;
        public System.Windows.Forms.GroupBox ZylaPodkolanowaGroup;
        public ZylaPodkolanowa ZylaPodkolanowa;
        public System.Windows.Forms.CheckBox ZylyPiszczeloweCheck;
        public System.Windows.Forms.GroupBox ZylyPiszczeloweGroup;
        public ZylaPiszczelowa ZylyPiszczeloweTylne;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Page constructor.
        /// </summary>
        public Page5()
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
        /// The page height of 512 equals the lower group's top of 320 plus its 192-pixel height.
        /// The upper group ends at 310, which leaves the checkbox row at 316 in the gap between the
        /// two groups.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZylaPodkolanowaCheck = new System.Windows.Forms.CheckBox();
            this.ZylaPodkolanowaGroup = new System.Windows.Forms.GroupBox();
            this.ZylaPodkolanowa = new ZylaPodkolanowa();
            this.ZylyPiszczeloweCheck = new System.Windows.Forms.CheckBox();
            this.ZylyPiszczeloweGroup = new System.Windows.Forms.GroupBox();
            this.ZylyPiszczeloweTylne = new ZylaPiszczelowa();
            this.ZylaPodkolanowaGroup.SuspendLayout();
            this.ZylyPiszczeloweGroup.SuspendLayout();
            this.SuspendLayout();

            {
                ZylaPodkolanowaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaPodkolanowaCheck.ForeColor = System.Drawing.Color.Green;
                ZylaPodkolanowaCheck.Location = new System.Drawing.Point(8, -4);
                ZylaPodkolanowaCheck.Name = "ZylaPodkolanowaCheck";
                ZylaPodkolanowaCheck.Size = new System.Drawing.Size(136, 24);
                ZylaPodkolanowaCheck.TabIndex = 0;
                ZylaPodkolanowaCheck.Text = "Żyła podkolanowa";
                ZylaPodkolanowaCheck.CheckedChanged += new System.EventHandler(this.ZylaPodkolanowaCheck_CheckedChanged);
            }
            {
                this.ZylaPodkolanowaGroup.Controls.Add(this.ZylaPodkolanowa);
                this.ZylaPodkolanowaGroup.Enabled = false;
                this.ZylaPodkolanowaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.ZylaPodkolanowaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.ZylaPodkolanowaGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ZylaPodkolanowaGroup.Location = new System.Drawing.Point(0, 0);
                this.ZylaPodkolanowaGroup.Name = "ZylaPodkolanowaGroup";
                this.ZylaPodkolanowaGroup.Size = new System.Drawing.Size(592, 310);
                this.ZylaPodkolanowaGroup.TabIndex = 1;
                this.ZylaPodkolanowaGroup.TabStop = false;
            }
            {
                ZylaPodkolanowa.Location = new System.Drawing.Point(8, 16);
                ZylaPodkolanowa.Name = "ZylaPodkolanowa";
                ZylaPodkolanowa.Size = new System.Drawing.Size(576, 288);
                ZylaPodkolanowa.TabIndex = 0;
            }

            {
                ZylyPiszczeloweCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylyPiszczeloweCheck.ForeColor = System.Drawing.Color.Green;
                ZylyPiszczeloweCheck.Location = new System.Drawing.Point(8, 316);
                ZylyPiszczeloweCheck.Name = "ZylyPiszczeloweCheck";
                ZylyPiszczeloweCheck.Size = new System.Drawing.Size(165, 24);
                ZylyPiszczeloweCheck.TabIndex = 2;
                ZylyPiszczeloweCheck.Text = "Żyły piszczelowe tylne";
                ZylyPiszczeloweCheck.CheckedChanged += new System.EventHandler(this.ZylyPiszczeloweCheck_CheckedChanged);
            }


            {
                this.ZylyPiszczeloweGroup.Controls.Add(this.ZylyPiszczeloweTylne);
                this.ZylyPiszczeloweGroup.Enabled = false;
                this.ZylyPiszczeloweGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.ZylyPiszczeloweGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.ZylyPiszczeloweGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ZylyPiszczeloweGroup.Location = new System.Drawing.Point(0, 320);
                this.ZylyPiszczeloweGroup.Name = "ZylyPiszczeloweGroup";
                this.ZylyPiszczeloweGroup.Size = new System.Drawing.Size(592, 192);
                this.ZylyPiszczeloweGroup.TabIndex = 3;
                this.ZylyPiszczeloweGroup.TabStop = false;
            }
            {
                this.ZylyPiszczeloweTylne.Location = new System.Drawing.Point(8,
                    16);
                ZylyPiszczeloweTylne.Name = "ZylyPiszczeloweTylne";
                ZylyPiszczeloweTylne.Size = new System.Drawing.Size(576, 168);
                ZylyPiszczeloweTylne.TabIndex = 0;
            }

            this.Controls.Add(this.ZylyPiszczeloweCheck);
            this.Controls.Add(this.ZylyPiszczeloweGroup);
            this.Controls.Add(this.ZylaPodkolanowaCheck);
            this.Controls.Add(this.ZylaPodkolanowaGroup);
            this.Name = "Page5";
            this.Size = new System.Drawing.Size(592, 512);
            this.Load += new System.EventHandler(this.Page5_Load);
            this.ZylaPodkolanowaGroup.ResumeLayout(false);
            this.ZylyPiszczeloweGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void Page5_Load(object sender, System.EventArgs e)
        {

        }

        private void ZylaPodkolanowaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaPodkolanowaGroup.Enabled = ZylaPodkolanowaCheck.Checked;
        }

        private void ZylyPiszczeloweCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylyPiszczeloweGroup.Enabled = ZylyPiszczeloweCheck.Checked;
        }
    }
}
