/*
 * Holds one text, returned unchanged by ToString, which Server stores under the name comments.
 */
namespace TimeTableLinking.Objects
{
    public class Comments
    {
        private string m_strText;

        public Comments(string strText)
        {
            m_strText = strText;
        }

        public override string ToString()
        {
            return m_strText;
        }
    }
}
