using System;
using System.Text;

namespace Cyvevia.Base.Services
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// Type, message and (optionally) stack trace of the exception and each inner exception,
        /// outermost first.
        /// </summary>
        public static string GetExceptionInformation(Exception ex, bool includeStackTrace)
        {
            var text = new StringBuilder();
            for (var current = ex; current != null; current = current.InnerException)
            {
                text.AppendLine(string.Format("{0}: {1}", current.GetType().FullName, current.Message));
                if (includeStackTrace && current.StackTrace != null)
                {
                    text.AppendLine(current.StackTrace);
                }
            }
            return text.ToString();
        }
    }
}
