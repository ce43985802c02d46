/*
 * Holds the fixed strings of the timetable file format. They are compile-time constants, which are
 * copied into each assembly that uses them, so changing one means rebuilding those assemblies.
 * GenerateXML takes the root, version, text and list names from here.
 */
namespace TimeTableLinking.Globals
{
    /// <summary>
    /// Element names of the timetable file, and the value of a field that the file lacks.
    /// </summary>
    public static class DEFINE
    {
        public const string NULL = "";

        /// <summary>
        /// Written as the root element's version attribute.
        /// </summary>
        public const string Version = "5.0.0";
        public const string Tag_Root = "fet";
        /// <summary>
        /// GenerateXML writes this element only for the Hours and Days lists, holding their item
        /// count.
        /// </summary>
        public const string Tag_Number = "Number";
        /// <summary>
        /// Day and Hour both return this as their Tag.
        /// </summary>
        public const string Tag_Name = "Name";

        public const string Tag_Institution_Name = "Institution_Name";
        public const string Tag_Comments = "Comments";
        public const string Tag_Hours_List = "Hours_List";
        public const string Tag_Days_List = "Days_List";
        public const string Tag_Students_List = "Students_List";
        public const string Tag_Teachers_List = "Teachers_List";
        public const string Tag_Teacher = "Teacher";
        public const string Tag_Subjects_List = "Subjects_List";
        public const string Tag_Subject = "Subject";
        public const string Tag_Activity_Tags_List = "Activity_Tags_List";
        public const string Tag_Activity_Tag = "Activity_Tag";
        public const string Tag_Activities_List = "Activities_List";
        public const string Tag_Activity = "Activity";
        public const string Tag_Buildings_List = "Buildings_List";
        public const string Tag_Building = "Building";
        public const string Tag_Rooms_List = "Rooms_List";
        public const string Tag_Room = "Room";
        public const string Tag_Time_Constraints_List = "Time_Constraints_List";
        public const string Tag_Space_Constraints_List = "Space_Constraints_List";
    }
}
