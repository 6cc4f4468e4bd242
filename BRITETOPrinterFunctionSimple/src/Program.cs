/*
 * Starts the application and keeps reopening FormFunctionTest for as long as Program.isRun is
 * true. A form can therefore restart itself, for example with a new language, by setting isRun
 * before it closes.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer.FunctionSimple
{
    static class Program
    {
        /// <summary>
        /// 切换语言时为 true，主窗体关闭后以新语言重新打开
        /// </summary>
        public static bool isRun;

        /// <summary>
        /// 启动参数：-Factory 或 -Dealer
        /// </summary>
        public static string ProgramType = "";

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // Only the first argument is kept as ProgramType; the whole array is still passed
                // to the form.
                ProgramType = args[0];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The loop runs at least once. The program exits only after a form closes while isRun
            // is false.
            do
            {
                Application.Run(new FormFunctionTest(args));
            } while (isRun);
        }
    }
}
