// Stand-in for the structural-steel host's API: interactive picking. There is no user here: answers come
// from the static queue Picker.Answers (Identifier, ModelObject or Point in global coordinates), which the
// host runner fills; an empty queue is an interrupted pick, as when the user presses Esc.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectEnum { PICK_ONE_OBJECT = 0, PICK_ONE_PART, PICK_ONE_WELD, PICK_ONE_BOLTGROUP, PICK_ONE_REINFORCEMENT }
        public enum PickObjectsEnum { PICK_N_OBJECTS = 0, PICK_N_PARTS, PICK_N_WELDS, PICK_N_BOLTGROUPS, PICK_N_REINFORCEMENTS }
        public enum PickPointEnum { PICK_ONE_POINT = 0, PICK_TWO_POINTS, PICK_POLYGON, PICK_LINE, PICK_FACE }

        /// <summary>What the user picks next, in order.</summary>
        public static readonly Queue<object> Answers = new Queue<object>();

        private static Exception Interrupted() { return new ApplicationException("User interrupt"); }

        private static bool NextIsObject()
        {
            return Answers.Count > 0 && (Answers.Peek() is Identifier || Answers.Peek() is ModelObject);
        }

        private static bool NextIsPoint() { return Answers.Count > 0 && Answers.Peek() is Point; }

        private static ModelObject NextObject()
        {
            object a = Answers.Dequeue();
            Identifier id = a is ModelObject ? ((ModelObject)a).Identifier : (Identifier)a;
            ModelObject o = ModelStore.Select(id);
            if (o == null) throw Interrupted();
            return o;
        }

        private static Point NextPoint() { return ModelStore.ToLocal((Point)Answers.Dequeue()); }

        public ModelObject PickObject(PickObjectEnum Enum) { return PickObject(Enum, ""); }

        public ModelObject PickObject(PickObjectEnum Enum, string Prompt)
        {
            if (!NextIsObject()) throw Interrupted();
            return NextObject();
        }

        public ModelObjectEnumerator PickObjects(PickObjectsEnum Enum) { return PickObjects(Enum, ""); }

        /// <summary>Takes every object answer waiting at the head of the queue.</summary>
        public ModelObjectEnumerator PickObjects(PickObjectsEnum Enum, string Prompt)
        {
            if (!NextIsObject()) throw Interrupted();
            List<int> ids = new List<int>();
            while (NextIsObject()) ids.Add(NextObject().Identifier.ID);
            return new ModelObjectEnumerator(ids);
        }

        public Point PickPoint() { return PickPoint(""); }

        public Point PickPoint(string Prompt)
        {
            if (!NextIsPoint()) throw Interrupted();
            return NextPoint();
        }

        public ArrayList PickPoints(PickPointEnum Enum) { return PickPoints(Enum, ""); }

        /// <summary>One or two points, or (polygon, face) every point answer waiting at the head of the queue.</summary>
        public ArrayList PickPoints(PickPointEnum Enum, string Prompt)
        {
            int n = Enum == PickPointEnum.PICK_ONE_POINT ? 1 : Enum == PickPointEnum.PICK_POLYGON || Enum == PickPointEnum.PICK_FACE ? int.MaxValue : 2;
            ArrayList points = new ArrayList();
            while (points.Count < n && NextIsPoint()) points.Add(NextPoint());
            if (points.Count == 0 || (n != int.MaxValue && points.Count < n)) throw Interrupted();
            return points;
        }

        public PickInput PickFace() { return PickFace(""); }

        /// <summary>The object answer at the head of the queue, with the point answers after it (the face).</summary>
        public PickInput PickFace(string Prompt)
        {
            if (!NextIsObject()) throw Interrupted();
            ArrayList items = new ArrayList { NextObject() };
            while (NextIsPoint()) items.Add(NextPoint());
            return new PickInput(items);
        }

        public ArrayList PickLine() { return PickLine(""); }

        public ArrayList PickLine(string Prompt) { return PickPoints(PickPointEnum.PICK_TWO_POINTS, Prompt); }
    }
}
