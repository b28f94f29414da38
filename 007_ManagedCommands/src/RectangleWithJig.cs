/*
 * Lets the user draw a rotatable rectangle interactively. The command picks a first corner, builds
 * a closed unit-square polyline in the current UCS and drags it with RectangleJig, which moves
 * corners 1 to 3 to follow the cursor. Typing the Rotation keyword makes that jig undo its
 * rotation on the polyline and end the drag with a keyword status. The command then runs
 * RotationJig to pick an angle about the first vertex and restarts RectangleJig with that angle.
 * Accepting a corner appends the polyline to the current space; any other ending leaves the loop
 * without appending it.
 */
using Teigha.Runtime;
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.UserIO;
using Polyline = Teigha.DatabaseServices.Polyline;

namespace ManagedCommands
{
    public class RectangleWithJig
    {
        /// <summary>
        /// Holds the four corners of a rectangle whose sides follow axes turned by rotation
        /// radians, found by projecting the corner-to-corner diagonal onto each axis. Example:
        /// rotation 0, first (0,0), opposite (3,2) gives Point1 (3,0) and Point3 (0,2).
        /// </summary>
        public struct Rectangle
        {
            public Point2d Point0 { get; }
            public Point2d Point1 { get; }
            public Point2d Point2 { get; }
            public Point2d Point3 { get; }

            public Rectangle(Point2d firstCorner, Point2d oppositeCorner, double rotation)
            {
                // The two vectors are unit length and perpendicular; at a rotation of pi/2, uRot
                // is (0,1) and vRot is (-1,0).
                var uRot = new Vector2d(Math.Cos(rotation), Math.Sin(rotation));
                var vRot = new Vector2d(-Math.Sin(rotation), Math.Cos(rotation));
                var vec = firstCorner.GetVectorTo(oppositeCorner);

                Point0 = firstCorner;
                Point1 = firstCorner + uRot * uRot.DotProduct(vec);
                Point2 = oppositeCorner;
                Point3 = firstCorner + vRot * vRot.DotProduct(vec);
            }
        }

        /// <summary>
        /// Previews the rectangle by editing the polyline's own vertices in Update; vertex 0 is
        /// never rewritten, so it stays the fixed first corner.
        /// </summary>
        public class RectangleJig : EntityJig
        {

            Polyline pline;
            
            double ucsRot; // current rotation of UCS
            double rotation; // rotation of Elements, relative to UCS

            Plane plane; // plane of polyline points
            Point3d dragPt; // current drag pt in WCS - used to find changes

            Point3d basePt; // base pt, for setting base pt of rotation and to transform matrix if cancels
            
            Point2d pt2D; // base pt transformed to plane coordinate system

            Editor ed;
            CoordinateSystem3d ucs;
            
            public RectangleJig(Polyline pline, double rotation) :
                base (pline)
            {
                this.pline = pline;
                this.rotation = rotation;

                // Dragged points are converted to 2D in this plane through the world origin with
                // the polyline's normal, for use alongside the 2D vertex pt2D.
                plane = new Plane(Point3d.Origin, pline.Normal);
                basePt = pline.GetPoint3dAt(0);
                pt2D = pline.GetPoint2dAt(0);

                ed = Editor.Current;
                ucs = ed.CurrentUserCoordinateSystem.CoordinateSystem3d;

                var matrix = Matrix3d.WorldToPlane(plane);
                
                // ucsRot is the angle of the UCS X axis measured about Z in plane coordinates, so
                // that with rotation 0 the rectangle lines up with the UCS axes.
                ucsRot = Vector3d.XAxis.GetAngleTo(ucs.Xaxis.TransformBy(matrix), Vector3d.ZAxis);

            }


            override public SamplerStatus Sampler(JigPrompts prompts)
            {
                // Offers the Rotation keyword beside the corner prompt; choosing it ends the drag
                // with a keyword status, which the command handles.
                JigPromptPointOptions pointOptions = new JigPromptPointOptions("\nSpecify other corner point or [Rotation]: ", "Rotation");
                pointOptions.AppendKeywordsToMessage = true;
                pointOptions.UseBasePoint = true;
                pointOptions.BasePoint = basePt;
                pointOptions.UserInputControls = (UserInputControls) (UserInputControls.Accept3dCoordinates | UserInputControls.UseBasePointElevation);

                var ppr = prompts.AcquirePoint(pointOptions);

                // The rotation of -rotation about the first vertex undoes the angle Update built
                // in, so RotationJig's preview starts from the unrotated rectangle.
                if (ppr.Status == PromptStatus.Keyword)
                {
                    // transforms back, so when re-draws without rotation, is in the correct place
                    pline.TransformBy(Matrix3d.Rotation(-rotation, pline.Normal, basePt));
                    return SamplerStatus.OK;
                }

                // Returning NoChange when the cursor has not moved skips a redundant Update and
                // redraw.
                if (ppr.Value.IsEqualTo(dragPt))
                    return SamplerStatus.NoChange;
                
                dragPt = ppr.Value;
                
                return SamplerStatus.OK;
            }

