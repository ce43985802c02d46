using System.Collections.Generic;
using System.Xml;

namespace TimeTableLinking.Objects
{
    /// <summary>
    /// Base of the time constraints; each subclass is named as its element.
    /// </summary>
    public abstract class Time_Constraint : XmlObject
    {
        public List<Time_Constraint> ImportFromXmlToListObjects(XmlNode nodContainer)
        {
            return ImportChildren<Time_Constraint>(nodContainer);
        }
    }
}
