/*
 * Supplies the expected issuer, audiences and signing key for validating JWT tokens, plus whether
 * the key is checked.
 */
using System.Collections.Generic;
namespace MellaTor.Common.NetStandard.Identity
{
    public interface IJwtTokenValidationParametersProvider
    {
        string ValidIssuer { get; }
        IEnumerable<string> ValidAudiences { get; }
        bool ValidateTokenSigningKey { get; }
        string TokenSigningKey { get; }
    }
}
