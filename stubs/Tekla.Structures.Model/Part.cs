// Stand-in for the structural-steel host's API: a part (profile, material, numbering, position) with its
// report properties, solid and centre line.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    [Serializable]
    public abstract class Part : ModelObject
    {
        public string Name = "";
        public Profile Profile = new Profile();
        public Material Material = new Material();
        public string Class = "";
        public string Finish = "";
        public NumberingSeries PartNumber = new NumberingSeries("", 1);
        public NumberingSeries AssemblyNumber = new NumberingSeries("", 1);
        public Position Position = new Position();

        internal ProfileInfo Section { get { return ProfileInfo.Parse(Profile.ProfileString); } }

        /// <summary>The solid in the coordinates of the points this object holds.</summary>
        internal abstract Solid ComputeSolid();

        /// <summary>The centre line in the coordinates of the points this object holds.</summary>
        internal abstract List<Point> ComputeCenterLine();

        public Solid GetSolid()
        {
            Matrix toCurrent;
            Solid s = ((Part)Stored(out toCurrent)).ComputeSolid();
            s.Transform(toCurrent);
            return s;
        }

        public ArrayList GetCenterLine(bool withCutsFittings)
        {
            Matrix toCurrent;
            ArrayList r = new ArrayList();
            foreach (Point p in ((Part)Stored(out toCurrent)).ComputeCenterLine()) r.Add(toCurrent.Transform(p));
            return r;
        }

        /// <summary>The fittings of this stored part, in id order: each cuts or extends the end nearer its plane to that plane.</summary>
        internal void Fit(ref Point start, ref Point end)
        {
            if (Identifier == null || !ReferenceEquals(ModelStore.GetGlobal(Identifier), this)) return;
            foreach (ModelObject o in ModelStore.Objects.Values)
            {
                Fitting fitting = o as Fitting;
                if (fitting == null || !fitting.DependsOn(Identifier.ID)) continue;
                Vector n = fitting.Plane.AxisX.Cross(fitting.Plane.AxisY), along = new Vector(end - start);
                double across = Vector.Dot(along, n);
                if (Math.Abs(across) < 1e-9) continue;
                double ds = Vector.Dot(new Vector(start - fitting.Plane.Origin), n), de = Vector.Dot(new Vector(end - fitting.Plane.Origin), n);
                Point cut = start + along * (-ds / across);
                if (Math.Abs(ds) < Math.Abs(de)) start = cut; else end = cut;
            }
        }

        internal override object ReportProperty(string name)
        {
            ProfileInfo s = Section;
            switch (name)
            {
                case "PROFILE": return Profile.ProfileString;
                case "PROFILE_TYPE": return s.Type;
                case "PROFILE.HEIGHT": case "HEIGHT": return s.Height;
                case "PROFILE.WIDTH": case "WIDTH": return s.Width;
                case "PROFILE.WEB_THICKNESS": return s.WebThickness;
                case "PROFILE.FLANGE_THICKNESS": return s.FlangeThickness;
                case "PROFILE.PLATE_THICKNESS": return s.PlateThickness;
                case "PROFILE.DIAMETER": return s.Diameter;
                case "PROFILE.CANTILEVER": return (s.Width - s.WebThickness) / 2;
                case "MATERIAL": return Material.MaterialString;
                case "NAME": return Name;
                case "CLASS": return Class;
                case "FINISH": return Finish;
                case "PART_PREFIX": return PartNumber.Prefix;
                case "ASSEMBLY_PREFIX": return AssemblyNumber.Prefix;
                case "PART_START_NUMBER": return PartNumber.StartNumber;
                case "ASSEMBLY_START_NUMBER": return AssemblyNumber.StartNumber;
                case "LENGTH":
                    {
                        Matrix m;
                        List<Point> line = ((Part)Stored(out m)).ComputeCenterLine();
                        double l = 0;
                        for (int i = 1; i < line.Count; i++) l += Distance.PointToPoint(line[i - 1], line[i]);
                        return l;
                    }
            }
            return base.ReportProperty(name);
        }

        /// <summary>
        /// The frame of a straight member from start to end: X along it, Y the profile height direction
        /// (the global Z projected across the member, the global X for a vertical one), turned by the rotation.
        /// </summary>
        internal static CoordinateSystem MemberFrame(Point start, Point end, Position position, out Vector up0, out Vector side0)
        {
            Vector x = new Vector(end - start).GetNormal();
            Vector up = Math.Abs(x.Z) > 0.999 ? new Vector(1, 0, 0) : new Vector(0, 0, 1);
            up0 = new Vector(up - x * Vector.Dot(x, up)).GetNormal();
            side0 = x.Cross(up0);
            double a = ((int)position.Rotation * 90 + position.RotationOffset) * Math.PI / 180;
            Vector y = up0 * Math.Cos(a) + side0 * Math.Sin(a);
            return new CoordinateSystem(start, x, y);
        }

        /// <summary>The section box of a straight member, placed by the position's plane and depth.</summary>
        internal void AddMemberPiece(Solid solid, Point start, Point end)
        {
            Vector up0, side0;
            CoordinateSystem cs = MemberFrame(start, end, Position, out up0, out side0);
            ProfileInfo s = Section;
            double h = s.Height, b = s.Width;
            double a = ((int)Position.Rotation * 90 + Position.RotationOffset) * Math.PI / 180;
            double extUp = Math.Abs(h * Math.Cos(a)) + Math.Abs(b * Math.Sin(a));
            double extSide = Math.Abs(h * Math.Sin(a)) + Math.Abs(b * Math.Cos(a));
            double du = Position.Depth == Position.DepthEnum.FRONT ? extUp / 2 : Position.Depth == Position.DepthEnum.BEHIND ? -extUp / 2 : 0;
            double dl = Position.Plane == Position.PlaneEnum.LEFT ? extSide / 2 : Position.Plane == Position.PlaneEnum.RIGHT ? -extSide / 2 : 0;
            Vector left = up0.Cross(cs.AxisX);
            Vector c = up0 * (du + Position.DepthOffset) + left * (dl + Position.PlaneOffset);
            Vector y = cs.AxisY.GetNormal(), z = cs.AxisX.Cross(y);
            double cy = Vector.Dot(c, y), cz = Vector.Dot(c, z);
            List<Point> polygon = new List<Point>
            {
                new Point(cy - h / 2, cz - b / 2), new Point(cy + h / 2, cz - b / 2),
                new Point(cy + h / 2, cz + b / 2), new Point(cy - h / 2, cz + b / 2),
            };
            double tw = s.WebThickness, tf = s.FlangeThickness;
            if (s.Type == "I" && tw > 0 && tf > 0 && tw < b && 2 * tf < h)
                polygon = new List<Point>   // an H (I) section: two flanges and the web between them
                {
                    new Point(cy - h / 2, cz - b / 2), new Point(cy - h / 2 + tf, cz - b / 2), new Point(cy - h / 2 + tf, cz - tw / 2),
                    new Point(cy + h / 2 - tf, cz - tw / 2), new Point(cy + h / 2 - tf, cz - b / 2), new Point(cy + h / 2, cz - b / 2),
                    new Point(cy + h / 2, cz + b / 2), new Point(cy + h / 2 - tf, cz + b / 2), new Point(cy + h / 2 - tf, cz + tw / 2),
                    new Point(cy - h / 2 + tf, cz + tw / 2), new Point(cy - h / 2 + tf, cz + b / 2), new Point(cy - h / 2, cz + b / 2),
                };
            if (s.Type == "U" && tw > 0 && tf > 0 && tw < b && 2 * tf < h)
                polygon = new List<Point>   // a channel (U) section: the web on the part's -Z side, the flanges towards +Z
                {
                    new Point(cy - h / 2, cz - b / 2), new Point(cy - h / 2, cz + b / 2), new Point(cy - h / 2 + tf, cz + b / 2),
                    new Point(cy - h / 2 + tf, cz - b / 2 + tw), new Point(cy + h / 2 - tf, cz - b / 2 + tw), new Point(cy + h / 2 - tf, cz + b / 2),
                    new Point(cy + h / 2, cz + b / 2), new Point(cy + h / 2, cz - b / 2),
                };
            // piece frame: X = part Y, Y = part Z, extrusion along the member
            solid.Add(new CoordinateSystem(start, y, z), polygon, 0, Distance.PointToPoint(start, end));
        }
    }
}
