/*
 * Writes the XML text produced by a TimeTabling object to a file as UTF-8, overwriting any
 * existing file. The constructor stores both inputs and writes at once, and any failure is shown
 * in a message box instead of being thrown.
 */
using System;
using System.IO;
using System.Text;
using TimeTableLinking.Objects;

namespace TimeTableLinking.Process
{
    public class XMLWriteFile : AbstractXML
    {
        private string NameFileXml = null;

        public XMLWriteFile(TimeTabling scheduler,string NameFile)
        {              
            NameFileXml = NameFile;
            this.m_ttScheduler = scheduler;
            Execute();
        }

        protected override void Execute()
        {
            try
            {
                this.WriteFile();
            }
            catch (Exception ex) 
            {
                this.WarningSolution(ex);
            }
        }

        private void WriteFile()
        {            
            StreamWriter sw= new StreamWriter(NameFileXml,false,Encoding.UTF8);
            try
            {
                // GenerateXML builds the whole document as one string, which is written followed
                // by a newline.
                sw.WriteLine(m_ttScheduler.GenerateXML());
            }
            finally
            {
                // The file is closed also when writing throws.
                sw.Close();
            }
        }
    }
}
