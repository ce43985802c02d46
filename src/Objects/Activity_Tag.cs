/*
 * Adds nothing to XmlObject; database rows store its full name for reloading.
 */
namespace TimeTableLinking.Objects
{
    public class Activity_Tag : XmlObject
    {
    }
}
