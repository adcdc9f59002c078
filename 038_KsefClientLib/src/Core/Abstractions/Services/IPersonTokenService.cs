/*
 * Declares mapping a JWT string to a PersonToken model.
 */
using KsefClientLib.KsefApi.Models.Token;

namespace KsefClientLib.Core.Abstractions.Services
{
    public interface IPersonTokenService
    {
        PersonToken MapFromJwt(string jwt);
    }
}
