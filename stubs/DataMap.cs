// Stand-in for the host program's DataMap, which is not in this repository: only the members that
// the exam module calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// Binds keys of a data module to controls: a bool to a CheckBox's Checked, a string to a
    /// control's Text, and a child data module to the control that the child reads itself.
    /// </summary>
    public class DataMap
    {
        private class Binding
        {
            public string Key;
            public Control Control;
            public Type Type;
        }

        private readonly AbstractDataModule module;
        private readonly List<Binding> bindings = new List<Binding>();

        public DataMap(AbstractDataModule module)
        {
            this.module = module;
        }

        public void Register(string key, Control control, Type type)
        {
            bindings.Add(new Binding { Key = key, Control = control, Type = type });
        }

        /// <summary>
        /// From the controls into the module.
        /// </summary>
        public void Get()
        {
            foreach (Binding b in bindings)
            {
                if (b.Type == typeof(bool))
                {
                    module[b.Key] = ((CheckBox)b.Control).Checked;
                }
                else if (b.Type == typeof(string))
                {
                    module[b.Key] = b.Control.Text;
                }
                else
                {
                    ((AbstractDataModule)module[b.Key]).GetData(b.Control);
                }
            }
        }

        /// <summary>
        /// From the module into the controls.
        /// </summary>
        public void Set()
        {
            foreach (Binding b in bindings)
            {
                if (b.Type == typeof(bool))
                {
                    ((CheckBox)b.Control).Checked = module.GetBool(b.Key);
                }
                else if (b.Type == typeof(string))
                {
                    b.Control.Text = module.GetString(b.Key);
                }
                else
                {
                    ((AbstractDataModule)module[b.Key]).SetData(b.Control);
                }
            }
        }
    }
}
