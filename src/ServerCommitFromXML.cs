/*
 * Writes the timetable held in m_ttScheduler to the database. Execute hands each of its lists, and
 * its Course and School objects, to the matching Commit method of a Server created in the
 * constructor. The private wrappers only forward the data and return that method's success flag.
 * m_ttScheduler must be set before Execute runs, or the first property read throws. The
 * timetable-list methods pass their ID straight to the same Server.
 */
using System;
using System.Collections.Generic;

using TimeTableLinking.Objects;
using TimeTableLinking.Database;

namespace TimeTableLinking.Process
{
    public class ServerCommitFromXML : AbstractServer
    {
        public ServerCommitFromXML()
        {
            // Each instance gets its own Server, and every method below goes through it.
            m_svrServerDatabase = new Server();            
        }

        public override void Execute()
        {
            // Lists are committed one by one in this order; a failed commit does not stop the ones
            // after it, and any failure is thrown once all have run.
            bool bHours = this.Commit_Hours_List(m_ttScheduler.Hours_List);
            bool bDays = this.Commit_Days_List(m_ttScheduler.Days_List);
            bool bTeachers = this.Commit_Teachers_List(m_ttScheduler.Teachers_List);
            bool bRooms = this.Commit_Rooms_List(m_ttScheduler.Rooms_List);
            bool bBuildings = this.Commit_Buildings_List(m_ttScheduler.Buildings_List);
            bool bActivities = this.Commit_Activities_List(m_ttScheduler.Activities_List);
            bool bActivityTags = this.Commit_Activity_Tags_List(m_ttScheduler.Activity_Tags_List);
            bool bSubjects = this.Commit_Subjects_List(m_ttScheduler.Subjects_List);
            bool bStudents = this.Commit_Students_List(m_ttScheduler.Students_List);
            bool bSpaceConstraints = this.Commit_Space_Constraints_List(m_ttScheduler.Space_Constraints_List);
            bool bTimeConstraints = this.Commit_Time_Constraints_List(m_ttScheduler.Time_Constraints_List);
            bool bComments = this.Commit_Comments(m_ttScheduler.Course);
            bool bInstitutionName = this.Commit_Institution(m_ttScheduler.School);
            // The flags are combined only after every commit has run, so one failed list never
            // skips the rest. For example, if only bRooms is false, the other twelve commits still
            // run and a single exception is then thrown that does not say which list failed.
            if (!(bHours && bDays && bTeachers && bRooms && bBuildings && bActivities && bActivityTags && bSubjects
                && bStudents && bSpaceConstraints && bTimeConstraints && bComments && bInstitutionName))
                throw new Exception("The timetable could not be fully committed to the database.");
        }

        public override void DeleteTimetable(int nTimetableID)
        {
            // The ID is passed on unchanged, and any exception from the Server reaches the caller.
            m_svrServerDatabase.DeleteTimetable(nTimetableID);
        }

        public override int GetNextEmptyTimetableID(int nTimetableID)
        {
            return m_svrServerDatabase.GetNextEmptyTimetableID(nTimetableID);
        }

        /// <summary>
        /// The Server's answer is returned unchecked, so the caller decides what a false result
        /// means.
        /// </summary>
        public override bool InsertEntryInTimetableList(int nTimetableID)
        {
            return m_svrServerDatabase.InsertEntryInTimetableList(nTimetableID);
        }

        
		#region Commit Lists
        private bool Commit_Teachers_List(List<Teacher> lsTeachers)
        {
            // Like every wrapper in this region, this returns the Server's flag as it is; Execute
            // is the only caller and folds the flag into its final check.
            return m_svrServerDatabase.Commit_Teachers_List(lsTeachers);
        }

        private bool Commit_Hours_List(List<Hour> lsHours)
        {
            return m_svrServerDatabase.Commit_Hours_List(lsHours);
        }

        private bool Commit_Days_List(List<Day> lsDays)
        {
            return m_svrServerDatabase.Commit_Days_List(lsDays);
        }

        private bool Commit_Rooms_List(List<Room> lsRooms)
        {
            return m_svrServerDatabase.Commit_Rooms_List(lsRooms);
        }

        private bool Commit_Buildings_List(List<Building> lsBuildings)
        {
            return m_svrServerDatabase.Commit_Buildings_List(lsBuildings);
        }

        private bool Commit_Activities_List(List<Activity> lsActivities)
        {
            return m_svrServerDatabase.Commit_Activities_List(lsActivities);
        }

        private bool Commit_Activity_Tags_List(List<Activity_Tag> lsActivityTags)
        {
            return m_svrServerDatabase.Commit_Activity_Tags_List(lsActivityTags);
        }

        private bool Commit_Subjects_List(List<Subject> lsSubjects)
        {
            return m_svrServerDatabase.Commit_Subjects_List(lsSubjects);
        }

        private bool Commit_Students_List(List<Year> lsStudents)
        {
            return m_svrServerDatabase.Commit_Students_List(lsStudents);
        }

        private bool Commit_Space_Constraints_List(List<Space_Constraint> lsSpaceConstraints)
        {
            return m_svrServerDatabase.Commit_Space_Constraints_List(lsSpaceConstraints);
        }

        private bool Commit_Time_Constraints_List(List<Time_Constraint> lsTimeConstraints)
        {
            return m_svrServerDatabase.Commit_Time_Constraints_List(lsTimeConstraints);
        }

        private bool Commit_Comments(Comments objComments)
        {
            return m_svrServerDatabase.Commit_Comments(objComments);
        }

        private bool Commit_Institution(Institution objInstitution)
        {
            // The Institution object itself is passed to the Server's institution-name commit.
            return m_svrServerDatabase.Commit_Institution_Name(objInstitution);
        }
        #endregion
    }
}
