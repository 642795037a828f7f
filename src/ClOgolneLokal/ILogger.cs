/*
 * Logging contract used by the printing classes; the exception argument is optional.
 */
using System;

namespace SelroTro.ClOgolneLokal
{
    public interface ILogger
    {
        void ZapiszDoLogu(string tekst, Exception ex = null);
    }
}
