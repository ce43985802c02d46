/*
 * Loads a timetabling XML file and turns it into a TimeTabling object, which is stored in
 * m_ttScheduler. The constructor parses the whole file into an XmlDocument and then calls Execute,
 * which reads two text fields and then one reader per section: hours, days, students, teachers,
 * subjects, buildings, rooms, activity tags, activities, and time and space constraints. Each
 * reader searches the whole document by tag name for that section's list element and converts its
 * children through the matching type's ImportFromXML or ImportFromXmlToListObjects. All readers
 * query the shared m_XMLDoc, so the document must be loaded first, and each one resets and
 * overwrites the shared scratch field m_XMLNodes. Each reader catches its own exceptions and
 * passes them to WarningSolution, so a bad section yields a shorter or empty list while the other
 * sections still load.
 */
namespace TimeTableLinking.Process
{
    using TimeTableLinking.Globals;
    using TimeTableLinking.Objects;
    using TimeTableLinking.Objects.Time_Constraints;
    using TimeTableLinking.Objects.Space_Constraints;

    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Supplies AbstractXML's Execute for reading. All the work happens inside the constructor, so
    /// creating an instance is the read, and the result is available through the inherited
    /// m_ttScheduler once construction returns.
    /// </summary>
    public class XMLReadFile : AbstractXML
    {
        /// <summary>
        /// Name of the file given to the constructor. It is assigned before Load runs, so it still
        /// holds the name when loading throws.
        /// </summary>
        private String m_strFileName;
        /// <summary>
        /// Setting this after construction only replaces the stored string. The document in
        /// m_XMLDoc and the parsed result in m_ttScheduler are left as they were, and nothing is
        /// reloaded.
        /// </summary>
        public String FileName
        {
            get
            {
                return m_strFileName;
            }
            set
            {
                m_strFileName = value;
            }
        }

        /// <summary>
        /// Parsed form of the file, kept for the lifetime of the object. Every reader queries it,
        /// so it must be loaded before Execute runs; the constructor ensures this by calling Load
        /// first.
        /// </summary>
        XmlDocument m_XMLDoc = null;
        /// <summary>
        /// Scratch result of the most recent tag search, shared by all readers. Each reader sets it
        /// to null and then overwrites it, so after Execute it holds whatever the last reader found
        /// and carries no meaning from one call to the next.
        /// </summary>
        XmlNodeList m_XMLNodes = null;
        /// <summary>
        /// Loads the named file and parses it in one step. The caller gets the data through
        /// m_ttScheduler afterwards.
        /// </summary>
        public XMLReadFile(String NameFile)
        {
            try
            {
                m_strFileName = NameFile;

                m_XMLDoc = new XmlDocument();
                // With no resolver, Load does not fetch external resources that the file refers
                // to, such as an external DTD or external entities. Only the file's own content is
                // parsed.
                m_XMLDoc.XmlResolver = null;

                // Reads and parses the whole file into memory. A missing file or malformed XML
                // throws here, which skips Execute, so this instance then assigns nothing to
                // m_ttScheduler.
                m_XMLDoc.Load(NameFile);

                // Runs only after a successful Load, because every reader depends on m_XMLDoc
                // holding the parsed file.
                Execute();
            }
            catch (Exception ex)
            {
                // Any failure from Load or Execute ends here and is shown with its message. The
                // object still exists, so a caller cannot tell from construction alone whether
                // loading worked.
                WarningSolution(ex);
            }
        }

        /// <summary>
        /// Builds the timetable in a local object and assigns it to m_ttScheduler only at the end,
        /// so the field is never left holding a half-filled object while the readers run. Each
        /// reader catches its own exceptions and returns what it collected, so the final assignment
        /// is still reached when sections fail. An empty list then stands for a section that was
        /// missing or could not be read.
        /// </summary>
        protected override void Execute()
        {
            TimeTabling myTT = new TimeTabling();
            // Read_Field searches the whole document, so the first matching element at any depth
            // supplies each of these values.
            myTT.Institution_Name = Read_Field(DEFINE.Tag_Institution_Name);
            myTT.Comments = Read_Field(DEFINE.Tag_Comments);
            // These objects are built from the strings assigned just above, so they must come
            // after the two Read_Field calls. When a tag is absent, they receive DEFINE.NULL.
            myTT.School = new Institution(myTT.Institution_Name);
            myTT.Course = new Comments(myTT.Comments);

            // Each reader runs its own search over the whole document and gets nothing from the
            // others here. Their order decides the order in which warnings from failing sections
            // appear.
            myTT.Hours_List = Read_Hour();
            myTT.Days_List = Read_Day();
            myTT.Students_List = Read_Year();
            myTT.Teachers_List = Read_Teacher();
            myTT.Subjects_List = Read_Subject();
            myTT.Buildings_List = Read_Building();
            myTT.Rooms_List = Read_Room();
            myTT.Activity_Tags_List = Read_Activity_Tag();
            myTT.Activities_List = Read_Activity();

            // Time and space constraints come from two separate list elements. Each reader returns
            // one list typed to the base constraint class, holding every constraint kind it found.
            myTT.Time_Constraints_List = Read_Time_Constraint();
            myTT.Space_Constraints_List = Read_Space_Constraint();

            m_ttScheduler = myTT;
        }

