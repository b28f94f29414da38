namespace Teigha.DatabaseServices
{
  public enum TypeOfCoordinates
  {
	/// <summary>
	///		The type of coordinates are not set.
	/// </summary>
    CoordinateTypeUnknown,
	/// <summary>
	///		Local types of coordinates.
	/// </summary>
    CoordinateTypeLocal,
	/// <summary>
	///		Grid types of coordinates.
	/// </summary>
    CoordinateTypeGrid,
	/// <summary>
	///		Geographic types of coordinates.
	/// </summary>
    CoordinateTypeGeographic
  }
}
