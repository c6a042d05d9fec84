// Stand-in for the framework's exception helper: an exception's messages, inner ones included, with the stack trace.
using System;
using System.Text;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    public static class ExceptionExtensions
    {
        public static string GetAllMessagesAndStackTrace(this Exception exception)
        {
            StringBuilder text = new StringBuilder();
            for (Exception current = exception; current != null; current = current.InnerException)
                text.AppendLine(current.GetType().FullName + ": " + current.Message);
            text.AppendLine(exception.StackTrace);
            return text.ToString();
        }
    }
}
