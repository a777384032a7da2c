using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    /// <summary>
    /// The module's control: the host's Page1, then Page2, the left leg's Page3 to Page8, the right
    /// leg's Page3P to Page8P and Page9, one under the other in one scrolling panel.
    /// </summary>
    public class ZylyControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel Strony;
        public Page1 Page1;
        public Page2 Page2;
        public Page3 Page3;
        public Page4 Page4;
        public Page5 Page5;
        public Page6 Page6;
        public Page7 Page7;
        public Page8 Page8;
        public Page3 Page3P;
        public Page4 Page4P;
        public Page5 Page5P;
        public Page6 Page6P;
        public Page7 Page7P;
        public Page8 Page8P;
        public Page9 Page9;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Control constructor.
        /// </summary>
        public ZylyControl()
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
        /// The shared leg pages are told apart by their Tag, which ZylyDataModule.GetDataMap reads
        /// to choose the leg's keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.Strony = new System.Windows.Forms.Panel();
            this.Page1 = new Page1();
            this.Page2 = new Page2();
            this.Page3 = new Page3();
            this.Page4 = new Page4();
            this.Page5 = new Page5();
            this.Page6 = new Page6();
            this.Page7 = new Page7();
            this.Page8 = new Page8();
            this.Page3P = new Page3();
            this.Page4P = new Page4();
            this.Page5P = new Page5();
            this.Page6P = new Page6();
            this.Page7P = new Page7();
            this.Page8P = new Page8();
            this.Page9 = new Page9();
            this.Strony.SuspendLayout();
            this.SuspendLayout();

            foreach (Control page in new Control[] { Page3, Page4, Page5, Page6, Page7, Page8 })
            {
                page.Tag = "lewa";
            }
            foreach (Control page in new Control[] { Page3P, Page4P, Page5P, Page6P, Page7P, Page8P })
            {
                page.Tag = "prawa";
            }
            this.Page3P.KonczynaLabel.Text = "Kończyna dolna prawa";

            // Each page goes under the one before it, in the order ZylyModule lists them.
            int y = 0;
            foreach (Control page in new Control[] { Page1, Page2, Page3, Page4, Page5, Page6, Page7, Page8, Page3P, Page4P, Page5P, Page6P, Page7P, Page8P, Page9 })
            {
                page.Location = new System.Drawing.Point(0, y);
                y += page.Height + 8;
                this.Strony.Controls.Add(page);
            }

            {
                Strony.AutoScroll = true;
                Strony.Dock = System.Windows.Forms.DockStyle.Fill;
                Strony.Name = "Strony";
                Strony.TabIndex = 0;
            }

            this.Controls.Add(this.Strony);
            this.Name = "ZylyControl";
            this.Size = new System.Drawing.Size(616, 600);
            this.Strony.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
