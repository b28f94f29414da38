/*
 * Exposes model operations as static methods that forward each call, through reflection, to the
 * class named Tekla.Structures.Model.Operations.Operation, which is found via Tekla.GetPath.asmM.
 * Every method follows the same path. It starts from the shared type t and finds the target
 * method, by name alone or also by the runtime types of the arguments' ob values. It then packs
 * the arguments into an object array and invokes the method as a static call. The bool methods
 * return the target's value directly; the other methods wrap the result in Beam, RebarGroup,
 * SingleRebar, ContourPlate or ModelObjectEnumerator, or pass it to MyOperation.SetModelObject.
 * The only shared state is t; method lookups are repeated on every call and nothing else is
 * cached.
 */
using Tekla.Structures.Model;
using TSG = Tekla.Structures.Geometry3d;


namespace Tekla.Structures.Model
{
    namespace Operations
    {
        public static class Operation
        {
            /// <summary>
            /// Set once when the class is initialized, by looking up the target class by its full
            /// name. Every wrapper below starts from this value, so whatever it holds decides which
            /// class all calls reach. Because it is a public static field, assigning it from
            /// outside redirects every later call.
            /// </summary>
            public static System.Type t = Tekla.GetPath.asmM.GetType("Tekla.Structures.Model.Operations.Operation");
            /// <summary>
            /// Values are handed across by number, not by name: the MIS exports use Enum.ToObject
            /// to convert the underlying integer into the target's own enum type. With default
            /// numbering, DSTV is 0, KISS 1, EJE 2, EPC 3 and STEEL2000 4, so KISS becomes
            /// whichever target member has value 1. Reordering or inserting members here changes
            /// what gets exported.
            /// </summary>
            public enum MISExportTypeEnum
            {
                DSTV,
                KISS,
                EJE,
                EPC,
                STEEL2000
            }

