/*
 * Holds the settings of the SpliceConn plugin as public fields that Tekla Structures fills through
 * the StructuresField attribute, each field bound to the dialog or attribute-file value named by
 * the attribute's string. The class has no methods and no logic: the plugin framework writes the
 * values and the code that receives an instance reads them. Besides a run of single values (the
 * AAH, ZH, ZHX, K4 and ZA keys), most fields come in repeating groups for several plates and beam
 * parts (Name, PartPre, PartSta, Prof, Mat), followed by one bolt group and two bolt hole groups.
 */
namespace SpliceConn
{
    /// <summary>
    /// Only public fields of the kinds int, double and string appear, and each one carries a
    /// StructuresField key. The key string, not the C# field name, is what ties a field to a dialog
    /// entry, so a field can be renamed freely while its key stays the same. Changing a key
    /// detaches the field from the entry that used to feed it.
    /// </summary>
    public class StructuresData
    {
        #region Fields
        
        /// <summary>
        /// AAH1 and AAH2 share a prefix but differ in type, int and string, so the dialog entries
        /// bound to them must supply a whole number and text respectively.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("AAH1")]
        public int AAH1;

        [Tekla.Structures.Plugins.StructuresField("AAH2")]
        public string AAH2;

        [Tekla.Structures.Plugins.StructuresField("ZH1")]
        public double ZH1;

        /// <summary>
        /// K4D and K4Dw are two separate keys despite the shared stem; the trailing letter makes
        /// them independent values.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("K4D")]
        public double K4D;

        [Tekla.Structures.Plugins.StructuresField("K4Dw")]
        public double K4Dw;

        [Tekla.Structures.Plugins.StructuresField("ZHF1")]
        public double ZHF1;
        /// <summary>
        /// ZH1D is an int while ZH1 just above it is a double; the suffix gives it its own key, so
        /// the two are stored and read independently.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH1D")]
        public int ZH1D;

        [Tekla.Structures.Plugins.StructuresField("ZH2")]
        public double ZH2;
        [Tekla.Structures.Plugins.StructuresField("ZH3")]
        public double ZH3;
        [Tekla.Structures.Plugins.StructuresField("ZH4")]
        public double ZH4;
        [Tekla.Structures.Plugins.StructuresField("ZH5")]
        public double ZH5;
        [Tekla.Structures.Plugins.StructuresField("ZH6")]
        public double ZH6;
        [Tekla.Structures.Plugins.StructuresField("ZH7")]
        public double ZH7;
        [Tekla.Structures.Plugins.StructuresField("ZH8")]
        public double ZH8;
        [Tekla.Structures.Plugins.StructuresField("ZH9")]
        public double ZH9;
        [Tekla.Structures.Plugins.StructuresField("ZH10")]
        public double ZH10;
        /// <summary>
        /// ZH10A is an int placed among double-valued ZH keys, so the dialog entry it binds to must
        /// hold a whole number, unlike ZH10.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH10A")]
        public int ZH10A;
        [Tekla.Structures.Plugins.StructuresField("ZH11")]
        public double ZH11;
        /// <summary>
        /// The ZH numbering goes from ZH11 straight to ZH13, so no key named ZH12 is bound in this
        /// class and a value under that name would not reach it.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH13")]
        public double ZH13;
        [Tekla.Structures.Plugins.StructuresField("ZH14")]
        public double ZH14;
        [Tekla.Structures.Plugins.StructuresField("ZH15")]
        public double ZH15;
        [Tekla.Structures.Plugins.StructuresField("ZH16")]
        public double ZH16;
        /// <summary>
        /// ZH17 and ZH18 are ints, unlike the doubles around them; a fractional entry does not fit
        /// these two fields.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH17")]
        public int ZH17;
        [Tekla.Structures.Plugins.StructuresField("ZH18")]
        public int ZH18;
        [Tekla.Structures.Plugins.StructuresField("ZH19")]
        public double ZH19;
        [Tekla.Structures.Plugins.StructuresField("ZH20")]
        public double ZH20;
        [Tekla.Structures.Plugins.StructuresField("ZH21")]
        public double ZH21;
        [Tekla.Structures.Plugins.StructuresField("ZH22")]
        public double ZH22;
        [Tekla.Structures.Plugins.StructuresField("ZH23")]
        public double ZH23;
        [Tekla.Structures.Plugins.StructuresField("ZH24")]
        public double ZH24;
        [Tekla.Structures.Plugins.StructuresField("ZH25")]
        public double ZH25;
        [Tekla.Structures.Plugins.StructuresField("ZH26")]
        public double ZH26;
        [Tekla.Structures.Plugins.StructuresField("ZH27")]
        public double ZH27;
        [Tekla.Structures.Plugins.StructuresField("ZH28")]
        public double ZH28;
        [Tekla.Structures.Plugins.StructuresField("ZH29")]
        public double ZH29;

