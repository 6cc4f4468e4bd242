/*
 * Shared static logger, profile and exception handler, created when the class is first used.
 */
using BRITETO.ProvideBase;

namespace BRITETO.Printer.FunctionSimple
{
    public static class CurrentProvider
    {
        public static ILogger Logger = new BaseLogger();
        public static IProfile Profile = new BaseProfile();
        public static IExceptionHandler ExceptionHandler = new CurrentExceptionHandler();
    }
}
