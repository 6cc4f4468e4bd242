/*
 * Opens one dialog or control class from the library against a printer reached over TCP/IP. It
 * builds the printer from the model name and sets its port, then finds the class by name in the
 * library assembly. Its first constructor and any SetPrinter method are called with arguments
 * chosen by parameter type. A form is shown modally; any other control is placed in a new form
 * first. It returns 1 on a usage error and 0 after the dialog closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace LibraryDialog
{
    /// <summary>
    /// Opens one of the library's dialogs or controls on a printer reached over TCP/IP:
    /// LibraryDialog.exe DialogClass model host:port [protocol: 0 ESC, 1 TSC, 2 STAR]
    /// for example LibraryDialog.exe FormSetting_MPD2 MPD2 127.0.0.1:9100
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("LibraryDialog.exe DialogClass model host:port [protocol]");
                return 1;
            }
            BasePrinter printer = PrinterUtility.CreatePrinterObject(args[1]);
            TCPIPSettings settings = new TCPIPSettings();
            settings.SetByConfigureString(args[2].Replace(':', ','));
            printer.SetPortsettings(settings);
            printer.ReadTimeout = 300;
            // A fourth argument that is not a number makes int.Parse throw FormatException.
            int protocol = args.Length > 3 ? int.Parse(args[3]) : 0;

            // Matches on the simple type name only and takes the first match found in the
            // assembly.
            Type type = Array.Find(typeof(BasePrinter).Assembly.GetTypes(), t => t.Name == args[0]);
            if (type == null)
            {
                Console.WriteLine("No class " + args[0] + " in BRITETO.dll");
                return 1;
            }
            // The constructor and SetPrinter take the printer, the protocol, and false for a mode flag.
            ConstructorInfo ctor = type.GetConstructors()[0];
            // A class that is not a Control fails this cast with InvalidCastException.
            Control control = (Control)ctor.Invoke(Arguments(ctor.GetParameters(), printer, protocol));
            // GetMethod by name alone throws AmbiguousMatchException when the class has more than
            // one SetPrinter overload.
            MethodInfo setPrinter = type.GetMethod("SetPrinter");
            if (setPrinter != null)
            {
                setPrinter.Invoke(control, Arguments(setPrinter.GetParameters(), printer, protocol));
            }
            Form form = control as Form;
            // A user control is hosted in a plain form whose client area equals the control's size
            // and whose title is the class name.
            if (form == null)
            {
                form = new Form();
                form.Text = args[0];
                form.ClientSize = control.Size;
                form.Controls.Add(control);
            }
            form.ShowDialog();
            return 0;
        }

        private static object[] Arguments(ParameterInfo[] parameters, BasePrinter printer, int protocol)
        {
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type t = parameters[i].ParameterType;
                // Each parameter is filled by its type: int gets the protocol, bool gets false,
                // string gets "", and every other type gets the printer. For example,
                // SetPrinter(BasePrinter, bool, int) receives (printer, false, protocol). A
                // parameter of any other type that cannot take a BasePrinter makes Invoke throw
                // ArgumentException.
                values[i] = t == typeof(int) ? (object)protocol : t == typeof(bool) ? (object)false : t == typeof(string) ? (object)"" : printer;
            }
            return values;
        }
    }
}
