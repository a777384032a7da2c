// Stand-in for the host program's MainDataModule, which is not in this repository: only the
// members that the exam module calls, and the patient's name that the host keeps on Page1.
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex
{
    /// <summary>
    /// The base of an exam's data module: the exam's name and its base data, the patient.
    /// </summary>
    public abstract class MainDataModule : AbstractDataModule
    {
        public static readonly string PACJENT_KEY = "pacjent";

        protected string name;

        public virtual string NazwaBadania()
        {
            return name;
        }

        public override void Initialize()
        {
            this[PACJENT_KEY] = "";
        }

        /// <summary>
        /// Reads the base data from Page1 only. It does not run GetDataMap, which the exam's own
        /// module runs after this call.
        /// </summary>
        public override void GetData(Control control)
        {
            if (control is Page1)
            {
                this[PACJENT_KEY] = ((Page1)control).Pacjent.Text;
            }
        }

        public override void SetData(Control control)
        {
            if (control is Page1)
            {
                ((Page1)control).Pacjent.Text = GetString(PACJENT_KEY);
            }
        }

        public override Render FillRender(Render render)
        {
            render.Font(Render.DefaultBoldFont);
            render.Write(NazwaBadania());
            render.Font(Render.DefaultFont);
            render.NewLine();
            render.Write(GetString(PACJENT_KEY));
            render.NewLine();
            return render;
        }
    }
}
