/*
 * Holds one compiler diagnostic (positions, number, text, file), defaulting to a warning at zero
 * positions.
 */
namespace Z.UserLib.Domain
{
    public class YGCompilerError
    {
        public int BodyLine { get; set; } = 0;

        public int BodyColumn { get; set; } = 0;

        public int TextLine { get; set; } = 0;

        public bool IsWarning { get; set; } = true;

        public string Number { get; set; }

        public string Text { get; set; }

        public string FileName { get; set; }
    }
}
