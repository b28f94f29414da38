using System.Security.Permissions;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// FOUND_EVAL_STRUCT struct
    /// </summary>
    public struct FieldEvaluationResult
    {
        internal int m_numFound;
        internal int m_numEvaluated;

        /// <summary>
        /// Gets number of fields found.
        /// </summary>
        public int Found { get { return m_numFound; } }

        /// <summary>
        /// Gets number of attempted evaluations.
        /// </summary>
        public int Evaluated { get { return m_numEvaluated; } }
    }
}
