/*
 * Builds the C# text of a plug-in from one YGPluginInfo and a list of YGFieldItem, and writes it
 * to the console. Generate lays out a StructuresData class, the plug-in class and its Run method,
 * and lets each field and the info object supply their own fragments at fixed places.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Z.UserLib.Domain;

namespace ZUserLibExample
{
    // Describes a connection with one secondary part and a few fields, and prints the plug-in source generated from it.
    class Program
    {
        static void Main(string[] args)
        {
            YGPluginInfo info = new YGPluginInfo(0, 0, 1);
            // Generate walks this list three times, so the fields appear in this order in each
            // part of the output.
            List<YGFieldItem> fields = new List<YGFieldItem>
            {
                new YGFieldItem(1, "Gap", "10", "间隙"),
                new YGFieldItem(2, "Count", "2", "数量"),
                new YGFieldItem(3, "Mat", "Q235B", "材质"),
                new YGFieldItem(4, "Plate", "12|P|1|A|1|Q345B|PLATE", "连接板"),
            };
            Console.Write(Generate("Demo", info, fields));
        }

        /// <summary>
        /// name goes unescaped into the attribute strings and the class declaration, so it must be
        /// a valid identifier with no quote marks.
        /// </summary>
        static string Generate(string name, YGPluginInfo info, List<YGFieldItem> fields)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("    public class StructuresData");
            sb.AppendLine("    {");
            foreach (YGFieldItem f in fields) sb.Append(f.CodeString1());
            sb.AppendLine("    }");
            sb.AppendLine("    [Plugin(\"" + name + "\")]");
            sb.AppendLine("    [PluginUserInterface(\"" + name + "\")]");
            sb.Append(info.CodeString4());
            sb.AppendLine("    public class " + name + " : " + info.CodeString5());
            sb.AppendLine("    {");
            sb.AppendLine("        private StructuresData _data;");
            foreach (YGFieldItem f in fields) sb.Append(f.CodeString2());
            sb.Append(info.CodeString6());
            sb.AppendLine("        public override bool Run(" + info.CodeString7() + ")");
            sb.AppendLine("        {");
            // Inside Run the field fragments come before info.CodeString8, and Run always ends
            // with return true.
            foreach (YGFieldItem f in fields) sb.Append(f.CodeString3());
            sb.Append(info.CodeString8());
            sb.AppendLine("            return true;");
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            return sb.ToString();
        }
    }
}
