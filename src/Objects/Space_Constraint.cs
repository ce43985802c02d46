using System.Collections.Generic;
using System.Xml;

namespace TimeTableLinking.Objects
{
    /// <summary>
    /// Base of the space constraints; each subclass is named as its element.
    /// </summary>
    public abstract class Space_Constraint : XmlObject
    {
        public List<Space_Constraint> ImportFromXmlToListObjects(XmlNode nodContainer)
        {
            return ImportChildren<Space_Constraint>(nodContainer);
        }
    }
}
