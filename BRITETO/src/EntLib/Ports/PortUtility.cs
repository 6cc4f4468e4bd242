/*
 * Builds the port object that matches a settings object's runtime type, handing the settings to
 * that port's constructor.
 */
using System;

namespace BRITETO.EntLib.Ports
{
    public static class PortUtility
    {
        public static readonly long INVALID_PORT = 999;
        private static string strCanntIdentifySettings = "";

        public static IPort CreatePortObjectFromPortSettins(IPortSettings portSettings)
        {
            // The error message is read from resources on every call, before the type checks.
            strCanntIdentifySettings = BRITETO.Printer.PrinterConfigure.ResourceMine.CanntIdentifySettings;
            IPort port = null;

            // Checks run in order and the first match wins, so a settings subclass goes to the
            // earliest branch whose type it derives from.
            if (portSettings is SerialPortSettings)
            {
                port = new SerialPortObject((SerialPortSettings)portSettings);
            }
            else if (portSettings is USBSettings)
            {
                port = new USBObject((USBSettings)portSettings);
            }
            else if (portSettings is ParallelPortSettings)
            {
                port = new ParallelPortObject((ParallelPortSettings)portSettings);
            }
            else if (portSettings is TCPIPSettings)
            {
                port = new TCPIPPortObject((TCPIPSettings)portSettings);
            }
            else
            {
                // Any other settings type, or null (for which every is test fails), ends here.
                throw new Exception(strCanntIdentifySettings);
            }
            return port;
        }
    }
}