        /// <summary>
        /// ZHX26 to ZHX29 parallel ZH26 to ZH29 by number but are distinct keys, so each pair is
        /// stored as two unrelated doubles.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZHX26")]
        public double ZHX26;
        [Tekla.Structures.Plugins.StructuresField("ZHX27")]
        public double ZHX27;
        [Tekla.Structures.Plugins.StructuresField("ZHX28")]
        public double ZHX28;
        [Tekla.Structures.Plugins.StructuresField("ZHX29")]
        public double ZHX29;

        /// <summary>
        /// ZH30 is an int; the run then jumps to ZH32, so no ZH31 key is bound here.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH30")]
        public int ZH30;
        [Tekla.Structures.Plugins.StructuresField("ZH32")]
        public double ZH32;
        [Tekla.Structures.Plugins.StructuresField("ZH33")]
        public double ZH33;
        [Tekla.Structures.Plugins.StructuresField("ZH34")]
        public double ZH34;
        [Tekla.Structures.Plugins.StructuresField("ZH35")]
        public double ZH35;
        [Tekla.Structures.Plugins.StructuresField("ZH36")]
        public double ZH36;
        [Tekla.Structures.Plugins.StructuresField("ZH37")]
        public double ZH37;
        /// <summary>
        /// ZH38, ZH39, ZH40 and ZH40X are all ints, and ZH40X is a separate key from ZH40 rather
        /// than a variant of it.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH38")]
        public int ZH38;
        [Tekla.Structures.Plugins.StructuresField("ZH39")]
        public int ZH39;
        [Tekla.Structures.Plugins.StructuresField("ZH40")]
        public int ZH40;
        [Tekla.Structures.Plugins.StructuresField("ZH40X")]
        public int ZH40X;
        /// <summary>
        /// ZH41 is a double while ZH41A, ZH41F and ZH41E beside it are ints, each with its own key.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH41")]
        public double ZH41;
        [Tekla.Structures.Plugins.StructuresField("ZH41A")]
        public int ZH41A;
        [Tekla.Structures.Plugins.StructuresField("ZH41F")]
        public int ZH41F;
        [Tekla.Structures.Plugins.StructuresField("ZH41E")]
        public int ZH41E;
        /// <summary>
        /// ZH43 and ZH44 end the ZH run; ZH42 has no bound key.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZH43")]
        public double ZH43;
        [Tekla.Structures.Plugins.StructuresField("ZH44")]
        public double ZH44;

        /// <summary>
        /// Plate1 is the only plate group with the Plate1AssPre and Plate1AssSta keys; the other
        /// plate groups carry just Name, PartPre, PartSta, Prof and Mat.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate1Name")]
        public string Plate1Name;
        [Tekla.Structures.Plugins.StructuresField("Plate1PartPre")]
        public string Plate1PartPre;
        /// <summary>
        /// The PartSta fields of every group are ints while the PartPre fields are strings, so each
        /// pair combines a text value with a whole number.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate1PartSta")]
        public int Plate1PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate1AssPre")]
        public string Plate1AssPre;
        [Tekla.Structures.Plugins.StructuresField("Plate1AssSta")]
        public int Plate1AssSta;
        /// <summary>
        /// Prof in every plate group is a double, not a string, so the dialog entry must be a
        /// single number; a profile written as text would not map to it.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate1Prof")]
        public double Plate1Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate1Mat")]
        public string Plate1Mat;

        /// <summary>
        /// Plate2 through Plate8 repeat the same five keys with only the number changed, so each
        /// plate's settings are independent of the others.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate2Name")]
        public string Plate2Name;
        [Tekla.Structures.Plugins.StructuresField("Plate2PartPre")]
        public string Plate2PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate2PartSta")]
        public int Plate2PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate2Prof")]
        public double Plate2Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate2Mat")]
        public string Plate2Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate3Name")]
        public string Plate3Name;
        [Tekla.Structures.Plugins.StructuresField("Plate3PartPre")]
        public string Plate3PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate3PartSta")]
        public int Plate3PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate3Prof")]
        public double Plate3Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate3Mat")]
        public string Plate3Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate4Name")]
        public string Plate4Name;
        [Tekla.Structures.Plugins.StructuresField("Plate4PartPre")]
        public string Plate4PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate4PartSta")]
        public int Plate4PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate4Prof")]
        public double Plate4Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate4Mat")]
        public string Plate4Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate5Name")]
        public string Plate5Name;
        [Tekla.Structures.Plugins.StructuresField("Plate5PartPre")]
        public string Plate5PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate5PartSta")]
        public int Plate5PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate5Prof")]
        public double Plate5Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate5Mat")]
        public string Plate5Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate6Name")]
        public string Plate6Name;
        [Tekla.Structures.Plugins.StructuresField("Plate6PartPre")]
        public string Plate6PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate6PartSta")]
        public int Plate6PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate6Prof")]
        public double Plate6Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate6Mat")]
        public string Plate6Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate7Name")]
        public string Plate7Name;
        [Tekla.Structures.Plugins.StructuresField("Plate7PartPre")]
        public string Plate7PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate7PartSta")]
        public int Plate7PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate7Prof")]
        public double Plate7Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate7Mat")]
        public string Plate7Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate8Name")]
        public string Plate8Name;
        [Tekla.Structures.Plugins.StructuresField("Plate8PartPre")]
        public string Plate8PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate8PartSta")]
        public int Plate8PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate8Prof")]
        public double Plate8Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate8Mat")]
        public string Plate8Mat;

