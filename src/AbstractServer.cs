/*
 * Shared base for classes that move timetable data between the public TimeTabling object and a
 * database Server held in a protected field, which each subclass creates and uses from Execute.
 */
using System;

using System.Windows.Forms;
using TimeTableLinking.Objects;
using TimeTableLinking.Database;

namespace TimeTableLinking.Process
{
	/// <summary>
	/// Summary description for AbstractServer.
	/// </summary>
	public abstract class AbstractServer
	{
        public TimeTabling m_ttScheduler = null;

        protected TimeTableLinking.Database.Server m_svrServerDatabase = null;
		
        protected AbstractServer()
        {
        }

        public abstract void Execute();

        public abstract void DeleteTimetable(int nTimetableID);

        public abstract int GetNextEmptyTimetableID(int nTimetableID);

        public abstract bool InsertEntryInTimetableList(int nTimetableID);

        /// <summary>
        /// Shows the full exception text, stack trace included, in a modal message box instead of
        /// rethrowing it.
        /// </summary>
        protected void WarningSolution(Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }

	}
}
