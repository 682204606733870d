namespace DatabaseManager
{
    /// <summary>
    /// Marks a module that reaches its database through a connection string of its own.
    /// </summary>
    public interface IDatabaseConnection
    {
    }
}