        /// <summary>
        /// Returns the text of the first element with the given name anywhere in the document, in
        /// document order. It returns DEFINE.NULL when no such element exists or the search throws.
        /// For example, with two matching elements holding "A" and "B", the result is "A".
        /// InnerText joins all descendant text, so an element with child elements returns their
        /// texts run together.
        /// </summary>
        String Read_Field(String TagName)
        {
            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(TagName);

                if (m_XMLNodes.Count > 0)
                    return m_XMLNodes[0].InnerText;

                return DEFINE.NULL;
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
                return DEFINE.NULL;
            }
        }

        /// <summary>
        /// Collects Hour objects from every hours list element in the document, at any depth.
        /// Unlike the teacher, subject and later readers, this one passes every child node to
        /// ImportFromXML without filtering by element name, so comment nodes and elements of any
        /// name all reach Hour's import.
        /// </summary>
        List<Hour> Read_Hour()
        {
            m_XMLNodes = null;

            List<Hour> lstItem = new List<Hour>();

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Hours_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.ChildNodes)
                    {
                        // Casting a null result is allowed, so a child that ImportFromXML rejects
                        // by returning null is added here and removed on the next line.
                        lstItem.Add((Hour)new Hour().ImportFromXML(nod));
                        // Remove(null) deletes the first null in the list. A null can only be the
                        // item just added, so the list stays free of nulls. When the new item is
                        // not null, the call finds nothing and returns false.
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any child ends both loops. Hours added before it stay in the
                // list and are returned, and later children and later list elements are skipped.
                WarningSolution(ex);
            }

