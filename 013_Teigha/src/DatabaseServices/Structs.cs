/*
 * Declares two plain value structs: FieldUpdateResult pairs found and evaluated counts, and
 * GridPropertyParameter bundles grid-line settings with a GridProperties mask whose bits name its
 * other fields.
 */
namespace Teigha.DatabaseServices
{
    using Teigha.Runtime;

    public struct FieldUpdateResult
    {
        public int NumFound;
        public int NumEvaluated;
    }

    [Wrapper("OdGridProperty")]
    public struct GridPropertyParameter
    {
        public Teigha.Colors.Color Color;
        public double DoubleLineSpacing;
        public GridLineStyle LineStyle;
        public ObjectId Linetype;
        public LineWeight LineWeight;
        public GridProperties PropertyMask;
        public Visibility Visibility;
    }
}
