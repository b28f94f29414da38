/*
 * Holds the values entered in the AB000 dialog: each public field is bound by its StructuresField
 * attribute to the dialog attribute with the same quoted name, and AB000Plugin receives a filled
 * instance in its constructor and copies every field into its settings objects in
 * GetValuesFromDialog, replacing any field left unset with a fixed default.
 */
using Tekla.Structures.Plugins;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures;
using VGTekla;

namespace LanneVio
{
    public class AB000Data
    {
        #region Fields
         // Changeable parameters are here
        [StructuresField("B1_T")]
        public double B1_T;
        [StructuresField("B1_PP")]
        public string B1_PP;
        [StructuresField("B1_PS")]
        public int B1_PS;
        [StructuresField("B1_AP")]
        public string B1_AP;
        [StructuresField("B1_AS")]
        public int B1_AS;
        [StructuresField("B1_M")]
        public string B1_M;
        [StructuresField("B1_Name")]
        public string B1_Name;
        /// <summary>
        /// D1 becomes the X coordinate of the end point passed to CJID.Liang; unset gives 30.0.
        /// </summary>
        [StructuresField("D1")]
        public double D1;
        [StructuresField("XL1")]
        public int XL1;
        /// <summary>
        /// The XG1_ fields feed the profile settings, and XG1_JM is the profile string, which
        /// defaults to I14.
        /// </summary>
        [StructuresField("XG1_JM")]
        public string XG1_JM;
        [StructuresField("XG1_PP")]
        public string XG1_PP;
        [StructuresField("XG1_PS")]
        public int XG1_PS;
        [StructuresField("XG1_AP")]
        public string XG1_AP;
        [StructuresField("XG1_AS")]
        public int XG1_AS;
        [StructuresField("XG1_M")]
        public string XG1_M;
        [StructuresField("XG1_Name")]
        public string XG1_Name;
        [StructuresField("LuoS1_BZ")]
        public string LuoS1_BZ;
        [StructuresField("LuoS1_D1")]
        public double LuoS1_D1;
        [StructuresField("LuoS1_Cut")]
        public double LuoS1_Cut;
        [StructuresField("LuoS1_JX")]
        public double LuoS1_JX;
        [StructuresField("LuoS1_CKX")]
        public double LuoS1_CKX;
        [StructuresField("LuoS1_CKY")]
        public double LuoS1_CKY;
        [StructuresField("LuoS1_H1")]
        public int LuoS1_H1;
        [StructuresField("LuoS1_H2")]
        public int LuoS1_H2;
        [StructuresField("LuoS1_H3")]
        public int LuoS1_H3;
        [StructuresField("LuoS1_K")]
        public int LuoS1_K;
        [StructuresField("LuoS1_HoleType")]
        public int LuoS1_HoleType;
        [StructuresField("LuoS1_LongType")]
        public int LuoS1_LongType;
        [StructuresField("LuoS1_S")]
        public double LuoS1_S;
        [StructuresField("LuoS1_X")]
        public double LuoS1_X;
        [StructuresField("LuoS1_Z")]
        public double LuoS1_Z;
        [StructuresField("LuoS1_Y")]
        public double LuoS1_Y;
        [StructuresField("LuoS1_SLY")]
        public int LuoS1_SLY;
        /// <summary>
        /// LuoS1_JJY, LuoS1_JJX and LuoS1_Del are strings, not numbers, and default to 85, 80 and
        /// 0.
        /// </summary>
        [StructuresField("LuoS1_JJY")]
        public string LuoS1_JJY;
        [StructuresField("LuoS1_SLX")]
        public int LuoS1_SLX;
        [StructuresField("LuoS1_JJX")]
        public string LuoS1_JJX;
        [StructuresField("LuoS1_Del")]
        public string LuoS1_Del;
        #endregion
    }
}
