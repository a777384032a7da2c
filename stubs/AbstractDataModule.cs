// Stand-in for the host program's AbstractDataModule, which is not in this repository: only the
// members that the exam module calls.
using System.Collections.Generic;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex
{
    /// <summary>
    /// The values of one exam or one part of it, by key. A value is a bool, a string or a child
    /// data module.
    /// </summary>
    public abstract class AbstractDataModule
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// A key that was never stored reads as null.
        /// </summary>
        public object this[string key]
        {
            get
            {
                object value;
                return values.TryGetValue(key, out value) ? value : null;
            }
            set { values[key] = value; }
        }

        public virtual void Initialize()
        {
        }

        public virtual DataMap GetDataMap(Control control)
        {
            return new DataMap(this);
        }

        public virtual void GetData(Control control)
        {
            GetDataMap(control).Get();
        }

        public virtual void SetData(Control control)
        {
            GetDataMap(control).Set();
        }

        public void GetData(Control[] controls)
        {
            foreach (Control control in controls)
            {
                GetData(control);
            }
        }

        public void SetData(Control[] controls)
        {
            foreach (Control control in controls)
            {
                SetData(control);
            }
        }

        public virtual Render FillRender(Render render)
        {
            return render;
        }

        public bool GetBool(string key)
        {
            object value = this[key];
            return value is bool && (bool)value;
        }

        public string GetString(string key)
        {
            object value = this[key];
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// True for a value that is null, "" or false.
        /// </summary>
        public bool EmptyVal(string key)
        {
            object value = this[key];
            return value == null || "".Equals(value) || false.Equals(value);
        }

        public bool EmptyAll(params string[] keys)
        {
            foreach (string key in keys)
            {
                if (!EmptyVal(key))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
