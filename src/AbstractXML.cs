using System;
using System.Windows.Forms;

using TimeTableLinking.Objects;

namespace TimeTableLinking.Process
{
	/// <summary>
	/// Base for writing XML files
	/// </summary>
	public abstract class AbstractXML
	{
		/// <summary>
        /// Timetabling Scheduler
        /// </summary>
        public TimeTabling m_ttScheduler = null;

        protected AbstractXML()
        {
        }

        /// <summary>
        /// Execute
        /// </summary>
        protected abstract void Execute();

        protected void WarningSolution(Exception ex)
        {
            // Every exception caught by a subclass ends here and is shown as a message box, so
            // callers never see it rethrown.
            MessageBox.Show(ex.ToString());
        }
	}
}
