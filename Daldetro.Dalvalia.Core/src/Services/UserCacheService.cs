/*
 * Caches users in a LiteDB collection keyed by Code, with indexes on Name and AlternativeId, and
 * finds a user by code or alternative id. GetCurrentUser resolves the code stored in
 * CurrentSettings through that same lookup.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using LiteDB;
using System.Collections.Generic;
using System.Linq;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;

namespace Daldetro.Dalvalia.Core.Services;

public class UserCacheService : BaseCacheService, IUserCacheService
{
    private ILiteCollection<User> usersTable;

    public UserCacheService(IDatabaseService databaseService) : base(databaseService)
    {
        // Code is registered as the document id on the shared global mapper.
        BsonMapper.Global.Entity<User>().Id(t => t.Code, true);
        usersTable = Database.GetCollection<User>();
        usersTable.EnsureIndex(t => t.Name);
        usersTable.EnsureIndex(t => t.AlternativeId);
    }

    public Result InsertUsers(List<User> users)
    {
        return InsertData(users, usersTable);
    }

    public Result<User> LookupUser(string code)
    {
        // A user matches on Code, or on a non-empty AlternativeId. The emptiness check stops an
        // empty code from matching every user whose AlternativeId is empty. When several users
        // match, the first one is returned.
        var resultUser =
            LookupData<User>(u => u.Code == code || (!string.IsNullOrEmpty(u.AlternativeId) && u.AlternativeId == code),
                usersTable);
        if (!resultUser.Success || !resultUser.Data.Any())
            return Result<User>.FailedResult(resultUser);

        return Result<User>.SuccessResult(resultUser.Data.First());
    }
    
    public Result<User> GetCurrentUser()
    {
        // An unset code fails at once without querying the collection.
        if (!string.IsNullOrEmpty(CurrentSettings.CurrentUserCode))
            return LookupUser(CurrentSettings.CurrentUserCode);

        return Result<User>.FailedResult("User code not set");
    }

    /// <summary>
    /// Drops the collection named after the User type, which is the one GetCollection&lt;User&gt;()
    /// opened.
    /// </summary>
    public void ClearAllData() => Database.DropCollection("User");
}
