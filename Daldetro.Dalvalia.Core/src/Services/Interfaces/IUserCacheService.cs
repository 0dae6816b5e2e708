/*
 * Caches users: bulk insert, lookup by code, the current user, and a full clear.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

public interface IUserCacheService
{
    Result InsertUsers(List<User> users);
    Result<User> LookupUser(string code);
    Result<User> GetCurrentUser();
    void ClearAllData();
}
