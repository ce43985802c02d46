/*
 * Keeps a timetable in MariaDB, with one table per list plus a texts table for the institution
 * name and the comments. Each list row holds the item's position, its runtime type's full name and
 * its Xml text. Commit_List replaces a table's rows in one transaction, and Update_List rebuilds
 * the objects from their type names in position order, so a list comes back with its order and
 * subclasses kept. Every call opens and disposes its own connection from the configured string,
 * which is the only state kept between calls. Commits and the list insert report failure as false;
 * reads, the delete and the ID search let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

using MySqlConnector;
using TimeTableLinking.Objects;

namespace TimeTableLinking.Database
{
    /// <summary>
    /// The timetable database on MariaDB (schema.sql). The connection string is the
    /// "TimeTableLinking" entry of the program's configuration file.
    /// </summary>
    public class Server
    {
        /// <summary>
        /// Set once in the constructor and used by every Open call.
        /// </summary>
        private string m_strConnection;

        public Server()
        {
            // A missing entry makes the indexer return null, so reading ConnectionString throws
            // and no Server is built.
            m_strConnection = ConfigurationManager.ConnectionStrings["TimeTableLinking"].ConnectionString;
        }

        #region Timetable List
        public void DeleteTimetable(int nTimetableID)
        {
            // Deleting an ID that is not listed affects no rows and raises no error; connection
            // failures propagate.
            Execute("DELETE FROM timetables WHERE id = @id", "@id", nTimetableID);
        }

        /// <summary>
        /// The first ID, counting up from nTimetableID, that the timetable list does not hold.
        /// </summary>
        public int GetNextEmptyTimetableID(int nTimetableID)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT id FROM timetables WHERE id >= @id ORDER BY id", conn))
            {
                cmd.Parameters.AddWithValue("@id", nTimetableID);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    // Rows arrive sorted upward from the start ID. Each row equal to the current
                    // candidate bumps it, and the first gap or the end of the rows stops the scan.
                    // Example: with IDs 1, 2 and 4 and a start of 1, the scan gives 3; with a
                    // start of 5 no row matches, so it gives 5.
                    while (reader.Read() && reader.GetInt32(0) == nTimetableID)
                        nTimetableID++;
                }
            }
            return nTimetableID;
        }

        /// <summary>
        /// False when the ID is already listed or the insert fails.
        /// </summary>
        public bool InsertEntryInTimetableList(int nTimetableID)
        {
            try
            {
                // INSERT IGNORE turns a duplicate key into zero affected rows instead of an error,
                // so an ID that is already listed returns false through the count check rather
                // than through the catch.
                return Execute("INSERT IGNORE INTO timetables (id) VALUES (@id)", "@id", nTimetableID) == 1;
            }
            catch (Exception)
            {
                // Connection and other failures also map to false, so a caller cannot tell them
                // apart from an ID that is already taken.
                return false;
            }
        }
        #endregion

        #region Commit Lists
        /// <summary>
        /// Each wrapper fixes the table its list lives in; the matching Update_* wrapper must name
        /// the same table for the data to come back.
        /// </summary>
        public bool Commit_Hours_List(List<Hour> lsHours) { return Commit_List("hours", lsHours); }
        public bool Commit_Days_List(List<Day> lsDays) { return Commit_List("days", lsDays); }
        public bool Commit_Students_List(List<Year> lsStudents) { return Commit_List("students", lsStudents); }
        public bool Commit_Teachers_List(List<Teacher> lsTeachers) { return Commit_List("teachers", lsTeachers); }
        public bool Commit_Subjects_List(List<Subject> lsSubjects) { return Commit_List("subjects", lsSubjects); }
        public bool Commit_Activity_Tags_List(List<Activity_Tag> lsActivityTags) { return Commit_List("activity_tags", lsActivityTags); }
        public bool Commit_Activities_List(List<Activity> lsActivities) { return Commit_List("activities", lsActivities); }
        public bool Commit_Buildings_List(List<Building> lsBuildings) { return Commit_List("buildings", lsBuildings); }
        public bool Commit_Rooms_List(List<Room> lsRooms) { return Commit_List("rooms", lsRooms); }
        public bool Commit_Time_Constraints_List(List<Time_Constraint> lsTimeConstraints) { return Commit_List("time_constraints", lsTimeConstraints); }
        public bool Commit_Space_Constraints_List(List<Space_Constraint> lsSpaceConstraints) { return Commit_List("space_constraints", lsSpaceConstraints); }

        /// <summary>
        /// Texts are stored as their ToString value, in one row per name in the texts table.
        /// </summary>
        public bool Commit_Comments(Comments objComments) { return Commit_Text("comments", objComments); }
        public bool Commit_Institution_Name(Institution objInstitution) { return Commit_Text("institution_name", objInstitution); }

        /// <summary>
        /// Replaces what the table holds with the list, in order, in one transaction. Failures are
        /// caught, so that a failed commit does not stop the ones after it.
        /// </summary>
        private bool Commit_List<T>(string strTable, List<T> lsItems) where T : XmlObject
        {
            try
            {
                using (MySqlConnection conn = Open())
                using (MySqlTransaction trans = conn.BeginTransaction())
                {
                    // Table names cannot be bound as parameters, so the name is joined into the
                    // SQL text. The delete runs inside the transaction, so a failed insert leaves
                    // the old rows rather than an empty or partly filled table.
                    new MySqlCommand("DELETE FROM " + strTable, conn, trans).ExecuteNonQuery();
                    // nPosition records list order. An empty list leaves the table empty once
                    // committed.
                    for (int nPosition = 0; nPosition < lsItems.Count; nPosition++)
                    {
                        MySqlCommand cmd = new MySqlCommand("INSERT INTO " + strTable + " (position, type, xml) VALUES (@position, @type, @xml)", conn, trans);
                        cmd.Parameters.AddWithValue("@position", nPosition);
                        // The runtime type's full name is stored, not T's, so a specific
                        // Time_Constraint or Space_Constraint subclass comes back as that
                        // subclass.
                        cmd.Parameters.AddWithValue("@type", lsItems[nPosition].GetType().FullName);
                        cmd.Parameters.AddWithValue("@xml", lsItems[nPosition].Xml);
                        cmd.ExecuteNonQuery();
                    }
                    // Without this call, disposing the transaction rolls back the delete and every
                    // insert.
                    trans.Commit();
                }
                return true;
            }
            catch (Exception)
            {
                // Any error, including one that rolled the transaction back, becomes false with no
                // exception or message for the caller.
                return false;
            }
        }

        private bool Commit_Text(string strName, object objText)
        {
            try
            {
                // REPLACE removes an existing row with the same key before inserting, so
                // committing a name again overwrites its text.
                Execute("REPLACE INTO texts (name, text) VALUES (@name, @text)", "@name", strName, "@text", objText.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Update Lists
        /// <summary>
        /// Table names here must match the Commit_* wrappers. T only sets the list type and the
        /// cast check; each object's class comes from its row.
        /// </summary>
        public List<Hour> Update_Hours_List() { return Update_List<Hour>("hours"); }
        public List<Day> Update_Days_List() { return Update_List<Day>("days"); }
        public List<Year> Update_Students_List() { return Update_List<Year>("students"); }
        public List<Teacher> Update_Teachers_List() { return Update_List<Teacher>("teachers"); }
        public List<Subject> Update_Subjects_List() { return Update_List<Subject>("subjects"); }
        public List<Activity_Tag> Update_Activity_Tags_List() { return Update_List<Activity_Tag>("activity_tags"); }
        public List<Activity> Update_Activities_List() { return Update_List<Activity>("activities"); }
        public List<Building> Update_Buildings_List() { return Update_List<Building>("buildings"); }
        public List<Room> Update_Rooms_List() { return Update_List<Room>("rooms"); }
        public List<Time_Constraint> Update_Time_Constraints_List() { return Update_List<Time_Constraint>("time_constraints"); }
        public List<Space_Constraint> Update_Space_Constraints_List() { return Update_List<Space_Constraint>("space_constraints"); }

        /// <summary>
        /// Both build a new wrapper every time, even when no text was stored.
        /// </summary>
        public Comments Update_Comments() { return new Comments(Update_Text("comments")); }
        public Institution Update_Institution_Name() { return new Institution(Update_Text("institution_name")); }

        /// <summary>
        /// The stored items in committed order, each an object of the class it was stored from.
        /// A failed read throws.
        /// </summary>
        private List<T> Update_List<T>(string strTable) where T : XmlObject
        {
            List<T> lsItems = new List<T>();
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT type, xml FROM " + strTable + " ORDER BY position", conn))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // With throwOnError set to true, an unknown type name throws rather than
                    // passing null on. The class needs a parameterless constructor, and the cast
                    // throws if the row's class does not derive from T.
                    T objItem = (T)Activator.CreateInstance(Type.GetType(reader.GetString(0), true));
                    // The stored text goes back through Xml, the same member Commit_List read it
                    // from.
                    objItem.Xml = reader.GetString(1);
                    lsItems.Add(objItem);
                }
            }
            return lsItems;
        }

        /// <summary>
        /// The stored text, or empty text when nothing is stored.
        /// </summary>
        private string Update_Text(string strName)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand("SELECT text FROM texts WHERE name = @name", conn))
            {
                cmd.Parameters.AddWithValue("@name", strName);
                // A missing row gives null and a NULL text gives DBNull; the as cast turns either
                // into null, so both come back as an empty string.
                return (cmd.ExecuteScalar() as string) ?? "";
            }
        }
        #endregion

        private MySqlConnection Open()
        {
            MySqlConnection conn = new MySqlConnection(m_strConnection);
            // The caller owns the open connection and must dispose it; every caller here does so
            // with using.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Runs one statement with its parameters given as name, value pairs; returns the rows
        /// affected.
        /// </summary>
        private int Execute(string strSql, params object[] arrParameters)
        {
            using (MySqlConnection conn = Open())
            using (MySqlCommand cmd = new MySqlCommand(strSql, conn))
            {
                // Parameters come as name, value pairs, so an odd count makes the i + 1 index
                // throw; with no pairs the statement runs without parameters.
                for (int i = 0; i < arrParameters.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)arrParameters[i], arrParameters[i + 1]);
                // InsertEntryInTimetableList compares this affected-row count with 1.
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
