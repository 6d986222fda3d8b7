/*
 * Defines UI language codes and a contract for re-applying translated text.
 */
using System.Windows.Forms;

namespace FastReport.Configurator
{
    internal enum Language
    {
        EN = 0,
        RU = 1
    }

    internal interface ILocalizable
    {
        void Localize();
    }
}
