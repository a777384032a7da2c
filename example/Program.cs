// The host's part, and no more: it creates the module, shows its control, puts the exam into the
// form, and on "Drukuj" reads it back and prints the report through the plain-text renderer.
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;
using Lormebex.Zyly;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            ZylyModule module = new ZylyModule();

            Form form = new Form();
            form.Text = module.ToString();
            form.Size = new Size(660, 720);

            // The cast requires module.Control to be a WinForms Control; docked to fill, it takes
            // the space the bottom-docked button leaves.
            Control control = (Control)module.Control;
            control.Dock = DockStyle.Fill;

            Button drukuj = new Button();
            drukuj.Text = "Drukuj";
            drukuj.Dock = DockStyle.Bottom;
            drukuj.Click += delegate
            {
                // The form's current values are read back into the module before rendering, so the
                // report reflects what was typed.
                module.GetData();
                // FillRender hands back the render it filled, so ToString is called straight on
                // its result.
                string text = module.Data.FillRender(new Render()).ToString();
                Console.WriteLine(text);
                ShowReport(form, text);
            };

            form.Controls.Add(control);
            form.Controls.Add(drukuj);
            form.FormClosed += delegate { module.Dispose(true); };

            // The exam's values go into the controls before Run first shows the form.
            module.SetData();
            Application.Run(form);
        }

        private static void ShowReport(Form owner, string text)
        {
            Form report = new Form();
            report.Text = owner.Text;
            report.Size = new Size(600, 500);
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.Dock = DockStyle.Fill;
            // A multiline TextBox breaks lines only at CR LF, so the render's bare newlines are
            // widened first.
            box.Text = text.Replace("\n", Environment.NewLine);
            report.Controls.Add(box);
            report.Show(owner);
        }
    }
}
