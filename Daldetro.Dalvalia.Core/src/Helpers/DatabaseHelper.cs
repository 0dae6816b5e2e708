/*
 * Names the local cache database file and leaves its full path to subclasses.
 */
namespace Daldetro.Dalvalia.Core.Helpers
{
    public abstract class DatabaseHelper
    {
        protected const string DB_NAME = "dalvalia_cache.db";
        public abstract string DatabasePath { get; }
    }
}
