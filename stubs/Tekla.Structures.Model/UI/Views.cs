// Stand-in for the structural-steel host's API: the model views (one open 3D view) and the view handler.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class View
    {
        public enum ViewProjectionType { ORTHOGONAL_PROJECTION = 0, PERSPECTIVE_PROJECTION }
        public enum ViewRenderingType { WIREFRAME_VIEW = 0, RENDERED_VIEW }

        public Identifier Identifier { get; set; } = new Identifier();
        public string Name { get; set; } = "";
        public CoordinateSystem ViewCoordinateSystem { get; set; } = new CoordinateSystem();
        public CoordinateSystem DisplayCoordinateSystem { get; set; } = new CoordinateSystem();
        public AABB WorkArea { get; set; } = new AABB(new Point(-10000, -10000, -10000), new Point(10000, 10000, 10000));
        public double ViewDepthUp { get; set; } = 10000;
        public double ViewDepthDown { get; set; } = 10000;
        public ViewProjectionType ViewProjection { get; set; }
        public ViewRenderingType ViewRendering { get; set; }

        /// <summary>Inserted through the API (a temporary view), not one of the model's saved views.</summary>
        internal bool Temporary;

        internal static readonly List<View> Open = new List<View> { new View { Name = "3d", Identifier = new Identifier(1) } };

        public bool Select()
        {
            foreach (View v in Open)
                if (v.Identifier.ID == Identifier.ID)
                {
                    Name = v.Name; ViewCoordinateSystem = v.ViewCoordinateSystem; DisplayCoordinateSystem = v.DisplayCoordinateSystem;
                    WorkArea = v.WorkArea; ViewDepthUp = v.ViewDepthUp; ViewDepthDown = v.ViewDepthDown;
                    return true;
                }
            return false;
        }

        public bool Modify()
        {
            for (int i = 0; i < Open.Count; i++)
                if (Open[i].Identifier.ID == Identifier.ID) { Open[i] = this; return true; }
            return false;
        }

        /// <summary>Opens this view as a new temporary view.</summary>
        public bool Insert()
        {
            int id = 0;
            foreach (View v in Open) id = Math.Max(id, v.Identifier.ID);
            Identifier = new Identifier(id + 1);
            Temporary = true;
            Open.Add(this);
            return true;
        }

        public bool Delete() { return Open.RemoveAll(v => v.Identifier.ID == Identifier.ID) > 0; }

        public bool IsVisible() { return Open.Exists(v => v.Identifier.ID == Identifier.ID); }

        public bool IsPerspectiveViewProjection() { return ViewProjection == ViewProjectionType.PERSPECTIVE_PROJECTION; }

        public ClipPlaneCollection GetClipPlanes()
        {
            ClipPlaneCollection planes = new ClipPlaneCollection();
            foreach (ClipPlane c in ClipPlane.Inserted)
                if (c.View != null && c.View.Identifier.ID == Identifier.ID) planes.Add(c);
            return planes;
        }
    }

    public class ModelViewEnumerator
    {
        private readonly List<View> views;
        private int index = -1;
        private int count;

        public ModelViewEnumerator() : this(new List<View>()) { }
        internal ModelViewEnumerator(List<View> views) { this.views = new List<View>(views); count = views.Count; }

        public View Current { get { return index >= 0 && index < views.Count ? views[index] : null; } }

        public bool MoveNext() { return ++index < Math.Min(count, views.Count); }

        public void Reset() { index = -1; }

        /// <summary>How many views the enumerator gives (set lower, it stops early).</summary>
        public int Count { get { return count; } set { count = value; } }
    }

    public sealed class ViewHandler
    {
        /// <summary>View requests only the host's screen could carry out (show, hide, redraw, zoom).</summary>
        public static readonly List<string> Requests = new List<string>();

        public static ModelViewEnumerator GetAllViews() { return new ModelViewEnumerator(View.Open); }
        public static ModelViewEnumerator GetVisibleViews() { return new ModelViewEnumerator(View.Open); }
        /// <summary>
        /// Every open view is returned as selected here, whereas the host gives only the views the
        /// user has selected.
        /// </summary>
        public static ModelViewEnumerator GetSelectedViews() { return new ModelViewEnumerator(View.Open); }
        public static ModelViewEnumerator GetPermanentViews() { return new ModelViewEnumerator(View.Open.FindAll(v => !v.Temporary)); }
        public static ModelViewEnumerator GetTemporaryViews() { return new ModelViewEnumerator(View.Open.FindAll(v => v.Temporary)); }

        public static bool SetRepresentation(string representation) { Requests.Add("SetRepresentation " + representation); return true; }

        public static bool ZoomToBoundingBox(AABB box)
        {
            Requests.Add("ZoomToBoundingBox " + box.MinPoint + " " + box.MaxPoint);
            return true;
        }

        public static bool ShowView(View view) { Requests.Add("ShowView " + view.Name); return true; }
        public static bool HideView(View view) { Requests.Add("HideView " + view.Name); return true; }
        public static bool RedrawView(View view) { Requests.Add("RedrawView " + view.Name); return true; }

        public static bool ZoomToBoundingBox(View view, AABB box)
        {
            Requests.Add("ZoomToBoundingBox " + view.Name + " " + box.MinPoint + " " + box.MaxPoint);
            return true;
        }
    }

    public class ViewCamera
    {
        private static readonly Dictionary<int, ViewCamera> Cameras = new Dictionary<int, ViewCamera>();

        public View View { get; set; }
        public Point Location { get; set; } = new Point(0, 0, 10000);
        public Vector DirectionVector { get; set; } = new Vector(0, 0, -1);
        public Vector UpVector { get; set; } = new Vector(0, 1, 0);
        public double FieldOfView { get; set; } = 45;
        public double ZoomFactor { get; set; } = 1;

        /// <summary>Reads the camera of View.</summary>
        public bool Select()
        {
            // A view whose camera was never modified reads the defaults set above rather than a
            // camera the host keeps for that view.
            if (View == null || !View.IsVisible()) return false;
            ViewCamera c;
            if (Cameras.TryGetValue(View.Identifier.ID, out c))
            {
                Location = c.Location; DirectionVector = c.DirectionVector; UpVector = c.UpVector; FieldOfView = c.FieldOfView; ZoomFactor = c.ZoomFactor;
            }
            return true;
        }

        public bool Modify()
        {
            if (View == null || !View.IsVisible()) return false;
            Cameras[View.Identifier.ID] = this;
            return true;
        }
    }

    public class ClipPlane
    {
        internal static readonly List<ClipPlane> Inserted = new List<ClipPlane>();

        public View View { get; set; }
        public Point Location { get; set; } = new Point();
        public Vector UpVector { get; set; } = new Vector(0, 0, 1);

        public bool Insert()
        {
            if (View == null || !View.IsVisible() || Inserted.Contains(this)) return false;
            Inserted.Add(this);
            return true;
        }

        /// <summary>
        /// Nothing is changed here; the call only reports whether this plane was inserted, while
        /// the host moves the clip plane in its view.
        /// </summary>
        public bool Modify() { return Inserted.Contains(this); }

        public bool Delete() { return Inserted.Remove(this); }
    }

    public class ClipPlaneCollection : ICollection
    {
        private readonly ArrayList planes = new ArrayList();

        internal void Add(ClipPlane plane) { planes.Add(plane); }

        public int Count { get { return planes.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return planes.SyncRoot; } }
        public void CopyTo(Array array, int index) { planes.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return planes.GetEnumerator(); }
    }
}