        /// <summary>
        /// Plate numbering runs from Plate8 to Plate10, so no Plate9 keys are bound here.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate10Name")]
        public string Plate10Name;
        [Tekla.Structures.Plugins.StructuresField("Plate10PartPre")]
        public string Plate10PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate10PartSta")]
        public int Plate10PartSta;
        /// <summary>
        /// PlateName has no number in its key, so it is a separate entry from Plate10Name even
        /// though it sits inside the Plate10 group.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("PlateName")]
        public string PlateName;
        [Tekla.Structures.Plugins.StructuresField("Plate10Prof")]
        public double Plate10Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate10Mat")]
        public string Plate10Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate11Name")]
        public string Plate11Name;
        [Tekla.Structures.Plugins.StructuresField("Plate11PartPre")]
        public string Plate11PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate11PartSta")]
        public int Plate11PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate11Prof")]
        public double Plate11Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate11Mat")]
        public string Plate11Mat;
        /// <summary>
        /// Plate11Width is the only Width key among the numbered plate groups besides Plate04Width
        /// further down.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate11Width")]
        public double Plate11Width;

        /// <summary>
        /// The plate groups then jump to Plate17 and Plate19, so those numbers are bound while the
        /// ones between are not.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate17Name")]
        public string Plate17Name;
        [Tekla.Structures.Plugins.StructuresField("Plate17PartPre")]
        public string Plate17PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate17PartSta")]
        public int Plate17PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate17Prof")]
        public double Plate17Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate17Mat")]
        public string Plate17Mat;

        [Tekla.Structures.Plugins.StructuresField("Plate19Name")]
        public string Plate19Name;
        [Tekla.Structures.Plugins.StructuresField("Plate19PartPre")]
        public string Plate19PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate19PartSta")]
        public int Plate19PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate19Prof")]
        public double Plate19Prof;
        [Tekla.Structures.Plugins.StructuresField("Plate19Mat")]
        public string Plate19Mat;

        /// <summary>
        /// Bolt1Size is a double and Bolt1Stand a string, so the bolt size is held as a number and
        /// the standard as text.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Bolt1Size")]
        public double Bolt1Size;
        [Tekla.Structures.Plugins.StructuresField("Bolt1Stand")]
        public string Bolt1Stand;
        /// <summary>
        /// Bolt1JX is a single double, while the X and Y directions each get a count and a spacing
        /// field.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Bolt1JX")]
        public double Bolt1JX;
        [Tekla.Structures.Plugins.StructuresField("Bolt1NumX")]
        public int Bolt1NumX;
        /// <summary>
        /// The spacing fields Bolt1DisX and Bolt1DisY are strings, not numbers, so whatever spacing
        /// text the user types reaches the reader of this class unparsed, and each count and its
        /// spacing text must be kept consistent by that reader.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Bolt1DisX")]
        public string Bolt1DisX;
        [Tekla.Structures.Plugins.StructuresField("Bolt1NumY")]
        public int Bolt1NumY;
        [Tekla.Structures.Plugins.StructuresField("Bolt1DisY")]
        public string Bolt1DisY;
        /// <summary>
        /// DelBolt is held as a string, so any number of entries it lists reaches the reader as one
        /// piece of text.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("DelBolt")]
        public string DelBolt;

        /// <summary>
        /// BoltHole1Size is a lone size key; the hole groups then skip to BoltHole3, so no
        /// BoltHole2 keys are bound.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BoltHole1Size")]
        public double BoltHole1Size;

