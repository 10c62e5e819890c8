using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Launcher
{
    /// <summary>
    /// The UI texts, shared by the whole program. The default table ships inside the program as the
    /// text resource StringTable.txt, one id=text a line.
    /// </summary>
    public class StringTable
    {
        private static readonly StringTable instance = new StringTable();
        private Dictionary<int, string> table = new Dictionary<int, string>();

        public static StringTable Instance
        {
            get { return instance; }
        }

        // Only the default table ships, so an empty name and every other name load it.
        public void InitTable(string tableName)
        {
            Dictionary<int, string> loaded = new Dictionary<int, string>();
            using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream("Launcher.StringTable.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    int id;
                    if (separator > 0 && Int32.TryParse(line.Substring(0, separator), out id))
                    {
                        loaded[id] = line.Substring(separator + 1);
                    }
                }
            }
            table = loaded;
        }

        // An id the table lacks gives an empty string.
        public string GetString(int id)
        {
            string text;
            return table.TryGetValue(id, out text) ? text : "";
        }
    }
}
