/*
 * Holds the connection dialog's values. Each public field is bound by its StructuresField
 * attribute to the dialog attribute of the same name. The plugin copies these values into its own
 * fields, applying defaults, before it uses them.
 */
using Tekla.Structures.Plugins;

namespace LanneVio
{
    public class BrileNiaData
    {
        /// <summary>
        /// A field gets a dialog value only when its attribute string matches the dialog attribute
        /// name.
        /// </summary>
        [StructuresField("B1_Name")]
        public string B1_Name;
        [StructuresField("B1_PP")]
        public string B1_PP;
        [StructuresField("B1_PS")]
        public int B1_PS;
        [StructuresField("B1_AP")]
        public string B1_AP;
        [StructuresField("B1_AS")]
        public int B1_AS;
        [StructuresField("B1_T")]
        public double B1_T;
        [StructuresField("B1_B")]
        public double B1_B;
        [StructuresField("B1_M")]
        public string B1_M;
        [StructuresField("D1")]
        public double D1;
        [StructuresField("XL1")]
        public int XL1;
        [StructuresField("XL2")]
        public int XL2;
        [StructuresField("XL3")]
        public int XL3;
        [StructuresField("D2")]
        public double D2;
        [StructuresField("D3")]
        public double D3;
        [StructuresField("D4")]
        public double D4;
        [StructuresField("D5")]
        public double D5;
    }
}