        /// <summary>
        /// BoltHole3 carries a general size plus separate SizeX and SizeY doubles, each with its
        /// own key.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BoltHole3Size")]
        public double BoltHole3Size;
        [Tekla.Structures.Plugins.StructuresField("BoltHole3SizeX")]
        public double BoltHole3SizeX;
        [Tekla.Structures.Plugins.StructuresField("BoltHole3SizeY")]
        public double BoltHole3SizeY;
        /// <summary>
        /// As with the bolt group, the hole counts are ints and the hole spacings BoltHole3DisX and
        /// BoltHole3DisY are strings, so those spacings also reach the reader as text.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BoltHole3NumX")]
        public int BoltHole3NumX;
        [Tekla.Structures.Plugins.StructuresField("BoltHole3DisX")]
        public string BoltHole3DisX;
        [Tekla.Structures.Plugins.StructuresField("BoltHole3NumY")]
        public int BoltHole3NumY;
        [Tekla.Structures.Plugins.StructuresField("BoltHole3DisY")]
        public string BoltHole3DisY;
        /// <summary>
        /// BoltHole3DX is a single double that closes the hole group.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BoltHole3DX")]
        public double BoltHole3DX;

        /// <summary>
        /// The BeamP groups differ from the plate groups: instead of one Prof value they carry two
        /// doubles, T and B, next to the usual name, numbering and material keys.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BeamP1Name")]
        public string BeamP1Name;
        [Tekla.Structures.Plugins.StructuresField("BeamP1PartPre")]
        public string BeamP1PartPre;
        [Tekla.Structures.Plugins.StructuresField("BeamP1PartSta")]
        public int BeamP1PartSta;
        [Tekla.Structures.Plugins.StructuresField("BeamP1T")]
        public double BeamP1T;
        [Tekla.Structures.Plugins.StructuresField("BeamP1B")]
        public double BeamP1B;
        [Tekla.Structures.Plugins.StructuresField("BeamP1Mat")]
        public string BeamP1Mat;

        /// <summary>
        /// BeamP3 follows BeamP1 with the same six keys; no BeamP2 keys are bound.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BeamP3Name")]
        public string BeamP3Name;
        [Tekla.Structures.Plugins.StructuresField("BeamP3PartPre")]
        public string BeamP3PartPre;
        [Tekla.Structures.Plugins.StructuresField("BeamP3PartSta")]
        public int BeamP3PartSta;
        [Tekla.Structures.Plugins.StructuresField("BeamP3T")]
        public double BeamP3T;
        [Tekla.Structures.Plugins.StructuresField("BeamP3B")]
        public double BeamP3B;
        [Tekla.Structures.Plugins.StructuresField("BeamP3Mat")]
        public string BeamP3Mat;

        [Tekla.Structures.Plugins.StructuresField("BeamP4Name")]
        public string BeamP4Name;
        [Tekla.Structures.Plugins.StructuresField("BeamP4PartPre")]
        public string BeamP4PartPre;
        [Tekla.Structures.Plugins.StructuresField("BeamP4PartSta")]
        public int BeamP4PartSta;
        /// <summary>
        /// The Plate04 keys sit between BeamP4PartSta and BeamP4T, but their keys start with
        /// Plate04, so they form a group of their own that happens to be declared among the BeamP4
        /// fields.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate04Name")]
        public string Plate04Name;
        [Tekla.Structures.Plugins.StructuresField("Plate04PartPre")]
        public string Plate04PartPre;
        [Tekla.Structures.Plugins.StructuresField("Plate04PartSta")]
        public int Plate04PartSta;
        [Tekla.Structures.Plugins.StructuresField("Plate04Prof")]
        public double Plate04Prof;
        /// <summary>
        /// Plate04Width is a separate double next to Plate04Prof, so this plate has both a profile
        /// number and a width.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("Plate04Width")]
        public double Plate04Width;
        [Tekla.Structures.Plugins.StructuresField("Plate04Mat")]
        public string Plate04Mat;
        /// <summary>
        /// BeamP4T, BeamP4B and BeamP4Mat finish the BeamP4 group after the interleaved Plate04
        /// fields.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("BeamP4T")]
        public double BeamP4T;
        [Tekla.Structures.Plugins.StructuresField("BeamP4B")]
        public double BeamP4B;
        [Tekla.Structures.Plugins.StructuresField("BeamP4Mat")]
        public string BeamP4Mat;
        /// <summary>
        /// ZA23 to ZA26 are four int keys at the end of the class, bound the same way as the other
        /// single values and independent of the ZH numbers.
        /// </summary>
        [Tekla.Structures.Plugins.StructuresField("ZA23")]
        public int ZA23;
        [Tekla.Structures.Plugins.StructuresField("ZA24")]
        public int ZA24;
        [Tekla.Structures.Plugins.StructuresField("ZA25")]
        public int ZA25;
        [Tekla.Structures.Plugins.StructuresField("ZA26")]
        public int ZA26;

        #endregion
    }
}
