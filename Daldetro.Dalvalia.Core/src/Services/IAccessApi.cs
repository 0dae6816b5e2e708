/*
 * Refit client declaration for removing a client registration, sending the client id as a query
 * parameter with a bearer header.
 */
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Responses;
using Refit;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.Services
{
    [Headers("Accept: application/json; charset=utf-8")]
    public interface IAccessApi
    {
        [Headers("Authorization: Bearer")]
        [Delete("/client/dalvalia")]
        Task DeleteDalvaliaClient([Query] string clientId);
    }
}
