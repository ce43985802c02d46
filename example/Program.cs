/*
 * Returns 0 after a full round trip, 1 when the input file yields no timetable, and 2 when the
 * argument count is not two. The timetable read from the file reaches the commit step only by
 * field assignment. The load step is given no input and takes its timetable from the database, so
 * the output file shows what the database holds after the commit. Print shows the list counts
 * after the read and after the load so the two can be compared.
 */
using System;

using TimeTableLinking.Objects;
using TimeTableLinking.Process;

namespace TimeTableLinking.Example
{
    /// <summary>
    /// Runs the library's jobs in turn: reads a timetable file, commits it to the database, takes
    /// the next timetable ID, loads the timetable back and writes it to another file.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: Example.exe <input file> <output file>");
                return 2;
            }

            XMLReadFile xmlRead = new XMLReadFile(args[0]);
            // A null scheduler marks a failed read; Print dereferences it on the next line.
            if (xmlRead.m_ttScheduler == null)
            {
                Console.WriteLine("Could not read " + args[0]);
                return 1;
            }
            Print("Read", xmlRead.m_ttScheduler);

            ServerCommitFromXML svrCommit = new ServerCommitFromXML();
            // Hands the read timetable to the commit step; assign it before Execute runs.
            svrCommit.m_ttScheduler = xmlRead.m_ttScheduler;
            svrCommit.Execute();
            Console.WriteLine("Committed to the database");

            // The search starts at ID 1. The insert's true or false result is only printed, not
            // checked, so the run goes on either way.
            int nTimetableID = svrCommit.GetNextEmptyTimetableID(1);
            Console.WriteLine("Timetable ID " + nTimetableID + " inserted: " + svrCommit.InsertEntryInTimetableList(nTimetableID));

            ServerUpdateToXML svrUpdate = new ServerUpdateToXML();
            // Nothing is passed in; this step loads the timetable back rather than reusing the
            // earlier objects.
            svrUpdate.Execute();
            Print("Loaded", svrUpdate.m_ttScheduler);

            // The constructor does the writing, and the object is not kept.
            new XMLWriteFile(svrUpdate.m_ttScheduler, args[1]);
            Console.WriteLine("Written to " + args[1]);
            return 0;
        }

        private static void Print(string strStep, TimeTabling ttScheduler)
        {
            Console.WriteLine(strStep + ": " + ttScheduler.Institution_Name);
            Console.WriteLine("  hours " + ttScheduler.Hours_List.Count + ", days " + ttScheduler.Days_List.Count
                + ", years " + ttScheduler.Students_List.Count + ", teachers " + ttScheduler.Teachers_List.Count
                + ", subjects " + ttScheduler.Subjects_List.Count + ", activity tags " + ttScheduler.Activity_Tags_List.Count
                + ", activities " + ttScheduler.Activities_List.Count + ", buildings " + ttScheduler.Buildings_List.Count
                + ", rooms " + ttScheduler.Rooms_List.Count + ", time constraints " + ttScheduler.Time_Constraints_List.Count
                + ", space constraints " + ttScheduler.Space_Constraints_List.Count);
        }
    }
}
