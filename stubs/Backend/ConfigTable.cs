// Stand-in for the document-attachment back end's configuration table: a plain comma-separated
// file with a header line, one row per OU and docath component. It is read again on every query,
// so an edited file is served at once.
using System;
using System.Collections.Generic;
using System.IO;

namespace DocAth.Backend
{
    /// <summary>
    /// The upload configuration rows, keyed by OUID and DOCATH_COMPONENT.
    /// </summary>
    public class ConfigTable
    {
        /// <summary>
        /// The columns the helper reads, in the order the database stand-in returns them.
        /// </summary>
        public static readonly string[] Columns = { "ACTIONIFFILEEXIST", "DEF_DEST_PAT", "SERVERNAME", "SUBFOLDER", "UPLOAD_USERNAME", "UPLOAD_PWD" };

        private readonly string path;

        public ConfigTable(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns the rows of the given OU and component, each as column name to value.
        /// </summary>
        public List<Dictionary<string, string>> Find(string ouid, string component)
        {
            string[] lines = File.ReadAllLines(this.path);
            string[] header = lines[0].Split(',');
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            for (int i = 1; i < lines.Length; i++)
            {
                string[] values = lines[i].Split(',');
                Dictionary<string, string> row = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (int c = 0; c < header.Length; c++)
                {
                    row[header[c].Trim()] = c < values.Length ? values[c].Trim() : string.Empty;
                }
                if (row["OUID"] == ouid && row["DOCATH_COMPONENT"] == component)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}
