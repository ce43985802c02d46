/*
 * Loads a whole timetable from the database into m_ttScheduler. Execute reads each list, and the
 * Course and School objects, through the Update methods of a Server made in the constructor, then
 * derives the Comments and Institution_Name strings from them. The private Update wrappers only
 * forward to the Server. The base class's timetable-list methods do nothing here and return fixed
 * values.
 */
using System.Collections.Generic;

using TimeTableLinking.Objects;
using TimeTableLinking.Database;

namespace TimeTableLinking.Process
{
    public class ServerUpdateToXML : AbstractServer
    {
        public ServerUpdateToXML()
        {
            m_svrServerDatabase = new Server();            
        }

        public override void Execute()
        {
            // Data is collected into a new object and assigned to m_ttScheduler only after all
            // reads succeed, so a read that throws leaves any earlier m_ttScheduler untouched.
            TimeTabling ttScheduler = new TimeTabling();

            ttScheduler.Hours_List = this.Update_Hours_List();
            ttScheduler.Days_List = this.Update_Days_List();
            ttScheduler.Teachers_List = this.Update_Teachers_List();
            ttScheduler.Rooms_List = this.Update_Rooms_List();
            ttScheduler.Buildings_List = this.Update_Buildings_List();
            ttScheduler.Activities_List = this.Update_Activities_List();
            ttScheduler.Activity_Tags_List = this.Update_Activity_Tags_List();
            ttScheduler.Subjects_List = this.Update_Subjects_List();
            ttScheduler.Students_List = this.Update_Students_List();
            ttScheduler.Space_Constraints_List = this.Update_Space_Constraints_List();
            ttScheduler.Time_Constraints_List = this.Update_Time_Constraints_List();
            ttScheduler.Course = this.Update_Comments();
            ttScheduler.School = this.Update_Institution();
            m_ttScheduler = ttScheduler;

            // The text fields are set from Course and School through ToString after the swap. A
            // null Course or School from the Server makes this throw, and by then m_ttScheduler
            // already holds the new object.
            m_ttScheduler.Comments = m_ttScheduler.Course.ToString();
            m_ttScheduler.Institution_Name = m_ttScheduler.School.ToString();
        }

        /// <summary>
        /// Nothing is deleted; the call has no effect.
        /// </summary>
        public override void DeleteTimetable(int nTimetableID)
        {
        }

        public override int GetNextEmptyTimetableID(int nTimetableID)
        {
            // -1 is returned for every ID, without asking the database.
            return -1;
        }

        public override bool InsertEntryInTimetableList(int nTimetableID)
        {
            // Always false, and no entry is made.
            return false;
        }

		#region Update Lists
        private List<Teacher> Update_Teachers_List()
        {
            // Each wrapper returns the Server's result directly, and whatever it returns,
            // including null, is stored unchanged in the new TimeTabling.
            return m_svrServerDatabase.Update_Teachers_List();
        }

        private List<Hour> Update_Hours_List()
        {
            return m_svrServerDatabase.Update_Hours_List();
        }

        private List<Day> Update_Days_List()
        {
            return m_svrServerDatabase.Update_Days_List();
        }

        private List<Room> Update_Rooms_List()
        {
            return m_svrServerDatabase.Update_Rooms_List();
        }

        private List<Building> Update_Buildings_List()
        {
            return m_svrServerDatabase.Update_Buildings_List();
        }

        private List<Activity> Update_Activities_List()
        {
            return m_svrServerDatabase.Update_Activities_List();
        }

        private List<Activity_Tag> Update_Activity_Tags_List()
        {
            return m_svrServerDatabase.Update_Activity_Tags_List();
        }

        private List<Subject> Update_Subjects_List()
        {
            return m_svrServerDatabase.Update_Subjects_List();
        }

        private List<Year> Update_Students_List()
        {
            return m_svrServerDatabase.Update_Students_List();
        }

        private List<Space_Constraint> Update_Space_Constraints_List()
        {
            return m_svrServerDatabase.Update_Space_Constraints_List();
        }

        private List<Time_Constraint> Update_Time_Constraints_List()
        {
            return m_svrServerDatabase.Update_Time_Constraints_List();
        }

        private Comments Update_Comments()
        {
            return m_svrServerDatabase.Update_Comments();
        }

        private Institution Update_Institution()
        {
            return m_svrServerDatabase.Update_Institution_Name();
        }
        #endregion
    }
}
