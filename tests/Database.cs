using Xunit;

/// <summary>
/// Tests that use the SQL Server stand-in share its one database, so they run one at a time.
/// </summary>
[CollectionDefinition("database", DisableParallelization = true)]
public class DatabaseCollection
{
}
