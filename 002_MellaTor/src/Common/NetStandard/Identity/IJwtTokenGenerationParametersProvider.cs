/*
 * Supplies the issuer, audience list, signing key and integer duration used when generating JWT
 * tokens.
 */
using System.Collections.Generic;
namespace MellaTor.Common.NetStandard.Identity
{
    public interface IJwtTokenGenerationParametersProvider
    {
        string Issuer { get; }
        IEnumerable<string> ValidAudiences { get; }
        string TokenSigningKey { get; }
        int TokenDuration { get; }
    }
}
