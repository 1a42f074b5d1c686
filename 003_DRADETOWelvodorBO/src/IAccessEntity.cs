/*
 * Contract for objects that answer whether a given AccessTokenType is allowed.
 */
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    public interface IAccessEntity
    {
        bool AccessOK(AccessTokenType access);
    }
}
