/*
 * Collects compiler diagnostics; any AppendError call sets Result false, warnings included, and
 * stores the entry.
 */
using System.Collections.Generic;

namespace Z.UserLib.Domain
{
    public class YGCompilerResults
    {

        public bool Result { get; set; } = true;
        public List<YGCompilerError> HasErrors = new List<YGCompilerError>();

        public void AppendError(YGCompilerError err)
        {
            Result = false;
            HasErrors.Add(err);
        }
    }
}
