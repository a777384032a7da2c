// Stand-in for the host program's AbstractModule, which is not in this repository: only the
// members that the exam module calls.
using System;

namespace Lormebex
{
    /// <summary>
    /// An exam module as the host loads it: the control it shows and the data module behind it.
    /// </summary>
    public abstract class AbstractModule
    {
        protected object control;
        protected AbstractDataModule data;

        public object Control
        {
            get { return control; }
            set { control = value; }
        }

        public AbstractDataModule Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Reads the exam from the control; each module says from which pages.
        /// </summary>
        public virtual void GetData()
        {
        }

        /// <summary>
        /// Puts the exam into the control; each module says into which pages.
        /// </summary>
        public virtual void SetData()
        {
        }

        public virtual void Dispose(bool disposing)
        {
            if (disposing && control is IDisposable)
            {
                ((IDisposable)control).Dispose();
            }
        }
    }
}
