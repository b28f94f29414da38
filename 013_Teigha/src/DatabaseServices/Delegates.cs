/*
 * Declares the event-handler delegates for database insert, write-block, I/O and ID-mapping
 * events, each taking the sending object and an argument type whose name matches the delegate, so
 * subscribers must use exactly that signature.
 */
namespace Teigha.DatabaseServices
{
    public delegate void BeginInsertEventHandler(object sender, BeginInsertEventArgs e);

    public delegate void BeginWblockBlockEventHandler(object sender, BeginWblockBlockEventArgs e);

    public delegate void BeginWblockEntireDatabaseEventHandler(object sender, BeginWblockEntireDatabaseEventArgs e);

    public delegate void BeginWblockObjectsEventHandler(object sender, BeginWblockObjectsEventArgs e);

    public delegate void BeginWblockSelectedObjectsEventHandler(object sender, BeginWblockSelectedObjectsEventArgs e);

    public delegate void BlockInsertionPointsEventHandler(object sender, BlockInsertionPointsEventArgs e);

    public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);

    public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);
}
