// Stand-in for the structural-steel host's API: works out the section dimensions of a profile string
// (parametric names such as HN200*100*5.5*8, PL20*200, P159*6, RHS200*100*6, L100*10, or a fixed name
// from profiles.txt beside this assembly).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace Tekla.Structures.Model
{
    internal class ProfileInfo
    {
        public string Type = "";          // PROFILE_TYPE: I, U, L, B (plate), RO (tube/round), M (box), T
        public double Height, Width, WebThickness, FlangeThickness, PlateThickness, Diameter;

        private static Dictionary<string, ProfileInfo> catalog;

        public static ProfileInfo Parse(string profile)
        {
            ProfileInfo p = new ProfileInfo();
            if (string.IsNullOrEmpty(profile)) return p;
            string s = profile.Trim().ToUpperInvariant();
            ProfileInfo fixedOne;
            // Fixed names come only from a profiles.txt beside this assembly, read once, unlike
            // the host, which looks them up in its profile catalog. Without that file every name
            // is worked out from its digits.
            if (Catalog().TryGetValue(s, out fixedOne) || (s.StartsWith("C") && Catalog().TryGetValue("[" + s.Substring(1), out fixedOne)))
                return fixedOne;
            Match m = Regex.Match(s, @"^([A-Z\[]+)\s*([0-9.]+(?:\s*[*X]\s*[0-9.]+)*)");
            if (!m.Success) return p;
            string prefix = m.Groups[1].Value;
            string[] parts = Regex.Split(m.Groups[2].Value, @"\s*[*X]\s*");
            double[] d = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++) double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out d[i]);
            Func<int, double, double> at = (i, def) => i < d.Length ? d[i] : def;
            switch (prefix)
            {
                case "PL": case "PLT": case "FL": case "FLT":
                    p.Type = "B";
                    p.PlateThickness = p.Width = at(0, 0);
                    p.Height = at(1, p.Width);
                    p.WebThickness = p.FlangeThickness = p.PlateThickness;
                    break;
                case "P": case "PD": case "PIPE": case "CHS": case "RO":
                    p.Type = "RO";
                    p.Diameter = p.Height = p.Width = at(0, 0);
                    p.PlateThickness = p.WebThickness = p.FlangeThickness = at(1, p.Diameter / 2);
                    break;
                case "D": case "ROD": case "RD":
                    p.Type = "RO";
                    p.Diameter = p.Height = p.Width = at(0, 0);
                    p.PlateThickness = p.WebThickness = p.FlangeThickness = p.Diameter / 2;
                    break;
                case "RHS": case "SHS": case "B": case "BOX": case "TUB": case "CFRHS": case "口": case "L":
                    p.Type = prefix == "L" ? "L" : "M";
                    p.Height = at(0, 0);
                    if (d.Length >= 3) { p.Width = d[1]; p.PlateThickness = d[2]; }
                    else { p.Width = p.Height; p.PlateThickness = at(1, 0); }
                    p.WebThickness = p.FlangeThickness = p.PlateThickness;
                    break;
                case "C": case "U": case "[": case "CC":
                    p.Type = "U";
                    SetIDims(p, d);
                    break;
                case "T": case "TN": case "TW": case "TM":
                    p.Type = "T";
                    SetIDims(p, d);
                    break;
                default: // H, HN, HW, HM, HI, HP, HH, BH, WH, I ... : height*width*web*flange
                    p.Type = "I";
                    SetIDims(p, d);
                    break;
            }
            return p;
        }

        private static void SetIDims(ProfileInfo p, double[] d)
        {
            p.Height = d.Length > 0 ? d[0] : 0;
            p.Width = d.Length > 1 ? d[1] : p.Height;
            p.WebThickness = d.Length > 2 ? d[2] : 0;
            p.FlangeThickness = d.Length > 3 ? d[3] : p.WebThickness;
            p.PlateThickness = p.WebThickness;
        }

        private static Dictionary<string, ProfileInfo> Catalog()
        {
            if (catalog != null) return catalog;
            Dictionary<string, ProfileInfo> c = new Dictionary<string, ProfileInfo>();
            string file = Path.Combine(Path.GetDirectoryName(typeof(ProfileInfo).Assembly.Location), "profiles.txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 6 || f[0].StartsWith("#")) continue;
                    ProfileInfo p = new ProfileInfo { Type = f[1] };
                    p.Height = double.Parse(f[2], CultureInfo.InvariantCulture);
                    p.Width = double.Parse(f[3], CultureInfo.InvariantCulture);
                    p.WebThickness = p.PlateThickness = double.Parse(f[4], CultureInfo.InvariantCulture);
                    p.FlangeThickness = double.Parse(f[5], CultureInfo.InvariantCulture);
                    c[f[0].ToUpperInvariant()] = p;
                }
            }
            return catalog = c;
        }
    }
}