            // Returns an empty list when the tag is absent, because GetElementsByTagName then
            // yields an empty node list rather than null.
            return lstItem;
        }
        /// <summary>
        /// Reads days in the same way as Read_Hour: every child node of each matching list element
        /// is imported, null results are dropped, and a partial list is returned on error.
        /// </summary>
        List<Day> Read_Day()
        {
            List<Day> lstItem = new List<Day>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Days_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.ChildNodes)
                    {
                        lstItem.Add((Day)new Day().ImportFromXML(nod));
                        // Drops the null that ImportFromXML returns for a child it does not
                        // accept, so Days_List only holds real Day objects.
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads the students list. Each direct child of a list element becomes one Year, and
        /// anything nested inside that child reaches Year's ImportFromXML as part of the same node
        /// rather than being walked here.
        /// </summary>
        List<Year> Read_Year()
        {
            List<Year> lstItem = new List<Year>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Students_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.ChildNodes)
                    {
                        lstItem.Add((Year)new Year().ImportFromXML(nod));
                        // Same null filtering as the other entity readers. At most one null exists
                        // at a time, and it is removed straight away.
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads teachers. Unlike the first three readers, it selects children by
        /// DEFINE.Tag_Teacher, so other nodes under the list are not passed to Teacher's import.
        /// </summary>
        List<Teacher> Read_Teacher()
        {
            List<Teacher> lstItem = new List<Teacher>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Teachers_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    // SelectNodes treats the tag as an XPath expression relative to the list node.
                    // When the tag is a plain element name, only direct child elements of that
                    // name match. For example, a teachers list holding two matching elements and
                    // one comment yields two ImportFromXML calls.
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Teacher))
                    {
                        lstItem.Add((Teacher)new Teacher().ImportFromXML(nod));
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on one teacher stops the rest. The teachers read before it are still
                // returned.
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads subjects from every subjects list element, taking only children that match
        /// DEFINE.Tag_Subject and dropping null imports.
        /// </summary>
        List<Subject> Read_Subject()
        {
            List<Subject> lstItem = new List<Subject>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Subjects_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Subject))
                    {
                        lstItem.Add((Subject)new Subject().ImportFromXML(nod));
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads activity tags. Its filtering and error handling are the same as in the subject
        /// reader.
        /// </summary>
        List<Activity_Tag> Read_Activity_Tag()
        {
            List<Activity_Tag> lstItem = new List<Activity_Tag>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Activity_Tags_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Activity_Tag))
                    {
                        lstItem.Add((Activity_Tag)new Activity_Tag().ImportFromXML(nod));
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads activities from every activities list element. Each matching child is handed whole
        /// to Activity's import, which does its own field parsing.
        /// </summary>
        List<Activity> Read_Activity()
        {
            List<Activity> lstItem = new List<Activity>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Activities_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Activity))
                    {
                        lstItem.Add((Activity)new Activity().ImportFromXML(nod));
                        // Null results are removed as soon as they are added, so Activities_List
                        // holds only imported objects.
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads buildings. Rooms are read separately afterwards, and nothing here links them to
        /// buildings.
        /// </summary>
        List<Building> Read_Building()
        {
            List<Building> lstItem = new List<Building>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Buildings_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Building))
                    {
                        lstItem.Add((Building)new Building().ImportFromXML(nod));
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Reads rooms from every rooms list element, keeping only children that match
        /// DEFINE.Tag_Room.
        /// </summary>
        List<Room> Read_Room()
        {
            List<Room> lstItem = new List<Room>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Rooms_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    foreach (XmlNode nod in nodDes.SelectNodes(DEFINE.Tag_Room))
                    {
                        lstItem.Add((Room)new Room().ImportFromXML(nod));
                        lstItem.Remove(null);
                    }
                }
            }
            catch (Exception ex)
            {
                WarningSolution(ex);
            }

            return lstItem;
        }
        /// <summary>
        /// Gathers all time constraints into one list of the base type. For each list element
        /// found, every constraint kind below gets a fresh instance, and that instance's
        /// ImportFromXmlToListObjects is handed the whole list node. The objects it returns are
        /// appended kind by kind. The result is therefore grouped in the order of this sequence,
        /// not the order in the file: objects from the BreakTimes import come before those from the
        /// TwoActivitiesOrdered import, whatever their order in the XML.
        /// </summary>
        List<Time_Constraint> Read_Time_Constraint()
        {
            List<Time_Constraint> lstItem = new List<Time_Constraint>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Time_Constraints_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    // The explicit loop variable type makes foreach cast each returned element. An
                    // element of another type throws InvalidCastException, which lands in the
                    // catch below and ends the whole method. Unlike the entity readers, this
                    // method filters out no nulls, so a null element from an import is added as it
                    // is.
                    foreach (ConstraintActivitiesEndStudentsDay objItem in new ConstraintActivitiesEndStudentsDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // Every import in this sequence reads from the same nodDes, so each kind has
                    // to pick out its own entries from a node that holds all time constraint
                    // kinds.
                    foreach (ConstraintActivitiesNotOverlapping objItem in new ConstraintActivitiesNotOverlapping().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivitiesPreferredStartingTimes objItem in new ConstraintActivitiesPreferredStartingTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivitiesPreferredTimeSlots objItem in new ConstraintActivitiesPreferredTimeSlots().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivitiesSameStartingDay objItem in new ConstraintActivitiesSameStartingDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivitiesSameStartingHour objItem in new ConstraintActivitiesSameStartingHour().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivitiesSameStartingTime objItem in new ConstraintActivitiesSameStartingTime().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivityEndsStudentsDay objItem in new ConstraintActivityEndsStudentsDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivityPreferredStartingTime objItem in new ConstraintActivityPreferredStartingTime().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivityPreferredStartingTimes objItem in new ConstraintActivityPreferredStartingTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintActivityPreferredTimeSlots objItem in new ConstraintActivityPreferredTimeSlots().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // This kind is read in the same way as the others. Its only distinct treatment
                    // is its place in the sequence, which fixes where its objects appear in the
                    // list.
                    foreach (ConstraintBasicCompulsoryTime objItem in new ConstraintBasicCompulsoryTime().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintBreakTimes objItem in new ConstraintBreakTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintMaxDaysBetweenActivities objItem in new ConstraintMaxDaysBetweenActivities().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintMinDaysBetweenActivities objItem in new ConstraintMinDaysBetweenActivities().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintMinGapsBetweenActivities objItem in new ConstraintMinGapsBetweenActivities().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // Each instance created with new exists only to reach the import method. The
                    // instance itself is not added to the list, only the objects it returns.
                    foreach (ConstraintStudentsActivityTagMaxHoursContinuously objItem in new ConstraintStudentsActivityTagMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsActivityTagMaxHoursDaily objItem in new ConstraintStudentsActivityTagMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsEarlyMaxBeginningsAtSecondHour objItem in new ConstraintStudentsEarlyMaxBeginningsAtSecondHour().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsIntervalMaxDaysPerWeek objItem in new ConstraintStudentsIntervalMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsMaxGapsPerDay objItem in new ConstraintStudentsMaxGapsPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsMaxGapsPerWeek objItem in new ConstraintStudentsMaxGapsPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsMaxHoursContinuously objItem in new ConstraintStudentsMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // Students-wide and students-set variants of a limit are separate kinds with
                    // separate imports, so both can appear in the result side by side.
                    foreach (ConstraintStudentsMaxHoursDaily objItem in new ConstraintStudentsMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsMinHoursDaily objItem in new ConstraintStudentsMinHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetActivityTagMaxHoursContinuously objItem in new ConstraintStudentsSetActivityTagMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetActivityTagMaxHoursDaily objItem in new ConstraintStudentsSetActivityTagMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour objItem in new ConstraintStudentsSetEarlyMaxBeginningsAtSecondHour().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetIntervalMaxDaysPerWeek objItem in new ConstraintStudentsSetIntervalMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetMaxGapsPerDay objItem in new ConstraintStudentsSetMaxGapsPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetMaxGapsPerWeek objItem in new ConstraintStudentsSetMaxGapsPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetMaxHoursContinuously objItem in new ConstraintStudentsSetMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetMaxHoursDaily objItem in new ConstraintStudentsSetMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintStudentsSetMinHoursDaily objItem in new ConstraintStudentsSetMinHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // An exception in any kind, such as this one, skips every later kind for this
                    // list node and for any later list nodes. The kinds already appended stay in
                    // the result.
                    foreach (ConstraintStudentsSetNotAvailableTimes objItem in new ConstraintStudentsSetNotAvailableTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintSubactivitiesPreferredStartingTimes objItem in new ConstraintSubactivitiesPreferredStartingTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintSubactivitiesPreferredTimeSlots objItem in new ConstraintSubactivitiesPreferredTimeSlots().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherActivityTagMaxHoursContinuously objItem in new ConstraintTeacherActivityTagMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherActivityTagMaxHoursDaily objItem in new ConstraintTeacherActivityTagMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherIntervalMaxDaysPerWeek objItem in new ConstraintTeacherIntervalMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // The singular and plural teacher kinds, such as this one and the plural form
                    // further down, are imported independently. Each contributes its own group to
                    // the list.
                    foreach (ConstraintTeacherMaxDaysPerWeek objItem in new ConstraintTeacherMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMaxGapsPerDay objItem in new ConstraintTeacherMaxGapsPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMaxGapsPerWeek objItem in new ConstraintTeacherMaxGapsPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMaxHoursContinuously objItem in new ConstraintTeacherMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMaxHoursDaily objItem in new ConstraintTeacherMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMinDaysPerWeek objItem in new ConstraintTeacherMinDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherMinHoursDaily objItem in new ConstraintTeacherMinHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeacherNotAvailableTimes objItem in new ConstraintTeacherNotAvailableTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersActivityTagMaxHoursContinuously objItem in new ConstraintTeachersActivityTagMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersActivityTagMaxHoursDaily objItem in new ConstraintTeachersActivityTagMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersIntervalMaxDaysPerWeek objItem in new ConstraintTeachersIntervalMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMaxDaysPerWeek objItem in new ConstraintTeachersMaxDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMaxGapsPerDay objItem in new ConstraintTeachersMaxGapsPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMaxGapsPerWeek objItem in new ConstraintTeachersMaxGapsPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMaxHoursContinuously objItem in new ConstraintTeachersMaxHoursContinuously().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMaxHoursDaily objItem in new ConstraintTeachersMaxHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMinDaysPerWeek objItem in new ConstraintTeachersMinDaysPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTeachersMinHoursDaily objItem in new ConstraintTeachersMinHoursDaily().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintThreeActivitiesGrouped objItem in new ConstraintThreeActivitiesGrouped().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTwoActivitiesConsecutive objItem in new ConstraintTwoActivitiesConsecutive().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    foreach (ConstraintTwoActivitiesGrouped objItem in new ConstraintTwoActivitiesGrouped().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                    
                    // This is the last kind in the sequence, so its objects close each list node's
                    // group. With two list elements in the file, the second node's objects start
                    // again from the first kind, after these.
                    foreach (ConstraintTwoActivitiesOrdered objItem in new ConstraintTwoActivitiesOrdered().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // Whatever was appended before the failure is kept, so Time_Constraints_List can
                // hold some kinds and lack others.
                WarningSolution(ex);
            }

            // The list is empty when the document has no time constraints list element or when the
            // first import throws.
            return lstItem;
        }
        /// <summary>
        /// Gathers all space constraints in the same way as Read_Time_Constraint: a fresh instance
        /// per kind, the whole list node passed to each import, and the results appended in the
        /// order of this sequence rather than file order.
        /// </summary>
        List<Space_Constraint> Read_Space_Constraint()
        {
            List<Space_Constraint> lstItem = new List<Space_Constraint>();

            m_XMLNodes = null;

            try
            {
                m_XMLNodes = m_XMLDoc.GetElementsByTagName(DEFINE.Tag_Space_Constraints_List);

                foreach (XmlNode nodDes in m_XMLNodes)
                {
                    // The cast in this loop works as in the time constraint reader: an element of
                    // another type throws and ends the method, and the space constraints read so
                    // far are kept.
                    foreach (ConstraintActivityPreferredRoom objItem in new ConstraintActivityPreferredRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintActivityPreferredRooms objItem in new ConstraintActivityPreferredRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintActivityTagPreferredRoom objItem in new ConstraintActivityTagPreferredRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintActivityTagPreferredRooms objItem in new ConstraintActivityTagPreferredRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // The basic compulsory space kind is read like any other kind here and gets no
                    // special position beyond its place in the sequence.
                    foreach (ConstraintBasicCompulsorySpace objItem in new ConstraintBasicCompulsorySpace().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintRoomNotAvailableTimes objItem in new ConstraintRoomNotAvailableTimes().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsMaxBuildingChangesPerDay objItem in new ConstraintStudentsMaxBuildingChangesPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsMaxBuildingChangesPerWeek objItem in new ConstraintStudentsMaxBuildingChangesPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsMinGapsBetweenBuildingChanges objItem in new ConstraintStudentsMinGapsBetweenBuildingChanges().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // HomeRoom and HomeRooms are separate kinds with separate imports. A file can
                    // produce objects of both, and they are appended one group after the other.
                    foreach (ConstraintStudentsSetHomeRoom objItem in new ConstraintStudentsSetHomeRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsSetHomeRooms objItem in new ConstraintStudentsSetHomeRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsSetMaxBuildingChangesPerDay objItem in new ConstraintStudentsSetMaxBuildingChangesPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsSetMaxBuildingChangesPerWeek objItem in new ConstraintStudentsSetMaxBuildingChangesPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintStudentsSetMinGapsBetweenBuildingChanges objItem in new ConstraintStudentsSetMinGapsBetweenBuildingChanges().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // Subject-and-tag, subject-only and activity-tag room preferences each have
                    // their own kind, so a maintainer adding a new room preference kind must add
                    // its own loop here for it to be read.
                    foreach (ConstraintSubjectActivityTagPreferredRoom objItem in new ConstraintSubjectActivityTagPreferredRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintSubjectActivityTagPreferredRooms objItem in new ConstraintSubjectActivityTagPreferredRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintSubjectPreferredRoom objItem in new ConstraintSubjectPreferredRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintSubjectPreferredRooms objItem in new ConstraintSubjectPreferredRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeacherHomeRoom objItem in new ConstraintTeacherHomeRoom().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeacherHomeRooms objItem in new ConstraintTeacherHomeRooms().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // The teacher building-change kinds follow the students-set ones. A failure in
                    // any earlier kind means these are not reached for this or any later list
                    // node.
                    foreach (ConstraintTeacherMaxBuildingChangesPerDay objItem in new ConstraintTeacherMaxBuildingChangesPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeacherMaxBuildingChangesPerWeek objItem in new ConstraintTeacherMaxBuildingChangesPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeacherMinGapsBetweenBuildingChanges objItem in new ConstraintTeacherMinGapsBetweenBuildingChanges().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeachersMaxBuildingChangesPerDay objItem in new ConstraintTeachersMaxBuildingChangesPerDay().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    foreach (ConstraintTeachersMaxBuildingChangesPerWeek objItem in new ConstraintTeachersMaxBuildingChangesPerWeek().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }

                    // This is the last space constraint kind, so its objects end the group for
                    // each list node.
                    foreach (ConstraintTeachersMinGapsBetweenBuildingChanges objItem in new ConstraintTeachersMinGapsBetweenBuildingChanges().ImportFromXmlToListObjects(nodDes))
                    {
                        lstItem.Add(objItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here affects only the space constraints. Execute still assigns the
                // timetable, with whatever space constraints were gathered.
                WarningSolution(ex);
            }

            // The list is empty when no space constraints list element exists in the document.
            return lstItem;
        }
    }
}
