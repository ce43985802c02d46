/*
 * A timetable year item, read and kept as its whole Year element.
 */
namespace TimeTableLinking.Objects
{
    public class Year : XmlObject
    {
    }
}