            override public bool Update()
            {
                // The angle is the user's rotation plus the UCS angle, both measured in the
                // polyline's plane.
                var rect = new Rectangle(pt2D, dragPt.Convert2d(plane), rotation + ucsRot);

                pline.SetPointAt(1, rect.Point1);
                pline.SetPointAt(2, rect.Point2);
                pline.SetPointAt(3, rect.Point3);

                
                
                return true;
            }

        }


        /// <summary>
        /// Previews a rotation without changing the entity: WorldDraw draws it under a temporary
        /// transform, and the command reads Rotation after the drag.
        /// </summary>
        public class RotationJig : DrawJig
        {
            Entity entity;
            double rotation;
            Point3d basePoint;
            Vector3d normal;

            public double Rotation
            { get { return rotation; } }

            public RotationJig(Entity entity, Point3d basePoint, Vector3d normal)
            {
                this.entity = entity;
                this.basePoint = basePoint;
                this.normal = normal;
            }

            public override SamplerStatus Sampler(JigPrompts prompts)
            {

                JigPromptAngleOptions rotOptions = new JigPromptAngleOptions("\nSpecify rotation angle: ");
                rotOptions.BasePoint = basePoint;
                rotOptions.UseBasePoint = true;
                rotOptions.Cursor = CursorType.RectangularCursor;
                rotOptions.UserInputControls = (UserInputControls)(UserInputControls.Accept3dCoordinates | UserInputControls.UseBasePointElevation);

                PromptDoubleResult pdr = prompts.AcquireAngle(rotOptions);

                // Exact equality only; any change to the angle counts as a new sample.
                if (pdr.Value == rotation)
                    return SamplerStatus.NoChange;
                
                rotation = pdr.Value;
                return SamplerStatus.OK;

            }

            public override bool WorldDraw(Teigha.GraphicsInterface.WorldDraw draw)
            {
                WorldGeometry geo = draw.Geometry;
                if (geo != null)
                {
                    // The pushed transform applies only to this draw call and is popped straight
                    // after it, so the next sample starts clean.
                    geo.PushModelTransform(Matrix3d.Rotation(rotation, normal, basePoint));
                    geo.Draw(entity);
                    geo.PopModelTransform();
                }
                return true;
            }
        }



        [CommandMethod("test_RectangleJig")]

        public void test_RectangleJig()
        {
            Database db = HostApplicationServices.WorkingDatabase;
            Editor ed = Editor.Current;

            PromptPointResult ppr = ed.GetPoint("\nSpecify first corner point: ");

            if (ppr.Status != PromptStatus.OK)
                return;

            Point3d pt = ppr.Value;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                using (Polyline pline = new Polyline(4))
                {
                    // Builds a unit square at the picked point using its UCS coordinates; it is a
                    // placeholder that the jig resizes on the first Update.
                    pline.AddVertexAt(0, new Point2d(pt.X, pt.Y), 0, 0, 0);
                    pline.AddVertexAt(1, new Point2d(pt.X + 1, pt.Y), 0, 0, 0);
                    pline.AddVertexAt(2, new Point2d(pt.X + 1, pt.Y + 1), 0, 0, 0);
                    pline.AddVertexAt(3, new Point2d(pt.X, pt.Y + 1), 0, 0, 0);
                    pline.Closed = true;

                    pline.Elevation = pt.Z;
                    
                    Matrix3d ucs = ed.CurrentUserCoordinateSystem;

                    // Applies the UCS matrix to carry the square from UCS coordinates into world
                    // coordinates, so the RectangleJig constructor reads world positions from
                    // vertex 0.
                    pline.TransformBy(ucs);


                    RectangleJig jig = new RectangleJig(pline, 0);

                    // Alternates between the corner jig and the rotation jig until a corner is
                    // accepted or a prompt ends any other way.
                    while (true)
                    {
                        PromptResult pr = ed.Drag(jig);

                        if (pr.Status == PromptStatus.OK)
                        {
                            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);

                            btr.AppendEntity(pline);
                            tr.AddNewlyCreatedDBObject(pline, true);

                            break;
                        }
                        else if (pr.Status == PromptStatus.Keyword)
                        {
                            

                            // Rotates about the first vertex, the same point RectangleJig keeps
                            // fixed.
                            RotationJig rotJig = new RotationJig(pline, pline.GetPoint3dAt(0), pline.Normal);

                            PromptResult rotResult = ed.Drag(rotJig);

                            if (rotResult.Status != PromptStatus.OK)
                                break;
                            
                            // The new jig takes the absolute angle from the rotation jig and
                            // rereads vertex 0 as its base point.
                            jig = new RectangleJig(pline, rotJig.Rotation);

                        }
                        else
                        {
                            break;
                        }

                            
                    }

                    // Commit runs on every exit from the loop, but the polyline is in the database
                    // only if the OK branch appended it.
                    tr.Commit();
                }
            }
            

        }


    }
}
