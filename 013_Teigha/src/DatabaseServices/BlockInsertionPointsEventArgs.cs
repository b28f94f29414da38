/*
 * Pairs a block table record with insertion points and alignment vectors. Unlike the other
 * argument types here, it does not derive from EventArgs and has a public constructor.
 */
using Teigha.Geometry;

namespace Teigha.DatabaseServices {
/// <summary>Аргументы событий уведомлений.
/// </summary>
public class BlockInsertionPointsEventArgs
{
    private BlockTableRecord m_pBTR;

    private Vector3dCollection m_pDirs;

    private Point3dCollection m_pPts;

    public Vector3dCollection AlignmentVectors => m_pDirs;

    public BlockTableRecord BlockTableRecord => m_pBTR;

    public Point3dCollection InsertionPoints => m_pPts;

    /// <summary>
    /// Keeps the references passed in, so later edits to those collections show through
    /// InsertionPoints and AlignmentVectors.
    /// </summary>
    public BlockInsertionPointsEventArgs(BlockTableRecord blockTableRecord, Point3dCollection points, Vector3dCollection alignmentVectors) {
      m_pBTR = blockTableRecord;
      m_pDirs = alignmentVectors;
      m_pPts = points;
    }
  }
}
