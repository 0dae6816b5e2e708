/*
 * Refit client whose single call deletes a client, passing its id as a query parameter.
 */
using System.Threading.Tasks;
using Refit;

namespace Daldetro.Dalvalia.Core.Services.Interfaces
{
    [Headers("Accept: application/json; charset=utf-8")]
    public interface IAccessApi
    {
        [Headers("Authorization: Bearer")]
        [Delete("/client/dalvalia")]
        Task DeleteDalvaliaClient([Query]string clientId);
        
    }
}
