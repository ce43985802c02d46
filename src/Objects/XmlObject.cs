using System;
using System.Collections.Generic;
using System.Xml;

namespace TimeTableLinking.Objects
{
    /// <summary>
    /// Base of the timetable's items and constraints: each keeps its element whole, so that
    /// writing it back or storing it loses nothing.
    /// </summary>
    public abstract class XmlObject
    {
        /// <summary>
        /// The item's element as XML text.
        /// </summary>
        public string Xml { get; set; }

        /// <summary>
        /// Name of the element that holds one such item: by default the class name.
        /// </summary>
        protected virtual string Tag
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Fills this object from the node and returns it, or returns null when the node is not
        /// this item's element (a comment, a count, another item).
        /// </summary>
        public XmlObject ImportFromXML(XmlNode nod)
        {
            if (nod.NodeType != XmlNodeType.Element || nod.Name != Tag)
                return null;

            Xml = nod.OuterXml;
            return this;
        }

        /// <summary>
        /// One new object of this class for each child element of the container that is this
        /// item's element, in document order.
        /// </summary>
        protected List<T> ImportChildren<T>(XmlNode nodContainer) where T : XmlObject
        {
            List<T> lstItem = new List<T>();

            foreach (XmlNode nod in nodContainer.ChildNodes)
            {
                XmlObject objItem = (XmlObject)Activator.CreateInstance(GetType());
                if (objItem.ImportFromXML(nod) != null)
                    lstItem.Add((T)objItem);
            }

            return lstItem;
        }
    }
}
