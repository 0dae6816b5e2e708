/*
 * Supplies the Android location of the cache database: a fixed file name inside the app's
 * MyDocuments special folder.
 */
using System;
using System.IO;
using Daldetro.Dalvalia.Core.Helpers;

namespace Daldetro.Dalvalia.Droid.Helpers
{
    public class AndroidDatabaseHelper : DatabaseHelper
    {
        public override string DatabasePath =>
            Path.Combine(
                Environment.GetFolderPath(
                    Environment.SpecialFolder.MyDocuments
                ),
                "dalvalia_cache.db"
            );
    }
}
