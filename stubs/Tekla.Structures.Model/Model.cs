// Stand-in for the structural-steel host's API: the open model, kept in memory for the whole process.
using System;
using System.IO;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public class Model
    {
        /// <summary>The model folder; the current directory when not set.</summary>
        public static string ModelPath;

        public Model() { }

        public ModelInfo GetInfo()
        {
            string path = string.IsNullOrEmpty(ModelPath) ? Directory.GetCurrentDirectory() : ModelPath;
            return new ModelInfo { ModelPath = path, ModelName = Path.GetFileName(path.TrimEnd('/', '\\')) + ".db1" };
        }

        public ModelObject SelectModelObject(Identifier id)
        {
            return ModelStore.Select(id);
        }

        public WorkPlaneHandler GetWorkPlaneHandler() { return new WorkPlaneHandler(); }

        public ModelObjectSelector GetModelObjectSelector() { return new ModelObjectSelector(); }

        /// <summary>Changes are kept at once; nothing to send.</summary>
        public bool CommitChanges() { return true; }

        /// <summary>Empties the model and resets the work plane (for a runner that opens a new model).</summary>
        public static void Reset() { ModelStore.Reset(); }
    }

    public class ModelInfo
    {
        public string ModelPath = "";
        public string ModelName = "";
    }
}
