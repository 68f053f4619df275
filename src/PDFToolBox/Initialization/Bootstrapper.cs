using System;
using System.Windows.Forms;
using log4net;

namespace Initialization
{
    public static class Bootstrapper
    {
        /// <summary>
        /// Sends the errors that no handler catches on the UI thread to the log.
        /// </summary>
        public static void Initialize()
        {
            // The logger is fetched once and captured by the handler. Each call adds another
            // handler, so a second call would log every error twice. Only UI-thread exceptions
            // reach this event.
            ILog log = LogManager.GetLogger("Bootstrapper");
            Application.ThreadException += (sender, e) => log.Error("Unhandled exception", e.Exception);
        }
    }
}
