/*
 * Connects a ZylyControl editor with a ZylyDataModule. GetData and SetData pass the data module
 * the same fifteen pages of the control, and Dispose releases the control's first child before the
 * base class cleans up.
 */
using System.Windows.Forms;

namespace Lormebex.Zyly
{
    public class ZylyModule : AbstractModule
    {
        public ZylyModule()
        {
            Control = new ZylyControl();
            Data = new ZylyDataModule();
            Data.Initialize();
        }

        public override void GetData()
        {
            var c = (ZylyControl)control;
            // Lists the same pages in the same order as SetData.
            data.GetData(new Control[] { c.Page1, c.Page2, c.Page3, c.Page4, c.Page5, c.Page6, c.Page7, c.Page8, c.Page3P, c.Page4P, c.Page5P, c.Page6P, c.Page7P, c.Page8P, c.Page9 });
        }

        public override void SetData()
        {
            var c = (ZylyControl)control;
            data.SetData(new Control[] { c.Page1, c.Page2, c.Page3, c.Page4, c.Page5, c.Page6, c.Page7, c.Page8, c.Page3P, c.Page4P, c.Page5P, c.Page6P, c.Page7P, c.Page8P, c.Page9 });
        }

        public override string ToString()
        {
            return "Naczynia żylne";
        }

        public override void Dispose(bool disposing)
        {
            try
            {
                // Only the first child is disposed, and an empty or null collection skips it.
                if (((Control)control).Controls != null && ((Control)control).Controls.Count > 0)
                {
                    ((Control)control).Controls[0].Dispose();
                }
                data = null;
            }
            finally
            {
                // Runs even if disposing the child throws.
                base.Dispose(disposing);
            }
        }
    }
}
