/*
 * Holds the form's shared state: the printer's 256-byte settings image and flags read during
 * loading.
 */
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// 打印机设置窗口
    /// </summary>
    public partial class FormSetting_SM_L300 : Form
    {
        public bool IsCustomer = true;
        /// <summary>
        /// Bytes 254 and 255 hold the low and high bytes of the sum of bytes 0 to 253.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        bool IsESC = true;
        /// <summary>
        /// Set by the constructor; the value 2 selects alternate byte offsets for several settings.
        /// </summary>
        private int WhichProtocol = -1;
    }
}
