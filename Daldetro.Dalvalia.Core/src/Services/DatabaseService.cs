/*
 * Gives the cache services one shared LiteDB database, kept in the app data directory.
 */
using Daldetro.Dalvalia.Core.Services.Interfaces;
using LiteDB;

namespace Daldetro.Dalvalia.Core.Services;

public class DatabaseService : IDatabaseService
{
    private const string DB_NAME = "dalvalia_cache.db";

    public string DatabasePath => Path.Combine(Microsoft.Maui.Storage.FileSystem.AppDataDirectory, DB_NAME);

    private ILiteDatabase _database;

    public ILiteDatabase GetDatabase()
    {
        // Opened on first request and reused afterwards; UtcDate returns stored dates as UTC.
        _database ??= new LiteDatabase(DatabasePath)
        {
            UtcDate = true
        };
        return _database;
    }
}
