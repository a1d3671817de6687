using System.Globalization;
using System.Threading;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// The program's culture (Swedish, Danish, Norwegian, ...): read from and set on the current
    /// thread (culture and UI culture) and as the default for new threads.
    /// </summary>
    public static class ThreadCurrentCulturesHelper
    {
        public static string CultureName
        {
            get { return Thread.CurrentThread.CurrentUICulture.Name; }
        }

        public static bool IsSweden
        {
            get { return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "sv"; }
        }

        public static bool IsDenmark
        {
            get { return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "da"; }
        }

        public static void SetCultures(string cultureName)
        {
            var culture = CultureInfo.GetCultureInfo(cultureName);
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
