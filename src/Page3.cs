/*
 * Stacks three sections under a heading label, each a checkbox paired with a group box that starts
 * disabled and wraps one entry control: two ZylaBiodrowa instances and one ZylaUdowaWspol. Each
 * checkbox has its own CheckedChanged handler, which copies its tick onto only its own group's
 * Enabled, so the sections toggle independently. Both Load handlers are wired up but have empty
 * bodies.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    public class Page3 : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.GroupBox ZylaGroup;
        public CheckBox ZylaCheck;
        public ZylaBiodrowa ZylaBiodrowaWspolna;
        public System.Windows.Forms.CheckBox ZylaZewCheck;
        public System.Windows.Forms.GroupBox ZylaZewGroup;
        public ZylaBiodrowa zylaBiodrowaZewnetrzna;
        public System.Windows.Forms.CheckBox ZylaUdowaCheck;
        public System.Windows.Forms.GroupBox ZylaUdowaGroup;
        public ZylaUdowaWspol ZylaUdowaWspolna;
        public System.Windows.Forms.Label KonczynaLabel;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Page constructor.
        /// </summary>
        public Page3()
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
        /// Each checkbox sits four pixels above its group (20/24, 220/224, 420/424), so it overlaps
        /// the group's top border in place of a caption. Moving a group means moving its checkbox
        /// as well. The page height of 616 equals the last group's top of 424 plus its height of
        /// 192.
        /// </summary>
        private void InitializeComponent()
        {
            this.ZylaGroup = new System.Windows.Forms.GroupBox();
            this.ZylaBiodrowaWspolna = new ZylaBiodrowa();
            this.ZylaCheck = new System.Windows.Forms.CheckBox();
            this.KonczynaLabel = new System.Windows.Forms.Label();
            this.ZylaZewCheck = new System.Windows.Forms.CheckBox();
            this.ZylaZewGroup = new System.Windows.Forms.GroupBox();
            this.zylaBiodrowaZewnetrzna = new ZylaBiodrowa();
            this.ZylaUdowaCheck = new System.Windows.Forms.CheckBox();
            this.ZylaUdowaGroup = new System.Windows.Forms.GroupBox();
            this.ZylaUdowaWspolna = new ZylaUdowaWspol();
            this.ZylaGroup.SuspendLayout();
            this.ZylaZewGroup.SuspendLayout();
            this.ZylaUdowaGroup.SuspendLayout();
            this.SuspendLayout();

            {
                this.ZylaGroup.Controls.Add(this.ZylaBiodrowaWspolna);
                this.ZylaGroup.Enabled = false;
                this.ZylaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.ZylaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.ZylaGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                this.ZylaGroup.Location = new System.Drawing.Point(0, 24);
                this.ZylaGroup.Name = "ZylaGroup";
                this.ZylaGroup.Size = new System.Drawing.Size(592, 192);
                this.ZylaGroup.TabIndex = 2;
                this.ZylaGroup.TabStop = false;
            }
            {
                ZylaBiodrowaWspolna.Location = new System.Drawing.Point(8, 16);
                ZylaBiodrowaWspolna.Name = "ZylaBiodrowaWspolna";
                ZylaBiodrowaWspolna.Size = new System.Drawing.Size(576, 168);
                ZylaBiodrowaWspolna.TabIndex = 0;
            }


            {
                ZylaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaCheck.ForeColor = System.Drawing.Color.Green;
                ZylaCheck.Location = new System.Drawing.Point(8, 20);
                ZylaCheck.Name = "ZylaCheck";
                ZylaCheck.Size = new System.Drawing.Size(163, 24);
                ZylaCheck.TabIndex = 1;
                ZylaCheck.Text = "Żyła biodrowa wspólna";
                ZylaCheck.CheckedChanged += new
                    System.EventHandler(this.ZylaCheck_CheckedChanged);
            }


            {
                this.KonczynaLabel.Font = new System.Drawing.Font(
                    "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.KonczynaLabel.ForeColor =
                    System.Drawing.SystemColors.ActiveCaption;
                this.KonczynaLabel.Location = new System.Drawing.Point(0, 0);
                this.KonczynaLabel.Name = "KonczynaLabel";
                this.KonczynaLabel.Size = new System.Drawing.Size(144, 23);
                this.KonczynaLabel.TabIndex = 0;
                this.KonczynaLabel.Text = "Kończyna dolna lewa";
            }
            {
                ZylaZewCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaZewCheck.ForeColor = System.Drawing.Color.Green;
                ZylaZewCheck.Location = new System.Drawing.Point(8, 220);
                ZylaZewCheck.Name = "ZylaZewCheck";
                ZylaZewCheck.Size = new System.Drawing.Size(176, 24);
                ZylaZewCheck.TabIndex = 3;
                ZylaZewCheck.Text = "Żyła biodrowa zewnętrzna";
                ZylaZewCheck.CheckedChanged += new
                    System.EventHandler(this.ZylaZewCheck_CheckedChanged);
            }

            {
                ZylaZewGroup.Controls.Add(this.zylaBiodrowaZewnetrzna);
                ZylaZewGroup.Enabled = false;
                ZylaZewGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                ZylaZewGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaZewGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                ZylaZewGroup.Location = new System.Drawing.Point(0, 224);
                ZylaZewGroup.Name = "ZylaZewGroup";
                ZylaZewGroup.Size = new System.Drawing.Size(592, 192);
                ZylaZewGroup.TabIndex = 4;
                ZylaZewGroup.TabStop = false;
            }
            {
                zylaBiodrowaZewnetrzna.Location = new System.Drawing.Point(8, 16);
                zylaBiodrowaZewnetrzna.Name = "zylaBiodrowaZewnetrzna";
                zylaBiodrowaZewnetrzna.Size = new System.Drawing.Size(576, 168);
                zylaBiodrowaZewnetrzna.TabIndex = 0;
                zylaBiodrowaZewnetrzna.Load += new
                    System.EventHandler(this.zylaBiodrowaZewnetrzna_Load);

            }

            {
                ZylaUdowaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaUdowaCheck.ForeColor = System.Drawing.Color.Green;
                ZylaUdowaCheck.Location = new System.Drawing.Point(8, 420);
                ZylaUdowaCheck.Name = "ZylaUdowaCheck";
                ZylaUdowaCheck.Size = new System.Drawing.Size(144, 24);
                ZylaUdowaCheck.TabIndex = 5;
                ZylaUdowaCheck.Text = "Żyła udowa wspólna";
                ZylaUdowaCheck.CheckedChanged += new
                    System.EventHandler(this.ZylaUdowaCheck_CheckedChanged);
            }
            {
                ZylaUdowaGroup.Controls.Add(this.ZylaUdowaWspolna);
                ZylaUdowaGroup.Enabled = false;
                ZylaUdowaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
                ZylaUdowaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                ZylaUdowaGroup.ForeColor = System.Drawing.SystemColors.ControlText;
                ZylaUdowaGroup.Location = new System.Drawing.Point(0, 424);
                ZylaUdowaGroup.Name = "ZylaUdowaGroup";
                ZylaUdowaGroup.Size = new System.Drawing.Size(592, 192);
                ZylaUdowaGroup.TabIndex = 6;
                ZylaUdowaGroup.TabStop = false;
            }
            {
                ZylaUdowaWspolna.Location = new System.Drawing.Point(8, 16);
                ZylaUdowaWspolna.Name = "ZylaUdowaWspolna";
                ZylaUdowaWspolna.Size = new System.Drawing.Size(576, 168);
                ZylaUdowaWspolna.TabIndex = 0;
            }
            this.Controls.Add(this.ZylaUdowaCheck);
            this.Controls.Add(this.ZylaUdowaGroup);
            this.Controls.Add(this.ZylaZewCheck);
            this.Controls.Add(this.ZylaZewGroup);
            this.Controls.Add(this.KonczynaLabel);
            this.Controls.Add(this.ZylaCheck);
            this.Controls.Add(this.ZylaGroup);
            this.Name = "Page3";
            this.Size = new System.Drawing.Size(592, 616);
            this.Load += new System.EventHandler(this.Page3_Load);
            this.ZylaGroup.ResumeLayout(false);
            this.ZylaZewGroup.ResumeLayout(false);
            this.ZylaUdowaGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void ZylaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaGroup.Enabled = ZylaCheck.Checked;
        }

        private void Page3_Load(object sender, System.EventArgs e)
        {

        }

        private void zylaBiodrowaZewnetrzna_Load(object sender, System.EventArgs e)
        {

        }

        private void ZylaZewCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaZewGroup.Enabled = ZylaZewCheck.Checked;
        }

        private void ZylaUdowaCheck_CheckedChanged(object sender, System.EventArgs e)
        {
            ZylaUdowaGroup.Enabled = ZylaUdowaCheck.Checked;
        }

    }
}
