/*
 * Fills BeamColY's working parameters from the stored _data values and supplies helpers that build
 * parts in the Tekla model through _model. UseDefaultValues copies each field from _data and, for
 * most of them, substitutes a hard-coded value when IsDefaultValue flags the copied one; some
 * fields are copied with no substitute. The remaining methods create beams, contour plates, bolt
 * groups, holes, end fittings and boolean cuts, and move the work plane. They share the model's
 * current transformation plane: MoveToCoordinateSystemPlane changes it and leaves it changed,
 * while CreatePlate switches it temporarily and restores the plane it found.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Linq;

using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;


namespace SpliceConn
{
    public partial class BeamColY : ConnectionBase
    {
        /// <summary>
        /// Each step reads one value from _data and, where a fallback is given, replaces it only
        /// when IsDefaultValue flags it, so a value supplied in _data wins over the hard-coded one.
        /// Fields without an if block, such as ZH43, Plate1Mat or BeamP4T, keep whatever _data
        /// holds.
        /// </summary>
        private void UseDefaultValues()//使用默认值
        {
            ZH1 = _data.ZH1;
            if (IsDefaultValue(this.ZH1))
            {
                this.ZH1 = 6d;
            }
            AAH1 = _data.AAH1;
            if (IsDefaultValue(this.AAH1))
            {
                this.AAH1 = 0;
            }

            AAH2 = _data.AAH2;
            if (IsDefaultValue(this.AAH2))
            {
                // The fallback here is a profile string rather than a number.
                this.AAH2 = "L100*10";
            }

            ZHF1 = _data.ZHF1;
            if (IsDefaultValue(this.ZHF1))
            {
                this.ZHF1 = 0d;
            }

            ZH1D = _data.ZH1D;
            if (IsDefaultValue(this.ZH1D))
            {
                this.ZH1D = 0;
            }

            ZH3 = _data.ZH3;
            if (IsDefaultValue(this.ZH3))
            {
                this.ZH3 = 45d;
            }

            ZH4 = _data.ZH4;
            if (IsDefaultValue(this.ZH4))
            {
                this.ZH4 = 45d;
            }

            ZH5 = _data.ZH5;
            if (IsDefaultValue(this.ZH5))
            {
                this.ZH5 = 50d;
            }

            ZH6 = _data.ZH6;
            if (IsDefaultValue(this.ZH6))
            {
                this.ZH6 = 50d;
            }

            ZH8 = _data.ZH8;
            if (IsDefaultValue(this.ZH8))
            {
                this.ZH8 = 0d;
            }

            ZH9 = _data.ZH9;
            if (IsDefaultValue(this.ZH9))
            {
                this.ZH9 = 0d;
            }

            ZH10 = _data.ZH10;
            if (IsDefaultValue(this.ZH10))
            {
                this.ZH10 = 20d;
            }

            ZH10A = _data.ZH10A;
            if (IsDefaultValue(this.ZH10A))
            {
                this.ZH10A = 1;
            }

            ZH11 = _data.ZH11;
            if (IsDefaultValue(this.ZH11))
            {
                this.ZH11 = 0d;
            }
            ZH13 = _data.ZH13;
            if (IsDefaultValue(this.ZH13))
            {
                this.ZH13 = 200d;
            }
            ZH14 = _data.ZH14;
            if (IsDefaultValue(this.ZH14))
            {
                this.ZH14 = 150d;
            }
            ZH15 = _data.ZH15;
            if (IsDefaultValue(this.ZH15))
            {
                this.ZH15 = 150d;
            }
            ZH16 = _data.ZH16;
            if (IsDefaultValue(this.ZH16))
            {
                this.ZH16 = 100d;
            }
            ZH17 = _data.ZH17;
            if (IsDefaultValue(this.ZH17))
            {
                this.ZH17 = 0;
            }
            ZH18 = _data.ZH18;
            if (IsDefaultValue(this.ZH18))
            {
                this.ZH18 = 0;
            }
            ZH19 = _data.ZH19;
            if (IsDefaultValue(this.ZH19))
            {
                this.ZH19 = 50d;
            }
            ZH20 = _data.ZH20;
            if (IsDefaultValue(this.ZH20))
            {
                this.ZH20 = 20d;
            }
            ZH21 = _data.ZH21;
            if (IsDefaultValue(this.ZH21))
            {
                this.ZH21 = 20d;
            }
            ZH22 = _data.ZH22;
            if (IsDefaultValue(this.ZH22))
            {
                this.ZH22 = 150d;
            }
            ZH23 = _data.ZH23;
            if (IsDefaultValue(this.ZH23))
            {
                this.ZH23 = 50d;
            }
            ZH24 = _data.ZH24;
            if (IsDefaultValue(this.ZH24))
            {
                this.ZH24 = 25d;
            }
            ZH25 = _data.ZH25;
            if (IsDefaultValue(this.ZH25))
            {
                this.ZH25 = 10d;
            }
            ZH26 = _data.ZH26;
            if (IsDefaultValue(this.ZH26))
            {
                this.ZH26 = 200d;
            }
            ZH27 = _data.ZH27;
            if (IsDefaultValue(this.ZH27))
            {
                this.ZH27 = 50d;
            }
            ZH28 = _data.ZH28;
            if (IsDefaultValue(this.ZH28))
            {
                this.ZH28 = 150d;
            }
            ZH29 = _data.ZH29;
            if (IsDefaultValue(this.ZH29))
            {
                this.ZH29 = 50d;
            }
            ZH30 = _data.ZH30;
            if (IsDefaultValue(this.ZH30))
            {
                this.ZH30 = 0;
            }
            ZHX26 = _data.ZHX26;
            if (IsDefaultValue(this.ZHX26))
            {
                this.ZHX26 = 200d;
            }
            ZHX27 = _data.ZHX27;
            if (IsDefaultValue(this.ZHX27))
            {
                this.ZHX27 = 50d;
            }
            ZHX28 = _data.ZHX28;
            if (IsDefaultValue(this.ZHX28))
            {
                this.ZHX28 = 150d;
            }
            ZHX29 = _data.ZHX29;
            if (IsDefaultValue(this.ZHX29))
            {
                this.ZHX29 = 50d;
            }
            ZH32 = _data.ZH32;
            if (IsDefaultValue(this.ZH32))
            {
                this.ZH32 = 30d;
            }
            K4D = _data.K4D;
            if (IsDefaultValue(this.K4D))
            {
                this.K4D = 0d;
            }
            K4Dw = _data.K4Dw;
            if (IsDefaultValue(this.K4Dw))
            {
                this.K4Dw = 30d;
            }
            ZH33 = _data.ZH33;
            if (IsDefaultValue(this.ZH33))
            {
                this.ZH33 = 2d;
            }
            ZH34 = _data.ZH34;
            if (IsDefaultValue(this.ZH34))
            {
                this.ZH34 = 30d;
            }
            ZH35 = _data.ZH35;
            if (IsDefaultValue(this.ZH35))
            {
                this.ZH35 = 300d;
            }
            ZH37 = _data.ZH37;
            if (IsDefaultValue(this.ZH37))
            {
                this.ZH37 = 100d;
            }
            ZH36 = _data.ZH36;
            if (IsDefaultValue(this.ZH36))
            {
                this.ZH36 = 150d;
            }
            ZH38 = _data.ZH38;
            if (IsDefaultValue(this.ZH38))
            {
                this.ZH38 = 0;
            }
            ZH39 = _data.ZH39;
            if (IsDefaultValue(this.ZH39))
            {
                this.ZH39 = 1;
            }
            ZH40 = _data.ZH40;
            if (IsDefaultValue(this.ZH40))
            {
                this.ZH40 = 0;
            }
            ZH40X = _data.ZH40X;
            if (IsDefaultValue(this.ZH40X))
            {
                this.ZH40X = 0;
            }
            ZH41 = _data.ZH41;
            if (IsDefaultValue(this.ZH41))
            {
                this.ZH41 = 25d;
            }
            ZH41A = _data.ZH41A;
            if (IsDefaultValue(this.ZH41A))
            {
                this.ZH41A = 2;
            }
            ZH41F = _data.ZH41F;
            if (IsDefaultValue(this.ZH41F))
            {
                this.ZH41F = 0;
            }
            ZH41E = _data.ZH41E;
            if (IsDefaultValue(this.ZH41E))
            {
                this.ZH41E = 0;
            }

            // ZH43 is taken from _data as is, with no fallback, unlike ZH44 on the next line.
            ZH43 = _data.ZH43;
            ZH44 = _data.ZH44;
            if (IsDefaultValue(this.ZH44))
            {
                this.ZH44 = 0d;
            }
            //螺栓数值
            BoltHole1Size = _data.BoltHole1Size;
            if (IsDefaultValue(this.BoltHole1Size))
            {
                this.BoltHole1Size = 50d;
            }

            BoltHole3Size = _data.BoltHole3Size;
            if (IsDefaultValue(this.BoltHole3Size))
            {
                this.BoltHole3Size = 20d;
            }

            BoltHole3SizeX = _data.BoltHole3SizeX;
            if (IsDefaultValue(this.BoltHole3SizeX))
            {
                this.BoltHole3SizeX = 0d;
            }

            BoltHole3SizeY = _data.BoltHole3SizeY;
            if (IsDefaultValue(this.BoltHole3SizeY))
            {
                this.BoltHole3SizeY = 0d;
            }

            BoltHole3NumX = _data.BoltHole3NumX;
            if (IsDefaultValue(this.BoltHole3NumX))
            {
                this.BoltHole3NumX = 2;
            }

            // The spacings BoltHole3DisX, BoltHole3DisY, Bolt1DisX and Bolt1DisY are strings with
            // the fallback "100", while the matching counts fall back to 2.
            BoltHole3DisX = _data.BoltHole3DisX;
            if(IsDefaultValue(this.BoltHole3DisX))
            {
                this.BoltHole3DisX = "100";
            }
                
            BoltHole3NumY = _data.BoltHole3NumY;
            if (IsDefaultValue(this.BoltHole3NumY))
            {
                this.BoltHole3NumY = 2;
            }

            BoltHole3DisY = _data.BoltHole3DisY;
            if (IsDefaultValue(this.BoltHole3DisY))
            {
                this.BoltHole3DisY = "100";
            }
            BoltHole3DX = _data.BoltHole3DX;
            if (IsDefaultValue(this.BoltHole3DX))
            {
                this.BoltHole3DX = 50d;
            }

            Bolt1Size = _data.Bolt1Size;
            if (IsDefaultValue(this.Bolt1Size))
            {
                this.Bolt1Size = 20d;
            }

            Bolt1Stand = _data.Bolt1Stand;
            if (IsDefaultValue(this.Bolt1Stand))
            {
                // When this value reaches CreateBolt as Boltstandard, the "HS10.9" fallback
                // matches the exact string CreateBolt tests for, so that bolt group gets washers 1
                // and 3 and nut 1.
                this.Bolt1Stand = "HS10.9";
            }

            Bolt1JX = _data.Bolt1JX;
            if (IsDefaultValue(this.Bolt1JX))
            {
                this.Bolt1JX = 2d;
            }

            Bolt1NumX = _data.Bolt1NumX;
            if (IsDefaultValue(this.Bolt1NumX))
            {
                this.Bolt1NumX = 2;
            }

            Bolt1DisX = _data.Bolt1DisX;
            if (IsDefaultValue(this.Bolt1DisX))
            {
                this.Bolt1DisX = "100";
            }

            Bolt1NumY = _data.Bolt1NumY;
            if (IsDefaultValue(this.Bolt1NumY))
            {
                this.Bolt1NumY = 2;
            }

            Bolt1DisY = _data.Bolt1DisY;
            if (IsDefaultValue(this.Bolt1DisY))
            {
                this.Bolt1DisY = "100";
            }
            DelBolt = _data.DelBolt;
            if (IsDefaultValue(this.DelBolt))
            {
                this.DelBolt = "";
            }
            //板件数值
            Plate1Name = _data.Plate1Name;
            if (IsDefaultValue(this.Plate1Name))
            {
                // Each plate block follows the same pattern: a name, part prefix "P" and start
                // number 1, and for some plates a profile value of 20.
                this.Plate1Name = "节点板";
            }

            Plate1PartPre = _data.Plate1PartPre;
            if (IsDefaultValue(this.Plate1PartPre))
            {
                this.Plate1PartPre = "P";
            }

            Plate1PartSta = _data.Plate1PartSta;
            if (IsDefaultValue(this.Plate1PartSta))
            {
                this.Plate1PartSta = 1;
            }

            Plate1AssPre = _data.Plate1AssPre;
            if (IsDefaultValue(this.Plate1AssPre))
            {
                this.Plate1AssPre = "A";
            }

            Plate1AssSta = _data.Plate1AssSta;
            if (IsDefaultValue(this.Plate1AssSta))
            {
                this.Plate1AssSta = 1;
            }
            Plate1Prof = _data.Plate1Prof;
            if (IsDefaultValue(this.Plate1Prof))
            {
                this.Plate1Prof = 20d;
            }
            // Plate1Mat is copied without fallback, as are all the plate and pad material fields
            // below.
            Plate1Mat = _data.Plate1Mat;

            //Plate2
            Plate2Name = _data.Plate2Name;
            if (IsDefaultValue(this.Plate2Name))
            {
                this.Plate2Name = "加劲板";
            }

            Plate2PartPre = _data.Plate2PartPre;
            if (IsDefaultValue(this.Plate2PartPre))
            {
                this.Plate2PartPre = "P";
            }

            Plate2PartSta = _data.Plate2PartSta;
            if (IsDefaultValue(this.Plate2PartSta))
            {
                this.Plate2PartSta = 1;
            }

            // PlateName, without a number, is copied with no fallback between the Plate2 fields.
            PlateName = _data.PlateName;
            // Plate2Prof through Plate7Prof, Plate11Prof and Plate17Prof have no fallback, unlike
            // Plate1Prof, Plate8Prof, Plate10Prof and Plate19Prof, which fall back to 20.
            Plate2Prof = _data.Plate2Prof;
            Plate2Mat = _data.Plate2Mat;
            //Plate3
            Plate3Name = _data.Plate3Name;
            if (IsDefaultValue(this.Plate3Name))
            {
                this.Plate3Name = "加劲板";
            }

            Plate3PartPre = _data.Plate3PartPre;
            if (IsDefaultValue(this.Plate3PartPre))
            {
                this.Plate3PartPre = "P";
            }

            Plate3PartSta = _data.Plate3PartSta;
            if (IsDefaultValue(this.Plate3PartSta))
            {
                this.Plate3PartSta = 1;
            }
            Plate3Prof = _data.Plate3Prof;
            Plate3Mat = _data.Plate3Mat;
            //Plate4
            Plate4Name = _data.Plate4Name;
            if (IsDefaultValue(this.Plate4Name))
            {
                this.Plate4Name = "加劲板";
            }

            Plate4PartPre = _data.Plate4PartPre;
            if (IsDefaultValue(this.Plate4PartPre))
            {
                this.Plate4PartPre = "P";
            }

            Plate4PartSta = _data.Plate4PartSta;
            if (IsDefaultValue(this.Plate4PartSta))
            {
                this.Plate4PartSta = 1;
            }
            Plate4Prof = _data.Plate4Prof;
            Plate4Mat = _data.Plate4Mat;
            //Plate5
            Plate5Name = _data.Plate5Name;
            if (IsDefaultValue(this.Plate5Name))
            {
                this.Plate5Name = "加劲板";
            }

            Plate5PartPre = _data.Plate5PartPre;
            if (IsDefaultValue(this.Plate5PartPre))
            {
                this.Plate5PartPre = "P";
            }

            Plate5PartSta = _data.Plate5PartSta;
            if (IsDefaultValue(this.Plate5PartSta))
            {
                this.Plate5PartSta = 1;
            }
            Plate5Prof = _data.Plate5Prof;
            Plate5Mat = _data.Plate5Mat;
            //Plate6
            Plate6Name = _data.Plate6Name;
            if (IsDefaultValue(this.Plate6Name))
            {
                this.Plate6Name = "加劲板";
            }

            Plate6PartPre = _data.Plate6PartPre;
            if (IsDefaultValue(this.Plate6PartPre))
            {
                this.Plate6PartPre = "P";
            }

            Plate6PartSta = _data.Plate6PartSta;
            if (IsDefaultValue(this.Plate6PartSta))
            {
                this.Plate6PartSta = 1;
            }

            Plate6Prof = _data.Plate6Prof;
            Plate6Mat = _data.Plate6Mat;
            //Plate7
            Plate7Name = _data.Plate7Name;
            if (IsDefaultValue(this.Plate7Name))
            {
                this.Plate7Name = "加劲板";
            }

            Plate7PartPre = _data.Plate7PartPre;
            if (IsDefaultValue(this.Plate7PartPre))
            {
                this.Plate7PartPre = "P";
            }

            Plate7PartSta = _data.Plate7PartSta;
            if (IsDefaultValue(this.Plate7PartSta))
            {
                this.Plate7PartSta = 1;
            }

            Plate7Prof = _data.Plate7Prof;
            Plate7Mat = _data.Plate7Mat;
            //Plate8
            Plate8Name = _data.Plate8Name;
            if (IsDefaultValue(this.Plate8Name))
            {
                this.Plate8Name = "补强板";
            }

            Plate8PartPre = _data.Plate8PartPre;
            if (IsDefaultValue(this.Plate8PartPre))
            {
                this.Plate8PartPre = "P";
            }

            Plate8PartSta = _data.Plate8PartSta;
            if (IsDefaultValue(this.Plate8PartSta))
            {
                this.Plate8PartSta = 1;
            }

            Plate8Prof = _data.Plate8Prof;
            if (IsDefaultValue(this.Plate8Prof))
            {
                this.Plate8Prof = 20d;
            }
            Plate8Mat = _data.Plate8Mat;

            //Plate10
            Plate10Name = _data.Plate10Name; 
            if (IsDefaultValue(this.Plate10Name))
            {
                this.Plate10Name = "加劲板";
            }

            Plate10PartPre = _data.Plate10PartPre;
            if (IsDefaultValue(this.Plate10PartPre))
            {
                this.Plate10PartPre = "P";
            }

            Plate10PartSta = _data.Plate10PartSta;
            if (IsDefaultValue(this.Plate10PartSta))
            {
                this.Plate10PartSta = 1;
            }

            Plate10Prof = _data.Plate10Prof;
            if (IsDefaultValue(this.Plate10Prof))
            {
                this.Plate10Prof = 20d;
            }
            Plate10Mat = _data.Plate10Mat;

            //Plate11
            Plate11Name = _data.Plate11Name;
            if (IsDefaultValue(this.Plate11Name))
            {
                this.Plate11Name = "补强板";
            }

            Plate11PartPre = _data.Plate11PartPre;
            if (IsDefaultValue(this.Plate11PartPre))
            {
                this.Plate11PartPre = "P";
            }

            Plate11PartSta = _data.Plate11PartSta;
            if (IsDefaultValue(this.Plate11PartSta))
            {
                this.Plate11PartSta = 1;
            }
            Plate11Prof = _data.Plate11Prof;
            Plate11Mat = _data.Plate11Mat;
            //Plate17
            Plate17Name = _data.Plate17Name;
            if (IsDefaultValue(this.Plate17Name))
            {
                this.Plate17Name = "牛腿腹板";
            }

            Plate17PartPre = _data.Plate17PartPre;
            if (IsDefaultValue(this.Plate17PartPre))
            {
                this.Plate17PartPre = "P";
            }

            Plate17PartSta = _data.Plate17PartSta;
            if (IsDefaultValue(this.Plate17PartSta))
            {
                this.Plate17PartSta = 1;
            }
            Plate17Prof = _data.Plate17Prof;
            Plate17Mat = _data.Plate17Mat;
            //Plate19
            Plate19Name = _data.Plate19Name;
            if (IsDefaultValue(this.Plate19Name))
            {
                this.Plate19Name = "柱顶板";
            }

            Plate19PartPre = _data.Plate19PartPre;
            if (IsDefaultValue(this.Plate19PartPre))
            {
                this.Plate19PartPre = "P";
            }

            Plate19PartSta = _data.Plate19PartSta;
            if (IsDefaultValue(this.Plate19PartSta))
            {
                this.Plate19PartSta = 1;
            }
            Plate19Prof = _data.Plate19Prof;
            if (IsDefaultValue(this.Plate19Prof))
            {
                this.Plate19Prof = 20d;
            }
            Plate19Mat = _data.Plate19Mat;

            //BeamP1
            BeamP1Name = _data.BeamP1Name;
            if (IsDefaultValue(this.BeamP1Name))
            {
                this.BeamP1Name = "垫板";
            }

            BeamP1PartPre = _data.BeamP1PartPre;
            if (IsDefaultValue(this.BeamP1PartPre))
            {
                this.BeamP1PartPre = "P";
            }

            BeamP1PartSta = _data.BeamP1PartSta;
            if (IsDefaultValue(this.BeamP1PartSta))
            {
                this.BeamP1PartSta = 1;
            }

            // BeamP1 and BeamP3 fall back to T 4 and B 40, while BeamP4 copies T and B with no
            // fallback.
            BeamP1T = _data.BeamP1T;
            if (IsDefaultValue(this.BeamP1T))
            {
                this.BeamP1T = 4d;
            }

            BeamP1B = _data.BeamP1B;
            if (IsDefaultValue(this.BeamP1B))
            {
                this.BeamP1B = 40d;
            }
            BeamP1Mat = _data.BeamP1Mat;
            //Plate04
            Plate04Name = _data.Plate04Name;

            //BeamP3
            BeamP3Name = _data.BeamP3Name;
            if (IsDefaultValue(this.BeamP3Name))
            {
                this.BeamP3Name = "牛腿翼缘垫板";
            }

            BeamP3PartPre = _data.BeamP3PartPre;
            if (IsDefaultValue(this.BeamP3PartPre))
            {
                this.BeamP3PartPre = "P";
            }

            BeamP3PartSta = _data.BeamP3PartSta;
            if (IsDefaultValue(this.BeamP3PartSta))
            {
                this.BeamP3PartSta = 1;
            }

            BeamP3T = _data.BeamP3T;
            if (IsDefaultValue(this.BeamP3T))
            {
                this.BeamP3T = 4d;
            }

            BeamP3B = _data.BeamP3B;
            if (IsDefaultValue(this.BeamP3B))
            {
                this.BeamP3B = 40d;
            }
            BeamP3Mat = _data.BeamP3Mat;
            //BeamP4
            BeamP4Name = _data.BeamP4Name;
            if (IsDefaultValue(this.BeamP4Name))
            {
                this.BeamP4Name = "牛腿翼缘板";
            }

            BeamP4PartPre = _data.BeamP4PartPre;
            if (IsDefaultValue(this.BeamP4PartPre))
            {
                this.BeamP4PartPre = "P";
            }

            BeamP4PartSta = _data.BeamP4PartSta;
            if (IsDefaultValue(this.BeamP4PartSta))
            {
                this.BeamP4PartSta = 1;
            }
            BeamP4T = _data.BeamP4T;
            BeamP4B = _data.BeamP4B;
            BeamP4Mat = _data.BeamP4Mat;

            // The four ZA fields alternate fallbacks: ZA23 and ZA25 fall back to 0, ZA24 and ZA26
            // to 1.
            ZA23 = _data.ZA23;
            if (IsDefaultValue(ZA23))
            {
                ZA23 = 0;
            }
            ZA24 = _data.ZA24;
            if (IsDefaultValue(ZA24))
            {
                ZA24 = 1;
            }
            ZA25 = _data.ZA25;
            if (IsDefaultValue(ZA25))
            {
                ZA25 = 0;
            }
            ZA26 = _data.ZA26;
            if (IsDefaultValue(ZA26))
            {
                ZA26 = 1;
            }

        }

        //移动工作平面至柱端点
        protected void MoveToCoordinateSystemPlane(Tekla.Structures.Geometry3d.CoordinateSystem CoordinateSystem)
        {
            // Replaces the model's current transformation plane with one built from the given
            // coordinate system, so later point input is read in that system; the previous plane
            // is not saved, so restoring it is the caller's job.
            Tekla.Structures.Model.TransformationPlane plane = new Tekla.Structures.Model.TransformationPlane(CoordinateSystem);
            _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(plane);
        }

        /// <summary>
        /// Reads the H profile's height, width, web thickness into FT, flange thickness into YT and
        /// profile type through report properties, and takes the material string from the part. The
        /// boolean results of GetReportProperty are ignored, so a missing property is not reported.
        /// </summary>
        private void GetValuesFromH(ref double H, ref double B, ref double FT, ref double YT, ref string MAT, ref string TYPE, Part BeamH) //H型钢相关参数
        {
            BeamH.GetReportProperty("PROFILE.HEIGHT", ref H);
            BeamH.GetReportProperty("PROFILE.WIDTH", ref B);
            BeamH.GetReportProperty("PROFILE.WEB_THICKNESS", ref FT);
            BeamH.GetReportProperty("PROFILE.FLANGE_THICKNESS", ref YT);
            BeamH.GetReportProperty("PROFILE_TYPE", ref TYPE);
            MAT = BeamH.Material.MaterialString;
        }

        private void PartCutPart(Part PartA, Part PartB)//构件切割构件
        {
            // "BlOpCl" is the same class string CreatePlate gives its plates; it is set on PartA
            // before PartA becomes the operative part.
            PartA.Class = "BlOpCl";
            BooleanPart BP = new BooleanPart();
            // Father is the part being cut and the operative part is the cutter, so PartB loses
            // the volume PartA occupies.
            BP.Father = PartB;
            BP.SetOperativePart(PartA);
            // A failed insert is only written to the console; the method returns normally either
            // way.
            if (!BP.Insert())
                Console.WriteLine("Insert failed!");
        }
        /// <summary>
        /// Builds a beam between the two points with the given part and assembly numbering, name,
        /// profile, material and position enums, and returns its Identifier. LJJM must have at
        /// least three characters, since Substring(0, 3) throws ArgumentOutOfRangeException
        /// otherwise.
        /// </summary>
        private Identifier CreateBeam(Point BeamPoint1, Point BeamPoint2, string LJQZ, int LJST, string GJQZ, int GJST, string GJname,
            string LJJM, string LJCZ, Position.PlaneEnum PlaneEnum, Position.RotationEnum RotationEnum, Position.DepthEnum DepthEnum)
        {

            // The points are read in the current work plane, whichever one
            // MoveToCoordinateSystemPlane or the caller last set.
            Beam Beamp = new Beam(BeamPoint1, BeamPoint2);
            Beamp.PartNumber.Prefix = LJQZ;
            Beamp.PartNumber.StartNumber = LJST;
            Beamp.AssemblyNumber.Prefix = GJQZ;
            Beamp.AssemblyNumber.StartNumber = GJST;
            Beamp.Name = GJname;
            Beamp.Profile.ProfileString = LJJM;
            Beamp.Material.MaterialString = LJCZ;
            Beamp.Position.Depth = DepthEnum;
            Beamp.Position.Rotation = RotationEnum;
            Beamp.Position.Plane = PlaneEnum;

            // Profiles starting with "PL0" are not inserted: "PL0" and "PL05" are skipped, while
            // "PL20" gives "PL2" and is inserted. The Identifier is returned in both cases, for a
            // skipped beam that of a part never inserted.
            if ((LJJM.Substring(0, 3)) != "PL0")
                Beamp.Insert();
            return Beamp.Identifier;
        }
        /// <summary>
        /// Creates a contour plate from points given in the current work plane, then rewrites its
        /// contour in the plate's own coordinate system with repeated points dropped. Unlike
        /// CreateBeam it compares the whole profile string, so only exactly "PL0" is skipped, and
        /// it also skips contours of fewer than three points; in those cases the returned
        /// Identifier belongs to a plate never inserted.
        /// </summary>
        public Identifier CreatePlate(ArrayList ContourPoints, string LJQZ, int LJST, string GJQZ, int GJST, string GJname, string LJJM
            , string LJCZ, Position.DepthEnum DepthEnum)//构造挖空板的方法
        {
            // Saved before anything changes, because the work plane is switched to the plate's
            // system inside the branch and must be put back before returning.
            TransformationPlane currentTransformationPlane = _model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
            ArrayList localPoints = new ArrayList();
            ContourPlate plate = new ContourPlate();//构造板件
            if ((LJJM != "PL0") && (ContourPoints.Count > 2))
            {
                plate.Contour.ContourPoints = ContourPoints;
                plate.Profile.ProfileString = LJJM; ;//构件截面
                plate.PartNumber.Prefix = LJQZ;
                plate.PartNumber.StartNumber = LJST;
                plate.AssemblyNumber.Prefix = GJQZ;
                plate.AssemblyNumber.StartNumber = GJST;
                plate.Name = GJname;
                plate.Material.MaterialString = LJCZ;
                plate.Position.Depth = DepthEnum;
                plate.Class = "BlOpCl";
                // The plate is inserted with the caller's points before the loop, which reads the
                // plate's coordinate system through GetCoordinateSystem.
                plate.Insert();//将构件插入在当前平面上
                for (int i = 0; i < ContourPoints.Count; i++)
                {
                    // Entries must be ContourPoint: the as cast gives null for any other type, and
                    // the next line then throws NullReferenceException.
                    ContourPoint TmpPoint = ContourPoints[i] as ContourPoint;//获取点的值，角度值不变
                    Point A = new Point(TmpPoint.X, TmpPoint.Y, TmpPoint.Z);//取得角点的值
                    // MatrixFactory.ToCoordinateSystem builds the matrix from the current plane
                    // into the plate's local system; the chamfer is carried over unchanged.
                    Point B = MatrixFactory.ToCoordinateSystem(plate.GetCoordinateSystem()).Transform(A);
                    ContourPoint Tmp = new ContourPoint(B, TmpPoint.Chamfer);
                    // The duplicate test is ArrayList.Contains, which relies on the element's
                    // Equals.
                    if (!localPoints.Contains(Tmp))//去除相同点
                    {
                        localPoints.Add(Tmp);//角点装入localPoints
                    }
                }
                // The work plane must be the plate's own system before Modify, because localPoints
                // now hold coordinates in that system; under the old plane the same numbers would
                // place the contour elsewhere.
                _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new TransformationPlane(plate.GetCoordinateSystem()));
                plate.Contour.ContourPoints = localPoints;
                plate.Modify();
            }
            // Reached on both paths, so the caller's plane is back in place whether or not a plate
            // was made.
            _model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
            return plate.Identifier;
        }
        /// <summary>
        /// Sets size, tolerance, standard, site type, cut length, offset, position and the bolt
        /// flag on the caller's BoltGroup and inserts it; anything not set here, such as the bolted
        /// parts and the group's points, must already be on DbBolt. The boolean result of Insert is
        /// ignored.
        /// </summary>
        private void CreateBolt(BoltGroup DbBolt, double Boltsize, string Boltstandard, double JX, double DX, Position.RotationEnum RotationEnum)//构件螺栓群
        {
            DbBolt.BoltSize = Boltsize;//螺栓直径
            DbBolt.Tolerance = JX;//螺栓偏差
            DbBolt.BoltStandard = Boltstandard;//螺栓等级HS8.8/HS10.9
            DbBolt.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;//螺栓类型（Shop/Site）
            // 25 + 30 + 150 evaluates to a cut length of 205.
            DbBolt.CutLength = 25 + 30 + 150;//螺栓切割深度
            DbBolt.StartPointOffset.Dx = DX;
            DbBolt.Position.Depth = Position.DepthEnum.MIDDLE;//螺栓在板主件的前部，后部
            DbBolt.Position.Plane = Position.PlaneEnum.MIDDLE;//平面的前/中/后
            DbBolt.Position.Rotation = RotationEnum;//旋转 -Position.RotationEnum.BELOW、FRONT、TOP、BACK
            DbBolt.Bolt = true;//螺栓或螺纹孔（True/False）
            // The comparison is exact and case-sensitive: "HS10.9" gets washers 1 and 3 and nut 1,
            // while any other string, for example "HS8.8" or "hs10.9", takes the else branch with
            // washer 3 and nut 1.
            if (Boltstandard == "HS10.9")//高强螺栓//垫片与螺母（根据连接板的厚度判定得出）
            {
                DbBolt.Washer1 = DbBolt.Washer3 = true;
                DbBolt.Washer2 = false;
                DbBolt.Nut1 = true;
                DbBolt.Nut2 = false;
            }
            else//普通螺栓
            {
                DbBolt.Washer3 = true;
                DbBolt.Washer1 = DbBolt.Washer2 = false;
                DbBolt.Nut1 = true;
                DbBolt.Nut2 = false;
            }
            DbBolt.Insert();
        }
        /// <summary>
        /// Makes a hole rather than a bolt: Bolt is false, and the same Part is both the bolted
        /// part and the part bolted to. Nothing happens when HoleSize is zero or negative. The hole
        /// diameter is bolt size plus tolerance, which the fixed 12 and HoleSize - 12 make equal to
        /// HoleSize.
        /// </summary>
        private void CreateRoundHole(BoltGroup DbBolt, Part Part, double HoleSize, double DX, Position.RotationEnum RotationEnum)//构件圆孔
        {
            if (HoleSize > 0)//螺栓上小孔
            {
                DbBolt.PartToBeBolted = Part;
                DbBolt.PartToBoltTo = Part;
                DbBolt.BoltSize = 12;//螺栓直径
                // For example HoleSize 50 gives Tolerance 38, and 12 + 38 restores the 50
                // requested; HoleSize 20 gives 8.
                DbBolt.Tolerance = HoleSize - 12;//螺栓偏差
                DbBolt.BoltStandard = "HS8.8";//螺栓等级HS8.8/HS10.9
                DbBolt.BoltType = BoltGroup.BoltTypeEnum.BOLT_TYPE_SITE;//螺栓类型（Shop/Site）
                DbBolt.CutLength = 25 + 30 + 150;//螺栓切割深度
                DbBolt.Position.Depth = Position.DepthEnum.MIDDLE;//螺栓在板主件的前部，后部
                DbBolt.Position.Plane = Position.PlaneEnum.MIDDLE;//平面的前/中/后
                DbBolt.Position.Rotation = RotationEnum;//旋转 -Position.RotationEnum.BELOW、FRONT、TOP、BACK
                DbBolt.Bolt = false;
                DbBolt.StartPointOffset.Dx = DX;
                DbBolt.Insert();
            }
        }


        /// <summary>
        /// Adds a fitting that cuts the beam end on a plane through Point1. The plane's X axis runs
        /// from Point1 to Point2 and its Y axis is that direction crossed with the beam's local X
        /// axis, so the plane contains the Point1-Point2 line and its normal lies in the plane
        /// spanned by that line and the beam axis; when the line is square to the beam, the cut is
        /// square to the beam too.
        /// </summary>
        private void CreateFitting(Beam Beam, Point Point1, Point Point2)//构件端部配合切割
        {
            if (Beam == null) return;
            Fitting Fit = new Fitting();
            Fit.Plane = new Plane();
            Fit.Plane.Origin = Point1;

            Vector vx = new Vector(Point2.X - Point1.X, Point2.Y - Point1.Y, Point2.Z - Point1.Z);
            Vector vz = Beam.GetCoordinateSystem().AxisX;
            Fit.Plane.AxisX = vx;
            // Example: vx (1,0,0) and beam axis (0,0,1) give AxisY (0,-1,0), a plane whose normal
            // is the beam axis. If vx is parallel to the beam axis, or Point1 equals Point2, the
            // cross product is the zero vector and the plane has no valid Y axis.
            Fit.Plane.AxisY = vx.Cross(vz);
            Fit.Father = Beam;
            // The boolean result of Insert is not checked.
            Fit.Insert();
        }
    }

}
