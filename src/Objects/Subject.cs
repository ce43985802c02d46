/*
 * Adds nothing to XmlObject; database rows store its full name for reloading.
 */
namespace TimeTableLinking.Objects
{
    public class Subject : XmlObject
    {
    }
}
