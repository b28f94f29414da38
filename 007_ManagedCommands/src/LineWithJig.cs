/*
 * Implements a DrawLine command that asks for a start point, then lets the user drag out the end
 * point while a line follows the cursor. DrawLine creates a zero-length Line in model space inside
 * a transaction and hands it to LineJig. During the drag, the jig's Sampler reads each pointer
 * position and Update copies it onto the line's EndPoint. The drag result decides whether the
 * transaction is committed, keeping the line, or aborted, discarding it.
 */
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.UserIO;
using GEPoint3d = Teigha.Geometry.Point3d;

namespace ManagedCommands
{
    // Class for Jig Demonstration
    public class LineWithJig
    {
        [CommandMethod("Managed commands C#", "DrawLine", CommandFlags.Modal)]
        public static void DrawLine()
        {
            Database database = HostApplicationServices.WorkingDatabase;

            using (var transaction = database.TransactionManager.StartTransaction())
            {
                PromptPointResult resultStartPoint = Editor.Current.GetPoint(new PromptPointOptions("Pick first point of the line:"));
                // If the first pick is cancelled or fails, returning here disposes the transaction
                // without committing it, so the drawing is left unchanged.
                if(resultStartPoint.Status != PromptStatus.OK)
                {
                    return;
                }

                GEPoint3d startPoint = (GEPoint3d)resultStartPoint.Value;
                using (BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForWrite))
                using (BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForWrite))
                {
                    // Both ends start at the picked point, so the line is a zero-length segment
                    // until the jig moves its end point.
                    Line line = new Line(startPoint, startPoint);
                    line.SetDatabaseDefaults(database);
                    modelSpace.AppendEntity(line);
                    transaction.AddNewlyCreatedDBObject(line, true);
                    Jig jig = new LineJig(startPoint, line);
                    // The line is already appended to model space, so the drag result alone
                    // decides whether it survives.
                    if (Editor.Current.Drag(jig).Status == PromptStatus.OK)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        // Aborting rolls back the appended line, and the early return also skips
                        // the success message.
                        transaction.Abort();
                        return;
                    }
                }
            }
            Editor.Current.WriteMessage("Line added.");
        }

        private class LineJig : EntityJig
        {
            private GEPoint3d startPoint;
            private GEPoint3d endPoint;

            public LineJig(GEPoint3d startPoint, Line line)
              : base(line)
            {
                this.startPoint = startPoint;
                // Starting the end point at the start point means a first sample equal to the
                // start reports NoChange.
                this.endPoint = startPoint;
            }

            public override SamplerStatus Sampler(JigPrompts prompts)
            {
                JigPromptPointOptions options = new JigPromptPointOptions();
                options.UserInputControls = UserInputControls.Accept3dCoordinates | UserInputControls.NoNegativeResponseAccepted;
                options.Message = "\nEnd point";
                PromptPointResult result = prompts.AcquirePoint(options);
                if (result.Status != PromptStatus.OK)
                {
                    return SamplerStatus.Cancel;
                }
                // Returning NoChange for an unchanged point lets the jig skip a needless Update
                // and redraw.
                if (this.endPoint == result.Value)
                {
                    return SamplerStatus.NoChange;
                }
                else
                {
                    this.endPoint = result.Value;
                    return SamplerStatus.OK;
                }
            }

            public override bool Update()
            {
                ((Line)this.Entity).EndPoint = this.endPoint;
                return true;
            }

            public override DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale)
            {
                return new DynamicDimensionDataCollection();
            }

            public override void OnDimensionValueChanged(DynamicDimensionChangedEventArgs e)
            {
                ;
            }
        }
    }
}
