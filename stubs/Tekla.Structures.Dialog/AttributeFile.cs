// Stand-in for the host's attribute files (Tekla.Structures.Dialog): <ModelPath>/attributes/<name>.<dialog name>, one "AttributeName value" a line.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Tekla.Structures.Dialog
{
    public static class AttributeFile
    {
        /// <summary>The attributes folder of the open model.</summary>
        public static string Folder
        {
            get { return Path.Combine(new Tekla.Structures.Model.Model().GetInfo().ModelPath, "attributes"); }
        }

        public static string PathOf(string name, string extension)
        {
            return Path.Combine(Folder, name + "." + extension);
        }

        public static Dictionary<string, string> Read(string path)
        {
            var values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                int space = text.IndexOf(' ');
                if (space < 0) values[text] = "";
                else values[text.Substring(0, space)] = text.Substring(space + 1).Trim();
            }
            return values;
        }

        public static void Write(string path, IEnumerable<KeyValuePair<string, string>> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var sb = new StringBuilder();
            foreach (var pair in values) sb.Append(pair.Key).Append(' ').Append(pair.Value).Append('\n');
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
