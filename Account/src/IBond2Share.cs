/*
 * Declares one parameterless callback, ResetBondGridview, for implementers to expose.
 */
using ObdaRex.Infrastructure.Library;
using ObdaRex.Infrastructure.Interface;
using ObdaRex.Infrastructure.Interface.Services;

namespace ObdaRex.Account
{
    public interface IBond2Share
    {
        void ResetBondGridview();
    }
}
