/*
 * Holds one text, returned unchanged by ToString, which Server stores and reloads under the name
 * institution_name.
 */
namespace TimeTableLinking.Objects
{
    public class Institution
    {
        private string m_strText;

        public Institution(string strText)
        {
            m_strText = strText;
        }

        public override string ToString()
        {
            return m_strText;
        }
    }
}
