/*
 * Routes exceptions to the user and to an error log file. ProcessException follows the flags an
 * ExceptionData carries; for any other exception it shows the message and then logs it.
 * ShowMessage chooses how to display the message and swallows its own failures, so reporting an
 * error never throws back to the caller.
 */
using System;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.FunctionSimple
{
    public class CurrentExceptionHandler : IExceptionHandler
    {
        /// <summary>
        /// Kept apart from CurrentProvider.Logger and built for its own error log file.
        /// </summary>
        private ILogger logger;

        public CurrentExceptionHandler()
        {
            logger = new BaseLogger(BaseLogger.CombineLogFileFullName("", "Error", "log", true, 0));
        }

        #region IExceptionHandler 成员

        public void ProcessException(object sender, System.Exception ex)
        {
            // An ExceptionData carries its own Prompt and BackGround flags, and these decide
            // display and logging in place of the default of doing both.
            if (ex is ExceptionData)
            {
                this.ProcessException(sender, ex, ex.Message, ((ExceptionData)ex).ExceptionAction);
                return;
            }

            // These two types are matched by name and dropped with no message and no log entry.
            if (ex.GetType().Name == "OutOfMemoryException" || ex.GetType().Name == "AccessViolationException")
            {
                return;
            }

            this.ShowMessage(sender, ex.Message);

            try
            {
                // Logging runs after the message is shown. A failure to write the log is shown
                // with the WriteErrorLog prefix.
                this.logger.WriteExceptionInfo(ex);
            }
            catch (Exception e)
            {
                this.ShowMessage(sender, MyResources.WriteErrorLog + e.Message);
            }
        }

        public void ProcessException(object sender, System.Exception ex, string message, ExceptionAction exceptionAction)
        {
            // The flags combine: Prompt alone shows, BackGround alone logs, both do both, and
            // neither does nothing.
            if ((exceptionAction & ExceptionAction.Prompt) != 0)
            {
                this.ShowMessage(sender, message);
            }

            if ((exceptionAction & ExceptionAction.BackGround) != 0)
            {
                try
                {
                    this.logger.WriteExceptionInfo(ex);
                }
                catch (Exception e)
                {
                    this.ShowMessage(sender, MyResources.WriteErrorLog + e.Message);
                }
            }
        }

        #endregion

        private void ShowMessage(object sender, string message)
        {
            try
            {
                if (sender is IShowMessage)
                {
                    ((IShowMessage)sender).ShowMessage(message);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(message);
                }
            }
            catch (Exception e)
            {
                // A failure to display the message is only logged, and a failure in that logging
                // is swallowed, so this method never throws.
                try
                {
                    this.logger.WriteExceptionInfo(e);
                }
                catch
                {
                }
            }
        }
    }
}
