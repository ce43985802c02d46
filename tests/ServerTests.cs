/*
 * These tests commit a timetable read from sample.xml to the database, then load it back with a
 * separate ServerUpdateToXML and compare the generated XML. They also check that committing again
 * replaces the stored data and that a failed commit throws. A second test checks how timetable IDs
 * are handed out, inserted and deleted.
 */
using System;

using TimeTableLinking.Objects;
using TimeTableLinking.Objects.Time_Constraints;
using TimeTableLinking.Process;
using Xunit;

namespace TimeTableLinking.Tests
{
    /// <summary>
    /// Against the MariaDB that the test command starts and sets up (src/Database/schema.sql).
    /// </summary>
    [Collection("Database")]
    public class ServerTests
    {
        [Fact]
        public void CommittedTimetableLoadsBackTheSame()
        {
            var tt = new XMLReadFile(XMLTests.SampleFile).m_ttScheduler;
            var svrCommit = new ServerCommitFromXML();
            svrCommit.m_ttScheduler = tt;
            svrCommit.Execute();
            Assert.Equal(tt.GenerateXML(), Load().GenerateXML());

            // A second commit replaces what the first stored.
            tt.Rooms_List.RemoveAt(1);
            // This runs Execute again on the same object with one room fewer, and the equality
            // below shows the removed room is gone rather than kept.
            svrCommit.Execute();
            var ttLoaded = Load();

            Assert.Equal(tt.GenerateXML(), ttLoaded.GenerateXML());
            Assert.Equal(tt.Institution_Name, ttLoaded.Institution_Name);
            Assert.Equal(tt.Comments, ttLoaded.Comments);
            // The stored constraint comes back as its concrete class, not just as generic XML.
            Assert.IsType<ConstraintBreakTimes>(ttLoaded.Time_Constraints_List[1]);

            // A commit that fails is reported to the caller.
            tt.School = null;
            // Assert.Throws wants exactly Exception, so a commit that throws a subclass would fail
            // this check.
            Assert.Throws<Exception>(() => svrCommit.Execute());
        }

        private static TimeTabling Load()
        {
            var svrUpdate = new ServerUpdateToXML();
            svrUpdate.Execute();
            return svrUpdate.m_ttScheduler;
        }

        [Fact]
        public void TimetableListHandsOutInsertsAndDeletesIDs()
        {
            var svr = new ServerCommitFromXML();
            // The search starts at 1000, and the returned free ID is the one this test inserts and
            // deletes.
            int nID = svr.GetNextEmptyTimetableID(1000);

            Assert.True(svr.InsertEntryInTimetableList(nID));
            // A duplicate insert is reported by returning false, not by throwing.
            Assert.False(svr.InsertEntryInTimetableList(nID));
            Assert.Equal(nID + 1, svr.GetNextEmptyTimetableID(nID));

            svr.DeleteTimetable(nID);
            // After the delete the ID is free again, so searching from nID returns it.
            Assert.Equal(nID, svr.GetNextEmptyTimetableID(nID));
        }
    }
}
