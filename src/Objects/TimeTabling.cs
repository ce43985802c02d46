/*
 * Holds a timetable in memory and turns it into the full text of the timetable file. GenerateXML
 * writes the declaration and the root element, then the institution name and the comments as
 * escaped text, then the eleven lists in a fixed order, with each item written from its own Xml
 * text. Institution_Name and Comments feed the file, while School and Course carry the texts for
 * the database; these are separate properties that are set independently.
 */
using System.Collections.Generic;
using System.Security;
using System.Text;

using TimeTableLinking.Globals;

namespace TimeTableLinking.Objects
{
    /// <summary>
    /// The whole timetable: its lists, the institution and the comments.
    /// </summary>
    public class TimeTabling
    {
        /// <summary>
        /// Written escaped into the Institution_Name element.
        /// </summary>
        public string Institution_Name { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// The institution and the comments in the form the database keeps them.
        /// </summary>
        public Institution School { get; set; }
        public Comments Course { get; set; }

        /// <summary>
        /// Every list starts empty rather than null, so GenerateXML can count and loop over lists
        /// that were never filled.
        /// </summary>
        public List<Hour> Hours_List { get; set; } = new List<Hour>();
        public List<Day> Days_List { get; set; } = new List<Day>();
        public List<Year> Students_List { get; set; } = new List<Year>();
        public List<Teacher> Teachers_List { get; set; } = new List<Teacher>();
        public List<Subject> Subjects_List { get; set; } = new List<Subject>();
        public List<Activity_Tag> Activity_Tags_List { get; set; } = new List<Activity_Tag>();
        public List<Activity> Activities_List { get; set; } = new List<Activity>();
        public List<Building> Buildings_List { get; set; } = new List<Building>();
        public List<Room> Rooms_List { get; set; } = new List<Room>();
        public List<Time_Constraint> Time_Constraints_List { get; set; } = new List<Time_Constraint>();
        public List<Space_Constraint> Space_Constraints_List { get; set; } = new List<Space_Constraint>();

        /// <summary>
        /// The text of the whole timetable file.
        /// </summary>
        public string GenerateXML()
        {
            StringBuilder sbXml = new StringBuilder();
            // The declaration names UTF-8, but the encoding used depends on whoever writes this
            // string out.
            sbXml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sbXml.AppendLine("<" + DEFINE.Tag_Root + " version=\"" + DEFINE.Version + "\">");

            AppendText(sbXml, "  ", DEFINE.Tag_Institution_Name, Institution_Name);
            AppendText(sbXml, "  ", DEFINE.Tag_Comments, Comments);

            // Only Hours and Days get a Number element. For example, five hours write a Number of
            // 5 before their five items.
            AppendList(sbXml, DEFINE.Tag_Hours_List, Hours_List, true);
            AppendList(sbXml, DEFINE.Tag_Days_List, Days_List, true);
            AppendList(sbXml, DEFINE.Tag_Students_List, Students_List, false);
            AppendList(sbXml, DEFINE.Tag_Teachers_List, Teachers_List, false);
            AppendList(sbXml, DEFINE.Tag_Subjects_List, Subjects_List, false);
            AppendList(sbXml, DEFINE.Tag_Activity_Tags_List, Activity_Tags_List, false);
            AppendList(sbXml, DEFINE.Tag_Activities_List, Activities_List, false);
            AppendList(sbXml, DEFINE.Tag_Buildings_List, Buildings_List, false);
            AppendList(sbXml, DEFINE.Tag_Rooms_List, Rooms_List, false);
            AppendList(sbXml, DEFINE.Tag_Time_Constraints_List, Time_Constraints_List, false);
            AppendList(sbXml, DEFINE.Tag_Space_Constraints_List, Space_Constraints_List, false);

            // Uses Append rather than AppendLine, so the text ends without a trailing newline.
            sbXml.Append("</" + DEFINE.Tag_Root + ">");
            return sbXml.ToString();
        }

        private static void AppendText(StringBuilder sbXml, string strIndent, string strTag, string strText)
        {
            // SecurityElement.Escape turns less-than, greater-than, ampersand, double and single
            // quote signs into entities, so the text cannot open or close elements. A null text
            // gives an empty element.
            sbXml.AppendLine(strIndent + "<" + strTag + ">" + SecurityElement.Escape(strText) + "</" + strTag + ">");
        }

        /// <summary>
        /// Writes the list's element with its items; with bNumber the count comes first.
        /// </summary>
        private static void AppendList<T>(StringBuilder sbXml, string strTag, List<T> lstItem, bool bNumber) where T : XmlObject
        {
            sbXml.AppendLine("  <" + strTag + ">");
            if (bNumber)
                AppendText(sbXml, "    ", DEFINE.Tag_Number, lstItem.Count.ToString());
            foreach (T objItem in lstItem)
                sbXml.AppendLine("    " + objItem.Xml);
            sbXml.AppendLine("  </" + strTag + ">");
        }
    }
}