            /// <summary>
            /// Calls the target Combine overload whose parameter types equal the runtime types of
            /// both arguments' ob values, then wraps the returned object in a new Beam. The target
            /// is static, so Invoke receives null as the instance. A null argument throws
            /// NullReferenceException at the ob access before anything is invoked. An exception
            /// thrown inside the target reaches the caller wrapped in a TargetInvocationException.
            /// </summary>
            public static Beam Combine(Beam ObjectToCombineTo, Beam ObjectToBeCombined)
            {
                System.Type type = t;
                string name = "Combine";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                // The types come from the objects actually passed rather than being written out,
                // so the lookup needs no compile-time reference to the target's types.
                parameterTypes[0] = ObjectToCombineTo.ob.GetType();
                parameterTypes[1] = ObjectToBeCombined.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = ObjectToCombineTo.ob;
                argums[1] = ObjectToBeCombined.ob;
                // Whatever the target returns is handed straight to the Beam constructor.
                return new Beam(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Follows the same path as the Beam overload: the target overload is picked by both
            /// arguments' runtime ob types, and its result is wrapped in a new RebarGroup.
            /// </summary>
            public static RebarGroup Combine(RebarGroup ObjectToCombineTo, RebarGroup ObjectToBeCombined)
            {
                System.Type type = t;
                string name = "Combine";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = ObjectToCombineTo.ob.GetType();
                parameterTypes[1] = ObjectToBeCombined.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = ObjectToCombineTo.ob;
                argums[1] = ObjectToBeCombined.ob;
                return new RebarGroup(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Follows the same path as the Beam overload, but the result is wrapped in a new
            /// SingleRebar.
            /// </summary>
            public static SingleRebar Combine(SingleRebar ObjectToCombineTo, SingleRebar ObjectToBeCombined)
            {
                System.Type type = t;
                string name = "Combine";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = ObjectToCombineTo.ob.GetType();
                parameterTypes[1] = ObjectToBeCombined.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = ObjectToCombineTo.ob;
                argums[1] = ObjectToBeCombined.ob;
                return new SingleRebar(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// The parameter is typed ModelObject, but the lookup uses the concrete type of
            /// Object.ob, so the target overload is chosen by what the argument holds at run time.
            /// The returned object goes through MyOperation.SetModelObject, which produces the
            /// ModelObject handed back to the caller.
            /// </summary>
            public static ModelObject CopyObject(ModelObject Object, TSG.Vector CopyVector)
            {
                System.Type type = t;
                string name = "CopyObject";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = CopyVector.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = Object.ob;
                argums[1] = CopyVector.ob;
                return MyOperation.SetModelObject(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// The three runtime types select a three-parameter CopyObject on the target. This
            /// keeps it apart from the vector form above, even though both share the name.
            /// </summary>
            public static ModelObject CopyObject(ModelObject Object, TSG.CoordinateSystem StartCoordinateSystem, TSG.CoordinateSystem EndCoordinateSystem)
            {
                System.Type type = t;
                string name = "CopyObject";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[3];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = StartCoordinateSystem.ob.GetType();
                parameterTypes[2] = EndCoordinateSystem.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[3];
                argums[0] = Object.ob;
                argums[1] = StartCoordinateSystem.ob;
                argums[2] = EndCoordinateSystem.ob;
                return MyOperation.SetModelObject(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Looks up CreateMISFileFromAll by name alone, which expects exactly one public method
            /// with that name on t. Type.GetMethod(string) throws AmbiguousMatchException when
            /// several match and returns null when none does. The bool the target returns is
            /// unboxed and returned.
            /// </summary>
            public static bool CreateMISFileFromAll(MISExportTypeEnum MISType, string FileName)
            {
                System.Type type = t;
                string name = "CreateMISFileFromAll";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[2];
                // The target's own enum type is read from its first parameter, and MISType is
                // converted into it by numeric value; for example, EPC (3) becomes the target
                // member with value 3. The wrapper enum is converted rather than passed as is
                // because Invoke does not convert between distinct enum types.
                argums[0] = System.Enum.ToObject(methodInfo.GetParameters()[0].ParameterType, MISType);
                argums[1] = FileName;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Same steps as CreateMISFileFromAll, but calls CreateMISFileFromSelected; the same
            /// numeric mapping of MISType applies.
            /// </summary>
            public static bool CreateMISFileFromSelected(MISExportTypeEnum MISType, string FileName)
            {
                System.Type type = t;
                string name = "CreateMISFileFromSelected";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[2];
                argums[0] = System.Enum.ToObject(methodInfo.GetParameters()[0].ParameterType, MISType);
                argums[1] = FileName;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Forwards both strings unchanged, in the order settings then destination folder, and
            /// returns the target's bool.
            /// </summary>
            public static bool CreateNCFilesFromAll(string NCFileSettings, string DestinationFolder)
            {
                System.Type type = t;
                string name = "CreateNCFilesFromAll";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[2];
                argums[0] = NCFileSettings;
                argums[1] = DestinationFolder;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Same as CreateNCFilesFromAll but invokes CreateNCFilesFromSelected.
            /// </summary>
            public static bool CreateNCFilesFromSelected(string NCFileSettings, string DestinationFolder)
            {
                System.Type type = t;
                string name = "CreateNCFilesFromSelected";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[2];
                argums[0] = NCFileSettings;
                argums[1] = DestinationFolder;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Forwards five strings in the order template, file name, then the three titles. The
            /// order in argums must match the target's parameter order because Invoke binds
            /// arguments by position.
            /// </summary>
            public static bool CreateReportFromAll(string TemplateName, string FileName, string Title1, string Title2, string Title3)
            {
                System.Type type = t;
                string name = "CreateReportFromAll";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[5];
                argums[0] = TemplateName;
                argums[1] = FileName;
                argums[2] = Title1;
                argums[3] = Title2;
                argums[4] = Title3;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Same five-string forwarding as CreateReportFromAll, aimed at
            /// CreateReportFromSelected.
            /// </summary>
            public static bool CreateReportFromSelected(string TemplateName, string FileName, string Title1, string Title2, string Title3)
            {
                System.Type type = t;
                string name = "CreateReportFromSelected";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[5];
                argums[0] = TemplateName;
                argums[1] = FileName;
                argums[2] = Title1;
                argums[3] = Title2;
                argums[4] = Title3;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Passes Message unchanged to the single method named DisplayPrompt and returns its
            /// bool.
            /// </summary>
            public static bool DisplayPrompt(string Message)
            {
                System.Type type = t;
                string name = "DisplayPrompt";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = Message;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Passes the file name unchanged to DisplayReport and returns its bool.
            /// </summary>
            public static bool DisplayReport(string FileName)
            {
                System.Type type = t;
                string name = "DisplayReport";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = FileName;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Items are copied into a new ArrayList, which is passed as the single argument.
            /// Because the target is found by name only, the ArrayList must be acceptable to that
            /// method's parameter. The result is wrapped in a new RebarGroup.
            /// </summary>
            public static RebarGroup Group(System.Collections.IEnumerable RebarList)
            {
                System.Type type = t;
                string name = "Group";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                System.Collections.ArrayList obList = new System.Collections.ArrayList();
                foreach (object rebar in RebarList)
                {
                    ModelObject mo = rebar as ModelObject;
                    // A ModelObject item contributes its ob value and any other item goes in as it
                    // is, so a list mixing both still yields one list; for example, [a ModelObject
                    // m, a plain object r] becomes [m.ob, r]. An empty input yields an empty
                    // ArrayList, and a null RebarList throws NullReferenceException at the
                    // foreach.
                    obList.Add(mo != null ? mo.ob : rebar);
                }
                argums = new object[1];
                argums[0] = obList;
                return new RebarGroup(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// The target takes no parameters, so an empty argument array is passed to Invoke.
            /// </summary>
            public static bool IsMacroRunning()
            {
                System.Type type = t;
                string name = "IsMacroRunning";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[0];
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Forwards the folder string unchanged and returns the target's bool.
            /// </summary>
            public static bool IsModelAutoSaved(string ModelFolder)
            {
                System.Type type = t;
                string name = "IsModelAutoSaved";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = ModelFolder;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Unlike MoveObject and CopyObject, this finds the method by name only and passes the
            /// argument's ob. A null ModelObject throws NullReferenceException before the call.
            /// </summary>
            public static bool IsNumberingUpToDate(ModelObject ModelObject)
            {
                System.Type type = t;
                string name = "IsNumberingUpToDate";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = ModelObject.ob;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// The overload is chosen by the runtime types of Object.ob and TranslationVector.ob,
            /// as in CopyObject. Unlike CopyObject, only the target's bool comes back; no object is
            /// returned.
            /// </summary>
            public static bool MoveObject(ModelObject Object, TSG.Vector TranslationVector)
            {
                System.Type type = t;
                string name = "MoveObject";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = TranslationVector.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = Object.ob;
                argums[1] = TranslationVector.ob;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Uses three runtime types, so it reaches the coordinate-system MoveObject rather than
            /// the vector form.
            /// </summary>
            public static bool MoveObject(ModelObject Object, TSG.CoordinateSystem StartCoordinateSystem, TSG.CoordinateSystem EndCoordinateSystem)
            {
                System.Type type = t;
                string name = "MoveObject";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[3];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = StartCoordinateSystem.ob.GetType();
                parameterTypes[2] = EndCoordinateSystem.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[3];
                argums[0] = Object.ob;
                argums[1] = StartCoordinateSystem.ob;
                argums[2] = EndCoordinateSystem.ob;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Fixes the parameter types to a single string, so the lookup picks the one-argument
            /// Open even though the name Open is shared with the two-argument form. A name-only
            /// lookup would not tell them apart.
            /// </summary>
            public static bool Open(string ModelFolder)
            {
                System.Type type = t;
                string name = "Open";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = typeof(string);

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[1];
                argums[0] = ModelFolder;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Selects the Open taking exactly a string and a bool.
            /// </summary>
            public static bool Open(string ModelFolder, bool OpenAutoSaved)
            {
                System.Type type = t;
                string name = "Open";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = typeof(string);
                parameterTypes[1] = typeof(bool);

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = ModelFolder;
                // The bool is boxed into the argument array; the declared types string and bool
                // match it exactly.
                argums[1] = OpenAutoSaved;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Forwards the macro file name unchanged and returns the target's bool.
            /// </summary>
            public static bool RunMacro(string FileName)
            {
                System.Type type = t;
                string name = "RunMacro";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = FileName;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Forwards the file name unchanged to SaveAsWebModel and returns its bool.
            /// </summary>
            public static bool SaveAsWebModel(string Filename)
            {
                System.Type type = t;
                string name = "SaveAsWebModel";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = Filename;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// Same as SaveAsWebModel but invokes SaveSelectedAsWebModel.
            /// </summary>
            public static bool SaveSelectedAsWebModel(string Filename)
            {
                System.Type type = t;
                string name = "SaveSelectedAsWebModel";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // find method info
                methodInfo = type.GetMethod(name);

                // define parameters
                argums = new object[1];
                argums[0] = Filename;
                return (bool)methodInfo.Invoke(null, argums);
            }
            /// <summary>
            /// The Split overload is picked by the runtime types of the beam's and point's ob
            /// values, and the target's result is wrapped in a new Beam.
            /// </summary>
            public static Beam Split(Beam Object, TSG.Point SplitPoint)
            {
                System.Type type = t;
                string name = "Split";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = SplitPoint.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = Object.ob;
                argums[1] = SplitPoint.ob;
                return new Beam(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Uses the runtime types of the plate's and polygon's ob values to select the Split
            /// overload, and wraps the result in a new ContourPlate.
            /// </summary>
            public static ContourPlate Split(ContourPlate Object, Polygon SplitPolygon)
            {
                System.Type type = t;
                string name = "Split";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = SplitPolygon.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = Object.ob;
                argums[1] = SplitPolygon.ob;
                return new ContourPlate(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Uses the runtime types of the group's and line's ob values to select the Split
            /// overload, and wraps the result in a new RebarGroup.
            /// </summary>
            public static RebarGroup Split(RebarGroup Object, TSG.Line SplitLine)
            {
                System.Type type = t;
                string name = "Split";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[2];
                parameterTypes[0] = Object.ob.GetType();
                parameterTypes[1] = SplitLine.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[2];
                argums[0] = Object.ob;
                argums[1] = SplitLine.ob;
                return new RebarGroup(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Passes the group's ob to the Ungrouping overload chosen by its runtime type, then
            /// wraps the target's result in a new ModelObjectEnumerator.
            /// </summary>
            public static ModelObjectEnumerator Ungrouping(RebarGroup Reinforcement)
            {
                System.Type type = t;
                string name = "Ungrouping";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = Reinforcement.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[1];
                argums[0] = Reinforcement.ob;
                return new ModelObjectEnumerator(methodInfo.Invoke(null, argums));
            }
            /// <summary>
            /// Same as the RebarGroup form, but the lookup uses the runtime type of the mesh's ob,
            /// so a different Ungrouping overload on the target is reached.
            /// </summary>
            public static ModelObjectEnumerator Ungrouping(RebarMesh Reinforcement)
            {
                System.Type type = t;
                string name = "Ungrouping";
                System.Reflection.MethodInfo methodInfo;
                object[] argums;

                // define parameter types
                System.Type[] parameterTypes = new System.Type[1];
                parameterTypes[0] = Reinforcement.ob.GetType();

                // find method info
                methodInfo = type.GetMethod(name, parameterTypes);

                // define parameters
                argums = new object[1];
                argums[0] = Reinforcement.ob;
                return new ModelObjectEnumerator(methodInfo.Invoke(null, argums));
            }
        }
    }
}
