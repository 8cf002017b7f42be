/*
 * Pairs the lines of a tooltip text file with grid columns and writes the pairs out as XML. The
 * constructor reads every line into Rows. Each AddColumn call then takes the next unread line as
 * the tooltip of the named column, so calls must come in the same order as the lines. Export1
 * writes grid names, counts and tooltips as child elements. Export writes names and counts as
 * attributes, with the tooltip as the Column's text. Both read the same DGVS map and can run in
 * either order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Text;
using System.Xml;
using System.Windows.Forms;


namespace SimpleConfigurator
{
    class ToolTipsImporter
    {
        /// <summary>
        /// Holds one grid's name and its map from column name to tooltip text.
        /// </summary>
        private class DGV
        {
            public string Name = "";
            public Dictionary<string, string> Columns = new Dictionary<string, string>();

            public DGV(string dgvName)
            {
                Name = dgvName;
            }
        }
        /// <summary>
        /// The file's lines in order, stored as strings.
        /// </summary>
        ArrayList Rows = new ArrayList();

        public ToolTipsImporter()
        {
            // Reads with the system default code page, so the text file must be saved in that
            // encoding. The reader is closed once every line is read.
            StreamReader reader = new StreamReader(@"D:\Files from Kiev\Arhives\Multizone III\tooltips_SimpleConfig.txt", Encoding.Default);
            string row = "";
            while ((row = reader.ReadLine()) != null)
            {
                Rows.Add(row);
            }
            reader.Close();
        }

        Dictionary<string, DGV> DGVS = new Dictionary<string, DGV>();

        /// <summary>
        /// Index of the next unread line. It only moves forward, so each line is handed out once.
        /// </summary>
        int CurrentRow = 0;
        
        private string GetNextRow()
        {
            string res = "";
            // After the last line, every call returns the literal "Out of range", which then
            // becomes the tooltip.
            if (CurrentRow < Rows.Count)
            {
                res = Convert.ToString(Rows[CurrentRow]);
                CurrentRow++;
            }
            else
            {
                res = "Out of range";
            }
            return res;
        }

        public void AddColumn(string dgvName, string columnName)
        {
            if (DGVS.ContainsKey(dgvName))
            {
                // GetNextRow runs before Add, so a repeated column name for the same grid still
                // consumes a line and then throws ArgumentException.
                DGVS[dgvName].Columns.Add(columnName, GetNextRow());
            }
            else
            {
                // A new grid is registered and the call repeats once. The repeat finds the key, so
                // exactly one line is consumed either way.
                DGVS.Add(dgvName, new DGV(dgvName));
                AddColumn(dgvName, columnName);
            }
        }

        public void Export1()
        {
            // Encoding.Unicode writes the file as UTF-16.
            XmlTextWriter textWriter = new XmlTextWriter(@"D:\Files from Kiev\Arhives\Multizone III\SimpleConfig_GC101_tooltips.xml", Encoding.Unicode);
            textWriter.WriteStartDocument();
            textWriter.Formatting = Formatting.Indented; // <--dirty trick for formatting
            textWriter.IndentChar = '\t'; // <--dirty trick for formatting
            textWriter.Indentation = 1; // <--dirty trick for formatting
            // The root Controls element carries the number of grids, for example Count="3" for
            // three grids.
            textWriter.WriteStartElement("Controls");
            textWriter.WriteStartAttribute("Count");
            textWriter.WriteString(DGVS.Count.ToString());
            textWriter.WriteEndAttribute();
            
            foreach ( KeyValuePair<string, DGV> dgv in DGVS)
            {
                textWriter.WriteStartElement("DataGridView");
                textWriter.WriteStartElement("Name");
                textWriter.WriteString(dgv.Key);
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("NumberOfTips");
                textWriter.WriteString(dgv.Value.Columns.Count.ToString());
                textWriter.WriteEndElement();

                // Each Column gets Name and ToolTip child elements.
                foreach (KeyValuePair<string, string> column in dgv.Value.Columns)
                {
                    textWriter.WriteStartElement("Column");
                    textWriter.WriteStartElement("Name");
                    textWriter.WriteString(column.Key);
                    textWriter.WriteEndElement();
                    textWriter.WriteStartElement("ToolTip");
                    textWriter.WriteString(column.Value);
                    textWriter.WriteEndElement();
                    textWriter.WriteEndElement();
                }
                textWriter.WriteEndElement();
            }
            textWriter.WriteEndElement();
            textWriter.Close(); // close writer
        }

        public void Export()
        {
            // Writes the same content as Export1, but with attributes in place of the Name and
            // NumberOfTips elements.
            XmlTextWriter tw = new XmlTextWriter(@"D:\Files from Kiev\Arhives\Multizone III\SimpleConfig_GC101_tooltips_attributes.xml", Encoding.Unicode);
            tw.WriteStartDocument();
            tw.Formatting = Formatting.Indented; // <--dirty trick for formatting
            tw.IndentChar = '\t'; // <--dirty trick for formatting
            tw.Indentation = 1; // <--dirty trick for formatting
            tw.WriteStartElement("Controls");
            tw.WriteStartAttribute("Count");
            tw.WriteString(DGVS.Count.ToString());
            tw.WriteEndAttribute();

            foreach (KeyValuePair<string, DGV> dgv in DGVS)
            {
                tw.WriteStartElement("DataGridView");
                tw.WriteStartAttribute("Name");
                tw.WriteString(dgv.Key);
                tw.WriteEndAttribute();
                tw.WriteStartAttribute("NumberOfTips");
                tw.WriteString(dgv.Value.Columns.Count.ToString());
                tw.WriteEndAttribute();

                foreach (KeyValuePair<string, string> column in dgv.Value.Columns)
                {
                    tw.WriteStartElement("Column");
                    tw.WriteStartAttribute("Name");
                    tw.WriteString(column.Key);
                    tw.WriteEndAttribute();
                    // The tooltip becomes the Column element's text, after its Name attribute.
                    tw.WriteString(column.Value);

                    tw.WriteEndElement();
                }
                tw.WriteEndElement();
            }
            tw.WriteEndElement();
            tw.Close(); // close writer
        }
    }
}
