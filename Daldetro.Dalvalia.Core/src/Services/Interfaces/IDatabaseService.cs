/*
 * Exposes a LiteDB database handle and a DatabasePath string.
 */
using LiteDB;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

public interface IDatabaseService
{
    LiteDB.ILiteDatabase GetDatabase();
    string DatabasePath { get; }
}
