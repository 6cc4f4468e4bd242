/*
 * A Windows Forms dialog that reads and writes two printer text fields, the printer name and the
 * factory info, for the printer given through SetPrinter. SetPrinter must be called before Read or
 * Write, because it stores the printer and decides whether TSC commands or the other command set
 * is used. Each checkbox chooses whether its field takes part. Read fills the text boxes from the
 * printer. Write first validates the checked fields, then sends the trimmed text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRITETO.Printer.FunctionSimple
{
	public class FormSetingIDSN_Dealer : Form
	{
		private bool isFactory;
		/// <summary>
		/// Setting this also shows or hides the Write button, so the Read-only view is the default
		/// until it is set to true.
		/// </summary>
		public bool IsDealer
		{
			get { return isDealer; }
			set { isDealer = value; btnWrite.Visible = value; }
		}

		private bool isDealer;
		private bool isTSC;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labPrintName;
		private System.Windows.Forms.CheckBox checkPrinterName;
		private System.Windows.Forms.TextBox txtPrinterName;
		private System.Windows.Forms.Label labFactoryInfo;
		private System.Windows.Forms.CheckBox checkFactoryInfo;
		private System.Windows.Forms.TextBox txtFactoryInfo;
		private System.Windows.Forms.GroupBox groupDeviceInfo;
		private BasePrinter printer;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnWrite;
		private System.Windows.Forms.Button btnRead;

		
		public FormSetingIDSN_Dealer()
		{
			InitializeComponent();

			// This runs after InitializeComponent and loads the localized message parts that
			// checkOne later joins into its warnings.
			readResources();
		}

		private string factoryInfo = "";
		private string noEmpty = "";
		private string tooLong = "";

		private string PrinterName = "";
		private string BTMACAddress = ("MPTEII,"
			+ "SMP-M250,"
			+ "SM-L200,");

		private string SaveFilePath = "";

		public void SetPrinter(BasePrinter prn)
		{
			printer = prn;
			PrinterName = printer.ModelName;

			// When isTSC is set, every later read and write uses the TSC variants of the commands.
			isTSC = printer.IsESCProtocol()==printer.TSC_Protocol?true:false;
		}

	
	
		private void btnClose_Click(object sender, EventArgs e)
		{
			Dispose();
			Close();
		}
		
		/// <summary>
		/// The &amp;&amp; stops at the first failing field, so at most one warning appears per
		/// click. The name must not be blank, but the factory info may be empty.
		/// </summary>
		private bool CheckValue()
		{
			return checkOne(checkPrinterName, txtPrinterName, "printerName", true, 32)
				&& checkOne(checkFactoryInfo, txtFactoryInfo, "factoryInfo", false, 32);
		}

		/// <summary>
		/// Unchecked fields always pass. Both the blank check and the length check use trimmed
		/// text. For example, 40 characters with maxLength 32 shows the field name, then tooLong,
		/// then "32！", moves focus to the box, and returns false.
		/// </summary>
		private bool checkOne(CheckBox chk, TextBox txt, string fieldName, bool checkNull, int maxLength)
		{
			string emptyMessage = "{0}" + noEmpty;
			string longerMessage = "{0}" + tooLong + "{1}！";
			
			if (chk.Checked)
			{
				if (checkNull && string.IsNullOrEmpty(txt.Text.Trim()))
				{
					MessageBox.Show(string.Format(emptyMessage, fieldName));
					txt.Focus();
					return false;
				}

				if (maxLength > 0 && txt.Text.Trim().Length > maxLength)
				{
					MessageBox.Show(string.Format(longerMessage, fieldName, maxLength));
					txt.Focus();
					return false;
				}
			}

			return true;
		}

		private void DO(object sender, EventArgs e)
		{
			if (sender == btnRead)
			{
				// A failed read, e.g. with the printer off, is shown instead of ending the program.
				try
				{
					DoAction(Action.Read);
				}
				catch (Exception ex)
				{
					CurrentProvider.ExceptionHandler.ProcessException(this, ex);
				}
			}

			// Write errors are caught inside DoAction, so only Read needs its own try block here.
			if (sender == btnWrite && CheckValue())
			{
				DoAction(Action.Write);
			}

		}

		public enum Action
		{
			Read,
			Write,
			Print
		}

		/// <summary>
		/// Every branch returns an empty string, and Print falls through to the default.
		/// </summary>
		public string DoAction(Action action)
		{
			switch (action)
			{
				case Action.Read:
					if (checkPrinterName.Checked)
					{
						txtPrinterName.Text = printer.GetPrinterAnyInfo(isTSC ? Command.GET_PRINTER_NAME_TSC : Command.GET_PRINTER_NAME);
					}
					if (checkFactoryInfo.Checked)
					{
						txtFactoryInfo.Text = printer.GetPrinterAnyInfo(isTSC ? Command.GET_FACTORY_INFO_TSC : Command.GET_FACTORY_INFO);
					}


					return "";
				case Action.Write:

					try
					{
						// The TSC path passes an extra argument of 14 to SetDeviceAnyInfoTSC,
						// while the other path passes only the text and the command.
						if (isTSC)
						{
							if (checkPrinterName.Checked)
							{
								printer.SetDeviceAnyInfoTSC(txtPrinterName.Text.Trim(), Command.SET_PRINTER_NAME_TSC, 14);
							}

							if (checkFactoryInfo.Checked)
							{
								printer.SetDeviceAnyInfoTSC(txtFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO_TSC, 14);
							}
						}
						else
						{
							if (checkPrinterName.Checked)
							{
								printer.SetDeviceAnyInfo(txtPrinterName.Text.Trim(), Command.SET_PRINTER_NAME);
							}

							if (checkFactoryInfo.Checked)
							{
								printer.SetDeviceAnyInfo(txtFactoryInfo.Text.Trim(), Command.SET_FACTORY_INFO);
							}
						}

						MessageBox.Show("Command is Send.");
					}
					catch (Exception ex)
					{
						CurrentProvider.ExceptionHandler.ProcessException(this, ex);
					}
					return "";

				default:
					return "";
			}
		}

		/// <summary>
		/// Close is wired to this handler, not btnClose_Click.
		/// </summary>
		private void btnDo(object sender, EventArgs e)
		{
			if (sender == btnClose)
			{
				this.Close();
			}
		}

		public void checkIsBoxChecked(bool check)
		{
			checkPrinterName.Checked = check;
			checkFactoryInfo.Checked = check;
		}

		public void clearTextBox()
		{
			txtFactoryInfo.Text = "";
			txtPrinterName.Text = "";
		}

		public void readResources()
		{
			factoryInfo = MyResources.factoryInfo;
			noEmpty = MyResources.noEmpty;
			tooLong = MyResources.tooLong;
		}

			
		/// <summary>
		/// The method lets through only '0'–'9', 'A'–'F' and backspace (0x08). The outer test
		/// admits the range '0'–'F', and the inner test rejects the seven characters between '9'
		/// and 'A', such as ':'. Lowercase hex letters fall above 'F', so they are rejected.
		/// </summary>
		private void CheckMAC(object sender, KeyPressEventArgs e)
		{
			//限定输入的字符,0-9,A-F
			if ((e.KeyChar >= '0' && e.KeyChar <= 'F') || e.KeyChar == 0x08)
			{//输入 0-F 或者为退格键
				if (e.KeyChar < 'A' && e.KeyChar > '9')
				{//输入 9 与 A 之间的字符
					e.Handled = true;
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetingIDSN_Dealer));
            this.labPrintName = new System.Windows.Forms.Label();
            this.checkPrinterName = new System.Windows.Forms.CheckBox();
            this.txtPrinterName = new System.Windows.Forms.TextBox();
            this.labFactoryInfo = new System.Windows.Forms.Label();
            this.checkFactoryInfo = new System.Windows.Forms.CheckBox();
            this.txtFactoryInfo = new System.Windows.Forms.TextBox();
            this.groupDeviceInfo = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labPrintName
            // 
            resources.ApplyResources(this.labPrintName, "labPrintName");
            this.labPrintName.Name = "labPrintName";
            // 
            // checkPrinterName
            // 
            resources.ApplyResources(this.checkPrinterName, "checkPrinterName");
            this.checkPrinterName.Checked = true;
            this.checkPrinterName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPrinterName.Name = "checkPrinterName";
            this.checkPrinterName.UseVisualStyleBackColor = true;
            // 
            // txtPrinterName
            // 
            resources.ApplyResources(this.txtPrinterName, "txtPrinterName");
            this.txtPrinterName.Name = "txtPrinterName";
            // 
            // labFactoryInfo
            // 
            resources.ApplyResources(this.labFactoryInfo, "labFactoryInfo");
            this.labFactoryInfo.Name = "labFactoryInfo";
            // 
            // checkFactoryInfo
            // 
            resources.ApplyResources(this.checkFactoryInfo, "checkFactoryInfo");
            this.checkFactoryInfo.Checked = true;
            this.checkFactoryInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFactoryInfo.Name = "checkFactoryInfo";
            this.checkFactoryInfo.UseVisualStyleBackColor = true;
            // 
            // txtFactoryInfo
            // 
            resources.ApplyResources(this.txtFactoryInfo, "txtFactoryInfo");
            this.txtFactoryInfo.Name = "txtFactoryInfo";
            // 
            // groupDeviceInfo
            // 
            resources.ApplyResources(this.groupDeviceInfo, "groupDeviceInfo");
            this.groupDeviceInfo.Controls.Add(this.txtFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.checkFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.labFactoryInfo);
            this.groupDeviceInfo.Controls.Add(this.txtPrinterName);
            this.groupDeviceInfo.Controls.Add(this.checkPrinterName);
            this.groupDeviceInfo.Controls.Add(this.labPrintName);
            this.groupDeviceInfo.Name = "groupDeviceInfo";
            this.groupDeviceInfo.TabStop = false;
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnDo);
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.DO);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.DO);
            // 
            // FormSetingIDSN_Dealer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupDeviceInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetingIDSN_Dealer";
            this.ShowIcon = false;
            this.groupDeviceInfo.ResumeLayout(false);
            this.groupDeviceInfo.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
