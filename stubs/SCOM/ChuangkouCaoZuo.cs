// Stand-in for SCOM's dialog helpers (SCOM.ChuangkouCaoZuo), written from the RaldaRa dialogs that call them.
using System;
using System.Collections;
using Tekla.Structures.Model;
using ModelObjectSelector = Tekla.Structures.Model.UI.ModelObjectSelector;

namespace SCOM
{
    public static class ChuangkouCaoZuo
    {
        /// <summary>The author's web page: there is no browser here, so it says what it would open.</summary>
        public static void IntoNet()
        {
            Console.WriteLine("SCOM.ChuangkouCaoZuo.IntoNet: would open the author's web page in a browser");
        }

        /// <summary>Selects the model's connections named as the selected one whose secondary part <paramref name="i"/> has the same profile.</summary>
        public static void SelectSameJD(int i)
        {
            SelectSame(c => Profile(c.GetSecondaryObjects().Count > i ? c.GetSecondaryObjects()[i] as ModelObject : null));
        }

        /// <summary>Selects the model's connections named as the selected one whose primary part has the same profile.</summary>
        public static void SelectSameXB()
        {
            SelectSame(c => Profile(c.GetPrimaryObject()));
        }

        private static void SelectSame(Func<Connection, string> key)
        {
            Connection selected = null;
            ModelObjectEnumerator picked = new ModelObjectSelector().GetSelectedObjects();
            while (selected == null && picked.MoveNext()) selected = picked.Current as Connection;
            if (selected == null) return;
            var same = new ArrayList();
            ModelObjectEnumerator all = new Model().GetModelObjectSelector().GetAllObjectsWithType(ModelObject.ModelObjectEnum.CONNECTION);
            while (all.MoveNext())
                if (all.Current is Connection c && c.Name == selected.Name && key(c) == key(selected)) same.Add(c);
            new ModelObjectSelector().Select(same);
        }

        private static string Profile(ModelObject part)
        {
            string profile = "";
            if (part is Part p) p.GetReportProperty("PROFILE", ref profile);
            return profile;
        }
    }
}
