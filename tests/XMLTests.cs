/*
 * These tests check that XMLReadFile fills every list of the timetable model from sample.xml,
 * skipping counts and comments. They also check that a file written by XMLWriteFile reads back to
 * identical generated XML.
 */
using System;
using System.IO;

using TimeTableLinking.Objects.Space_Constraints;
using TimeTableLinking.Objects.Time_Constraints;
using TimeTableLinking.Process;
using Xunit;

namespace TimeTableLinking.Tests
{
    public class XMLTests
    {
        /// <summary>
        /// The path is resolved from the test binary's folder, so sample.xml must sit in the output
        /// directory.
        /// </summary>
        public static readonly string SampleFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml");

        [Fact]
        public void ReadFileFillsTheModel()
        {
            var tt = new XMLReadFile(SampleFile).m_ttScheduler;

            Assert.Equal("Riverside High & College", tt.Institution_Name);
            Assert.Equal("Autumn term", tt.Comments);
            // School and Course print as the institution name and the comments.
            Assert.Equal(tt.Institution_Name, tt.School.ToString());
            Assert.Equal(tt.Comments, tt.Course.ToString());

            // The lists' <Number> and the comment in Students_List are not items.
            Assert.Equal(3, tt.Hours_List.Count);
            // Xml holds the element's outer XML, tags included, not just its text.
            Assert.Equal("<Name>08:00</Name>", tt.Hours_List[0].Xml);
            Assert.Equal(2, tt.Days_List.Count);
            Assert.Single(tt.Students_List);
            Assert.Contains("<Subgroup><Name>Year 1 A1</Name>", tt.Students_List[0].Xml);
            Assert.Equal("<Teacher><Name>Jones</Name></Teacher>", tt.Teachers_List[1].Xml);
            Assert.Equal(2, tt.Subjects_List.Count);
            Assert.Single(tt.Activity_Tags_List);
            Assert.Equal(2, tt.Activities_List.Count);
            Assert.Single(tt.Buildings_List);
            Assert.Equal(2, tt.Rooms_List.Count);

            // Constraints come grouped in XMLReadFile's type order, not in the file's order.
            Assert.Collection(tt.Time_Constraints_List,
                c => Assert.IsType<ConstraintBasicCompulsoryTime>(c),
                c => Assert.IsType<ConstraintBreakTimes>(c),
                c => Assert.IsType<ConstraintTeacherMaxHoursDaily>(c));
            // The break times sit at index 1 because of the type grouping, wherever they appear in
            // the file.
            Assert.Contains("<Break_Time><Day>Monday</Day>", tt.Time_Constraints_List[1].Xml);
            Assert.Collection(tt.Space_Constraints_List,
                c => Assert.IsType<ConstraintActivityPreferredRoom>(c),
                c => Assert.IsType<ConstraintBasicCompulsorySpace>(c));
        }

        [Fact]
        public void WrittenFileReadsBackToTheSameTimetable()
        {
            var tt = new XMLReadFile(SampleFile).m_ttScheduler;
            // GetTempFileName creates the file, and the finally block deletes it even when an
            // assertion fails.
            string strFile = Path.GetTempFileName();
            try
            {
                new XMLWriteFile(tt, strFile);
                var ttRead = new XMLReadFile(strFile).m_ttScheduler;

                Assert.Equal(tt.GenerateXML(), ttRead.GenerateXML());
                // This shows the ampersand survives escaping on write and read.
                Assert.Equal("Riverside High & College", ttRead.Institution_Name);
                Assert.Equal(2, ttRead.Days_List.Count);
            }
            finally
            {
                File.Delete(strFile);
            }
        }
    }
}
