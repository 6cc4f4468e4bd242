using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_SM_L300 : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSC_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStandBy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkImportPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbProtocolType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMinLabelLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtVoltageBetweenLabelGap;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtValleyThresholdRate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtMaxLabelLength;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLengthBetweenMark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLanguageMode;
        private System.Windows.Forms.Label label23;
        private BRITETO.Printer.BasePrinter printer;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_SM_L300));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkImportPassword = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbLanguageMode = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbProtocolType = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMinLabelLength = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPowerDown = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtStandBy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtVoltageBetweenLabelGap = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtValleyThresholdRate = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMaxLabelLength = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLengthBetweenMark = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.chkImportPassword);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.txtBluetoothName);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkImportPassword
            // 
            resources.ApplyResources(this.chkImportPassword, "chkImportPassword");
            this.chkImportPassword.Name = "chkImportPassword";
            this.chkImportPassword.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.cmbLanguageMode);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.cmbCodepage);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.cmbProtocolType);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtMinLabelLength);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.cmbPaperType);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.txtPowerDown);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtStandBy);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.txtVoltageBetweenLabelGap);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.txtValleyThresholdRate);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.txtMaxLabelLength);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.cmbPrintDensity);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtLengthBetweenMark);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbLanguageMode
            // 
            resources.ApplyResources(this.cmbLanguageMode, "cmbLanguageMode");
            this.cmbLanguageMode.FormattingEnabled = true;
            this.cmbLanguageMode.Items.AddRange(new object[] {
            resources.GetString("cmbLanguageMode.Items"),
            resources.GetString("cmbLanguageMode.Items1")});
            this.cmbLanguageMode.Name = "cmbLanguageMode";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbProtocolType
            // 
            resources.ApplyResources(this.cmbProtocolType, "cmbProtocolType");
            this.cmbProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolType.FormattingEnabled = true;
            this.cmbProtocolType.Items.AddRange(new object[] {
            resources.GetString("cmbProtocolType.Items"),
            resources.GetString("cmbProtocolType.Items1")});
            this.cmbProtocolType.Name = "cmbProtocolType";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtMinLabelLength
            // 
            resources.ApplyResources(this.txtMinLabelLength, "txtMinLabelLength");
            this.txtMinLabelLength.Name = "txtMinLabelLength";
            this.txtMinLabelLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMinLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbPaperType
            // 
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2"),
            resources.GetString("cmbPaperType.Items3"),
            resources.GetString("cmbPaperType.Items4")});
            this.cmbPaperType.Name = "cmbPaperType";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPowerDown
            // 
            resources.ApplyResources(this.txtPowerDown, "txtPowerDown");
            this.txtPowerDown.Name = "txtPowerDown";
            this.txtPowerDown.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtPowerDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtStandBy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtVoltageBetweenLabelGap
            // 
            resources.ApplyResources(this.txtVoltageBetweenLabelGap, "txtVoltageBetweenLabelGap");
            this.txtVoltageBetweenLabelGap.Name = "txtVoltageBetweenLabelGap";
            this.txtVoltageBetweenLabelGap.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtVoltageBetweenLabelGap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtValleyThresholdRate
            // 
            resources.ApplyResources(this.txtValleyThresholdRate, "txtValleyThresholdRate");
            this.txtValleyThresholdRate.Name = "txtValleyThresholdRate";
            this.txtValleyThresholdRate.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtValleyThresholdRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtMaxLabelLength
            // 
            resources.ApplyResources(this.txtMaxLabelLength, "txtMaxLabelLength");
            this.txtMaxLabelLength.Name = "txtMaxLabelLength";
            this.txtMaxLabelLength.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtMaxLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtLengthBetweenMark
            // 
            resources.ApplyResources(this.txtLengthBetweenMark, "txtLengthBetweenMark");
            this.txtLengthBetweenMark.Name = "txtLengthBetweenMark";
            this.txtLengthBetweenMark.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtLengthBetweenMark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // FormSetting_SM_L300
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_SM_L300";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSetting_SM_L300(int intWhichProtocol)
        {
            InitializeComponent();

            WhichProtocol = intWhichProtocol;
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            txtBluetoothName.Enabled = !IsCustomer;

            InitCodepage();
            ReadSettings();
        }

        private void ReadSettings()
        {
            byte[] command = new byte[2];
            command[0] = 0x12;
            command[1] = (byte)'b';

            if (!printer.IsPortOpen)
            {
                printer.TryOpenPort();
            }

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                Close();
                return;
            }
            printer.WriteData(command, command.Length);
            System.Threading.Thread.Sleep(200);
            int length = printer.ReadData(ref dataReceived);
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && length != 256)
            {
                byte[] dataReceived2 = new byte[256];
                int length2 = printer.ReadData(ref dataReceived2);

                for (int i = 0; i < length2; i++)
                {
                    dataReceived[length + i] = dataReceived2[i];
                }
            }
            int ckSum = CreateCKSum();
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                Close();
                return;
            }
            if (dataReceived[254] != (byte)(ckSum % 256) || dataReceived[255] != (byte)(ckSum / 256))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                Close();
                return;
            }

            SplitSetting();

            printer.ClosePort();
        }

        /// <summary>
        /// 分离数据
        /// </summary>
        private void SplitSetting()
        {
            byte[] btBlueToothName = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                btBlueToothName[i] = dataReceived[10 + i];
            }
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(btBlueToothName);

            byte[] btPwd = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                btPwd[i] = dataReceived[28 + i];
            }
            txtPassword.Text = System.Text.Encoding.Default.GetString(btPwd);
            if (dataReceived[88] == 0)
            {
                chkImportPassword.Checked = true;
            }
            else
            {
                chkImportPassword.Checked = false;
            }
            //休眠
            if (WhichProtocol == STAR_PROTOCOL)
            {
                txtStandBy.Text = ((dataReceived[199] * 256) + dataReceived[198]).ToString();
            }
            else
            {
                txtStandBy.Text = ((dataReceived[35] * 256) + dataReceived[34]).ToString();
            }
            //计数关闭时间
            if (WhichProtocol == STAR_PROTOCOL)
            {
                txtPowerDown.Text = ((dataReceived[197] * 256) + dataReceived[196]).ToString();
            }
            else
            {
                txtPowerDown.Text = ((dataReceived[37] * 256) + dataReceived[36]).ToString();
            }
            //Printer Language
            if ((dataReceived[162] & 0x10) == 0x10)
            {
                cmbLanguageMode.SelectedIndex = 1;
            }
            else
            {
                cmbLanguageMode.SelectedIndex = 0;
            }
            //code page
            if (WhichProtocol == STAR_PROTOCOL)
            {
                cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[169].ToString(), 0);
            }
            else
            {
                cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[45].ToString());
            }
            //protocol type
            cmbProtocolType.SelectedIndex = dataReceived[163] >> 7;
            //Print Density
            if (WhichProtocol == STAR_PROTOCOL)
            {
                if ((dataReceived[166] & 0x07) < cmbPrintDensity.Items.Count)
                {
                    cmbPrintDensity.SelectedIndex = (dataReceived[166] & 0x07);
                }
                else
                {
                    cmbPrintDensity.SelectedIndex = 0;
                }
            }
            else
            {
                if ((dataReceived[42]) < cmbPrintDensity.Items.Count)
                {
                    cmbPrintDensity.SelectedIndex = ((dataReceived[42]));
                }
                else
                {
                    cmbPrintDensity.SelectedIndex = 0;
                }
            }
            //Paper type
            if (WhichProtocol == STAR_PROTOCOL)
            {
                if (dataReceived[194] < cmbPaperType.Items.Count)
                {
                    cmbPaperType.SelectedIndex = (dataReceived[194]);
                }
                else
                {
                    cmbPaperType.SelectedIndex = 0;
                }
            }
            else
            {
                if (dataReceived[78] == 0)
                {
                    cmbPaperType.SelectedIndex = 0;
                }
                if (dataReceived[78] == 2)
                {
                    cmbPaperType.SelectedIndex = 3;
                }
                if (dataReceived[78] == 1)
                {
                    if (dataReceived[128] == 1)
                    {
                        cmbPaperType.SelectedIndex = 2;
                    }
                    else
                    {
                        cmbPaperType.SelectedIndex = 1;
                    }
                }
            }
            //block mark length
            txtLengthBetweenMark.Text = (((dataReceived[135] * 256 + dataReceived[134]) / 8)).ToString();
            //max label length
            txtMaxLabelLength.Text = (((dataReceived[137] * 256 + dataReceived[136]) / 8)).ToString();
            //min label length
            txtMinLabelLength.Text = (((dataReceived[131] * 256 + dataReceived[130]) / 8)).ToString();
            //valley threshold rate
            txtValleyThresholdRate.Text = dataReceived[132].ToString();
            //voltage between label and gap
            txtVoltageBetweenLabelGap.Text = Math.Round((dataReceived[127] * 256 + dataReceived[126]) * 3.3 / 4096.0, 1).ToString();
        }

        /// <summary>
        /// 检查设置项是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckValid()
        {
            string strBTName = txtBluetoothName.Text;
            byte[] btValue = System.Text.Encoding.Default.GetBytes(strBTName);
            for (int i = 0; i < btValue.Length; i++)
            {
                if (btValue[i] < 0 || btValue[i] > 128)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 写入按钮
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (!CheckValid())
            {
                return;
            }

            intSettingCount++;

            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }
            byte[] command = new byte[2];
            command[0] = 0x12;
            command[1] = (byte)'c';
            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.TryOpenPort();
                }

                if (!printer.IsPortOpen)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                    return;
                }

                ReplacePrintSetting();
                int ckSum = CreateCKSum();
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);

                byte[] bData = new byte[270];
                bData[0] = command[0];
                bData[1] = command[1];
                for (int i = 0; i < 256; i++)
                {
                    bData[i + 2] = dataReceived[i];
                }
                if (!printer.WriteData(bData, dataReceived.Length + command.Length))
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                    return;
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                }
                Close();
            }
            catch (FormatException)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            }
            catch (OverflowException)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
            }
            finally
            {
                intSettingCount = 0;
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// 替换打印机设置
        /// </summary>
        private void ReplacePrintSetting()
        {
            dataReceived[0] = 120;
            byte[] btBlueToothName = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            for (int i = 0; i < 16; i++)
            {
                if (i < btBlueToothName.Length)
                {
                    dataReceived[10 + i] = btBlueToothName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            byte[] btPassword = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            for (int i = 0; i < 4; i++)
            {
                if (i < btPassword.Length)
                {
                    dataReceived[28 + i] = btPassword[i];
                }
                else
                {
                    dataReceived[28 + i] = 0;
                }
            }

            if (chkImportPassword.Checked)
            {
                dataReceived[88] = 0;
            }
            else
            {
                dataReceived[88] = 1;
            }

            if (WhichProtocol == STAR_PROTOCOL)
            {
                dataReceived[198] = (byte)((Convert.ToInt32(txtStandBy.Text)) % 256);
                dataReceived[199] = (byte)((Convert.ToInt32(txtStandBy.Text)) / 256);
            }
            else
            {
                dataReceived[34] = (byte)((Convert.ToInt32(txtStandBy.Text)) % 256);
                dataReceived[35] = (byte)((Convert.ToInt32(txtStandBy.Text)) / 256);
            }

            if (WhichProtocol == STAR_PROTOCOL)
            {
                dataReceived[196] = (byte)((Convert.ToInt32(txtPowerDown.Text)) % 256);
                dataReceived[197] = (byte)((Convert.ToInt32(txtPowerDown.Text)) / 256);
            }
            else
            {
                dataReceived[36] = (byte)((Convert.ToInt32(txtPowerDown.Text)) % 256);
                dataReceived[37] = (byte)((Convert.ToInt32(txtPowerDown.Text)) / 256);
            }

            dataReceived[162] = (byte)(cmbLanguageMode.SelectedIndex << 4 | dataReceived[162] & 0xEF);

            dataReceived[163] = (byte)(cmbProtocolType.SelectedIndex << 7 | dataReceived[163] & 0x7F);

            if (WhichProtocol == STAR_PROTOCOL)
            {
                dataReceived[166] = (byte)(cmbPrintDensity.SelectedIndex | dataReceived[166] & 0xF8);
            }
            else
            {
                dataReceived[42] = (byte)(cmbPrintDensity.SelectedIndex);
            }

            if (WhichProtocol == STAR_PROTOCOL)
            {
                dataReceived[169] = System.Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, "", 0));
            }
            else
            {
                dataReceived[45] = System.Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            }

            if (WhichProtocol == STAR_PROTOCOL)
            {
                dataReceived[194] = (byte)(cmbPaperType.SelectedIndex);
            }
            else
            {
                if (cmbPaperType.SelectedIndex == 0)
                {
                    dataReceived[78] = 0;
                }
                if (cmbPaperType.SelectedIndex == 3)
                {
                    dataReceived[78] = 2;
                }
                if (cmbPaperType.SelectedIndex == 1)
                {
                    dataReceived[78] = 1;
                    dataReceived[128] = 0;
                }
                if (cmbPaperType.SelectedIndex == 2)
                {
                    dataReceived[78] = 1;
                    dataReceived[128] = 1;
                }
            }

            dataReceived[134] = (byte)((Convert.ToInt16(txtLengthBetweenMark.Text) * 8) % 256);
            dataReceived[135] = (byte)((Convert.ToInt16(txtLengthBetweenMark.Text) * 8) / 256);
            dataReceived[136] = (byte)((Convert.ToInt16(txtMaxLabelLength.Text) * 8) % 256);
            dataReceived[137] = (byte)((Convert.ToInt16(txtMaxLabelLength.Text) * 8) / 256);
            dataReceived[130] = (byte)((Convert.ToInt16(txtMinLabelLength.Text) * 8) % 256);
            dataReceived[131] = (byte)((Convert.ToInt16(txtMinLabelLength.Text) * 8) / 256);
            dataReceived[132] = System.Convert.ToByte(txtValleyThresholdRate.Text);

            int realValue = 0;
            realValue = (int)(4096 * (System.Convert.ToSingle(txtVoltageBetweenLabelGap.Text)) / 3.3);
            dataReceived[126] = (byte)(realValue % 256);
            dataReceived[127] = (byte)(realValue / 256);

        }

        private int CreateCKSum()
        {
            int ckSum = 0;
            for (int i = 0; i < 254; i++)
            {
                ckSum += dataReceived[i];
            }

            return ckSum;
        }

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            int value;
            float voltage;
            // 为空或不是数字时不做范围限制
            if (box == txtVoltageBetweenLabelGap ? !float.TryParse(box.Text.Trim(), out voltage) : !int.TryParse(box.Text.Trim(), out value))
            {
                return;
            }
            if (sender == txtLengthBetweenMark)
            {
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) > 500)
                {
                    txtLengthBetweenMark.Text = ("500");
                }
                if (int.Parse(txtLengthBetweenMark.Text.Trim()) < 0)
                {
                    txtLengthBetweenMark.Text = "0";
                }
            }
            else if (sender == txtMaxLabelLength)
            {
                if (int.Parse(txtMaxLabelLength.Text.Trim()) > 500)
                {
                    txtMaxLabelLength.Text = ("500");
                }
                if (int.Parse(txtMaxLabelLength.Text.Trim()) < 0)
                {
                    txtMaxLabelLength.Text = "0";
                }
            }
            else if (sender == txtMinLabelLength)
            {
                if (int.Parse(txtMinLabelLength.Text.Trim()) > 500)
                {
                    txtMinLabelLength.Text = ("500");
                }
                if (int.Parse(txtMinLabelLength.Text.Trim()) < 0)
                {
                    txtMinLabelLength.Text = "0";
                }
            }
            else if (sender == txtValleyThresholdRate)
            {
                if (int.Parse(txtValleyThresholdRate.Text.Trim()) > 100)
                {
                    txtValleyThresholdRate.Text = ("100");
                }
                if (int.Parse(txtValleyThresholdRate.Text.Trim()) < 0)
                {
                    txtValleyThresholdRate.Text = "0";
                }
            }
            else if (sender == txtVoltageBetweenLabelGap)
            {
                if (float.Parse(txtVoltageBetweenLabelGap.Text.Trim()) > 3.3)
                {
                    txtVoltageBetweenLabelGap.Text = ("3.3");
                }
                if (float.Parse(txtVoltageBetweenLabelGap.Text.Trim()) < 0.0)
                {
                    txtVoltageBetweenLabelGap.Text = "0.0";
                }
            }
            else if (sender == txtStandBy)
            {
                if (int.Parse(txtStandBy.Text.Trim()) > 65535)
                {
                    txtStandBy.Text = ("65535");
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = ("65535");
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
        }

        private int intSettingCount = 0;//解决write的时候回调两次函数

        private void InitCodepage()
        {
            cmbCodepage.Items.Clear();
            if (WhichProtocol == STAR_PROTOCOL)
            {
                cmbCodepage.Items.Add("Normal");
                cmbCodepage.Items.Add("PC437[USA,Std. Europe]");
                cmbCodepage.Items.Add("Katakana");
                cmbCodepage.Items.Add("PC437[USA,Std. Europe]");
                cmbCodepage.Items.Add("PC858 [Multilingual]");
                cmbCodepage.Items.Add("PC852 [Latin-2]");
                cmbCodepage.Items.Add("PC860 [Portuguese]");
                cmbCodepage.Items.Add("PC861 [Icelandic]");
                cmbCodepage.Items.Add("PC863 (Canadian French)");
                cmbCodepage.Items.Add("PC865 (Nordic)");
                cmbCodepage.Items.Add("PC866 (Cyrillic Russian)");
                cmbCodepage.Items.Add("PC855 (Cyrillic Bulgarian)");
                cmbCodepage.Items.Add("PC857 (Turkey)");
                cmbCodepage.Items.Add("PC862 (Israel(Hebrew))");
                cmbCodepage.Items.Add("PC864 (Arabic)");
                cmbCodepage.Items.Add("PC737 (Greek)");
                cmbCodepage.Items.Add("PC851 (Greek)");
                cmbCodepage.Items.Add("PC869 (Greek)");
                cmbCodepage.Items.Add("PC928 (Greek)");
                cmbCodepage.Items.Add("PC772 (Lithuanian)");
                cmbCodepage.Items.Add("PC774 (Lithuanian)");
                cmbCodepage.Items.Add("PC874 (Thai)");
                cmbCodepage.Items.Add("1252(Windows Latin-1)");
                cmbCodepage.Items.Add("1250(Windows Latin-2)");
                cmbCodepage.Items.Add("1251(Windows Cyrillic)");
                cmbCodepage.Items.Add("3840(IBM-Russian)");
                cmbCodepage.Items.Add("3841(Gost)");
                cmbCodepage.Items.Add("3843(Polish)");
                cmbCodepage.Items.Add("3844(CS2)");
                cmbCodepage.Items.Add("3845(Hungarian)");
                cmbCodepage.Items.Add("3846(Turkish)");
                cmbCodepage.Items.Add("3847(Brazil-ABNT)");
                cmbCodepage.Items.Add("3848(Brazil)");
                cmbCodepage.Items.Add("1001(Arabic)");
                cmbCodepage.Items.Add("2001(Lithuanian-KBL)");
                cmbCodepage.Items.Add("3001(Estonian-1)");
                cmbCodepage.Items.Add("3002(Estonian-2)");
                cmbCodepage.Items.Add("3011(Latvian-1)");
                cmbCodepage.Items.Add("3012(Latvian-2)");
                cmbCodepage.Items.Add("3021(Bulgarian)");
                cmbCodepage.Items.Add("3041(Maltese)");
                cmbCodepage.Items.Add("Thai 42");
                cmbCodepage.Items.Add("Thai 11");
                cmbCodepage.Items.Add("Thai 13");
                cmbCodepage.Items.Add("Thai 14");
                cmbCodepage.Items.Add("Thai 16");
                cmbCodepage.Items.Add("Thai 17");
                cmbCodepage.Items.Add("Thai 18");
                cmbCodepage.Items.Add("Blank Code Page");
            }
            else
            {
                cmbCodepage.Items.Add("Default");
                cmbCodepage.Items.Add("PC437(USA:Standard Europe)");
                cmbCodepage.Items.Add("Katakana");
                cmbCodepage.Items.Add("PC850(Multilingual)");
                cmbCodepage.Items.Add("PC860(Portuguese)");
                cmbCodepage.Items.Add("PC863(Canadian-French)");
                cmbCodepage.Items.Add("PC865(Nordic)");
                cmbCodepage.Items.Add("PC857(Turkish)");
                cmbCodepage.Items.Add("PC737(Greek)");
                cmbCodepage.Items.Add("ISO8859-7(Greek)");
                cmbCodepage.Items.Add("WPC1252");
                cmbCodepage.Items.Add("PC866(Cyrillic #2)");
                cmbCodepage.Items.Add("PC852(Latin 2)");
                cmbCodepage.Items.Add("PC858(Euro)");
                cmbCodepage.Items.Add("KU42");
                cmbCodepage.Items.Add("TIS11(Thai)");
                cmbCodepage.Items.Add("TIS18(Thai)");
                cmbCodepage.Items.Add("PC720");
                cmbCodepage.Items.Add("WPC775");
                cmbCodepage.Items.Add("PC855(Cyrillic)");
                cmbCodepage.Items.Add("PC862(Hebrew)");
                cmbCodepage.Items.Add("PC864(Arabic)");
                cmbCodepage.Items.Add("ISO8859-2(Latin2)");
                cmbCodepage.Items.Add("ISO8859-15(Latin9)");
                cmbCodepage.Items.Add("WPC1250");
                cmbCodepage.Items.Add("WPC1251(Cyrillic)");
                cmbCodepage.Items.Add("WPC1253");
                cmbCodepage.Items.Add("WPC1254");
                cmbCodepage.Items.Add("WPC1255");
                cmbCodepage.Items.Add("WPC1256");
                cmbCodepage.Items.Add("WPC1257");
                cmbCodepage.Items.Add("WPC1258");
                cmbCodepage.Items.Add("MIK(Cyrillic/Bulgarian)");
                cmbCodepage.Items.Add("CP755(East Europe,Latvian 2)");
                cmbCodepage.Items.Add("Iran");
                cmbCodepage.Items.Add("Iran II");
                cmbCodepage.Items.Add("Latvian");
                cmbCodepage.Items.Add("ISO-8859-1(West Europe)");
                cmbCodepage.Items.Add("ISO-8859-3(Latin 3)");
                cmbCodepage.Items.Add("ISO-8859-4(Baltic)");
                cmbCodepage.Items.Add("ISO-8859-5(Cyrillic)");
                cmbCodepage.Items.Add("ISO-8859-6(Arabic)");
                cmbCodepage.Items.Add("ISO-8859-8(Hebrew)");
                cmbCodepage.Items.Add("ISO-8859-9(Turkish)");
                cmbCodepage.Items.Add("PC856");
                cmbCodepage.Items.Add("ABICOMP");
            }
        }

        private static byte[] writeByte = new byte[5];
    }
}
