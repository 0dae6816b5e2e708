/*
 * Message handler that refreshes the credential on outgoing requests. For each request that
 * already carries an Authorization header, it awaits the supplied token delegate and replaces the
 * header's parameter while keeping its scheme. Requests without the header pass through unchanged,
 * and the delegate is not called for them.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.Models;

public class AuthenticatedHttpClientHandler : HttpClientHandler
{
    private readonly Func<Task<string>> getToken;

    public AuthenticatedHttpClientHandler(Func<Task<string>> getToken)
    {
        this.getToken = getToken ?? throw new ArgumentNullException(nameof(getToken));
    }
    
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        AuthenticationHeaderValue auth = request.Headers.Authorization;
        if (auth != null)
        { 
            // The delegate runs once per authorized request, so each send can get a different
            // token; for example, "Bearer old" becomes "Bearer" followed by the newly returned
            // token.
            var token = await getToken().ConfigureAwait(false);
            request.Headers.Authorization = new AuthenticationHeaderValue(auth.Scheme, token);
        }

        return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
    }
}
