/*
 * Status codes with fixed numeric values and Ok as zero; three names reuse other members' values.
 */
using Teigha.Runtime;

namespace Teigha.BoundaryRepresentation {
  public enum ErrorStatus {
    BrepChanged = 3008,
    /// <summary>
    /// Equal to MissingTopology, like InvalidObject and DegenerateGeometry, so converting such a
    /// value to text may give either name.
    /// </summary>
    DegenerateTopology = MissingTopology,
    InvalidInput = 5,
    InvalidObject = UnrecoverableErrors,
    MissingGeometry = 147,
    NotApplicable = 4,
    NotImplementedYet = 3,
    NullObjectId = 21,
    NullSubentityId = 28,
    Ok = 0,
    OutOfMemory = 9,
    UninitialisedObject = 3021,
    UnsuitableTopology = 3013,
    WrongObjectType = 39,
    WrongSubentityType = 189,
    UnrecoverableErrors = 121,
    MissingTopology = 3020,
    WrongDatabase = 40,
    NotInDatabase = 138,
    DegenerateGeometry = MissingGeometry,
  }
}
