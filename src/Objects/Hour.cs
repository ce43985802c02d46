using TimeTableLinking.Globals;

namespace TimeTableLinking.Objects
{
    /// <summary>
    /// A <c>&lt;Name&gt;</c> element of its list; the list's <c>&lt;Number&gt;</c> is not one.
    /// </summary>
    public class Hour : XmlObject
    {
        protected override string Tag
        {
            get { return DEFINE.Tag_Name; }
        }
    }
}
