using System.Windows.Forms;
using System.ComponentModel;

namespace BRITETO.Printer.FunctionSimple
{
	partial class FormPrintText2
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintText2));
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.btnSending = new System.Windows.Forms.Button();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.rbtnHex = new System.Windows.Forms.RadioButton();
            this.rbtnText = new System.Windows.Forms.RadioButton();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtBoxTest = new System.Windows.Forms.TextBox();
            this.ofdSelect = new System.Windows.Forms.OpenFileDialog();
            this.labSendTime = new System.Windows.Forms.Label();
            this.txtTimeSet = new System.Windows.Forms.TextBox();
            this.labTimeMS = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.TimControl = new System.Windows.Forms.Timer(this.components);
            this.checkBoxRecycle = new System.Windows.Forms.CheckBox();
            this.checkBoxClear = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiveBuffer = new System.Windows.Forms.TextBox();
            this.txtReceiveDataLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSendAndReceive = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.grpSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            resources.ApplyResources(this.txtPath, "txtPath");
            this.txtPath.Name = "txtPath";
            // 
            // btnSelectPath
            // 
            resources.ApplyResources(this.btnSelectPath, "btnSelectPath");
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // btnSending
            // 
            resources.ApplyResources(this.btnSending, "btnSending");
            this.btnSending.Name = "btnSending";
            this.btnSending.UseVisualStyleBackColor = true;
            this.btnSending.Click += new System.EventHandler(this.btnSending_Click);
            // 
            // grpSelect
            // 
            resources.ApplyResources(this.grpSelect, "grpSelect");
            this.grpSelect.Controls.Add(this.rbtnHex);
            this.grpSelect.Controls.Add(this.rbtnText);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.TabStop = false;
            // 
            // rbtnHex
            // 
            resources.ApplyResources(this.rbtnHex, "rbtnHex");
            this.rbtnHex.Checked = true;
            this.rbtnHex.Name = "rbtnHex";
            this.rbtnHex.TabStop = true;
            this.rbtnHex.UseVisualStyleBackColor = true;
            // 
            // rbtnText
            // 
            resources.ApplyResources(this.rbtnText, "rbtnText");
            this.rbtnText.Name = "rbtnText";
            this.rbtnText.UseVisualStyleBackColor = true;
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // txtBoxTest
            // 
            resources.ApplyResources(this.txtBoxTest, "txtBoxTest");
            this.txtBoxTest.AllowDrop = true;
            this.txtBoxTest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtBoxTest.Name = "txtBoxTest";
            // 
            // ofdSelect
            // 
            this.ofdSelect.FileName = "ofdSelect";
            resources.ApplyResources(this.ofdSelect, "ofdSelect");
            // 
            // labSendTime
            // 
            resources.ApplyResources(this.labSendTime, "labSendTime");
            this.labSendTime.Name = "labSendTime";
            // 
            // txtTimeSet
            // 
            resources.ApplyResources(this.txtTimeSet, "txtTimeSet");
            this.txtTimeSet.Name = "txtTimeSet";
            this.txtTimeSet.ReadOnly = true;
            // 
            // labTimeMS
            // 
            resources.ApplyResources(this.labTimeMS, "labTimeMS");
            this.labTimeMS.Name = "labTimeMS";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // TimControl
            // 
            this.TimControl.Interval = 10000;
            this.TimControl.Tick += new System.EventHandler(this.timeClick);
            // 
            // checkBoxRecycle
            // 
            resources.ApplyResources(this.checkBoxRecycle, "checkBoxRecycle");
            this.checkBoxRecycle.Name = "checkBoxRecycle";
            this.checkBoxRecycle.UseVisualStyleBackColor = true;
            this.checkBoxRecycle.CheckedChanged += new System.EventHandler(this.checkBoxRecycle_CheckedChanged);
            // 
            // checkBoxClear
            // 
            resources.ApplyResources(this.checkBoxClear, "checkBoxClear");
            this.checkBoxClear.Name = "checkBoxClear";
            this.checkBoxClear.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtReceiveBuffer
            // 
            resources.ApplyResources(this.txtReceiveBuffer, "txtReceiveBuffer");
            this.txtReceiveBuffer.Name = "txtReceiveBuffer";
            // 
            // txtReceiveDataLength
            // 
            resources.ApplyResources(this.txtReceiveDataLength, "txtReceiveDataLength");
            this.txtReceiveDataLength.Name = "txtReceiveDataLength";
            this.txtReceiveDataLength.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkSendAndReceive
            // 
            resources.ApplyResources(this.chkSendAndReceive, "chkSendAndReceive");
            this.chkSendAndReceive.Name = "chkSendAndReceive";
            this.chkSendAndReceive.UseVisualStyleBackColor = true;
            this.chkSendAndReceive.CheckedChanged += new System.EventHandler(this.chkSendAndReceive_CheckedChanged);
            // 
            // btnRead
            // 
            resources.ApplyResources(this.btnRead, "btnRead");
            this.btnRead.Name = "btnRead";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.chkSendAndReceive);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReceiveDataLength);
            this.Controls.Add(this.txtReceiveBuffer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBoxClear);
            this.Controls.Add(this.checkBoxRecycle);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.labTimeMS);
            this.Controls.Add(this.txtTimeSet);
            this.Controls.Add(this.labSendTime);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.btnSending);
            this.Controls.Add(this.grpSelect);
            this.Controls.Add(this.txtBoxTest);
            this.KeyPreview = true;
            this.Name = "FormPrintText2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPrintText2_FormClosing);
            this.Load += new System.EventHandler(this.FormPrintTextTest_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormPrintTextTest_KeyPress);
            this.grpSelect.ResumeLayout(false);
            this.grpSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.CheckBox checkBoxClear;
		private System.Windows.Forms.CheckBox checkBoxRecycle;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label labTimeMS;
		private System.Windows.Forms.TextBox txtTimeSet;
		private System.Windows.Forms.Label labSendTime;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button btnSelectPath;
		private System.Windows.Forms.Button btnSending;
		private System.Windows.Forms.GroupBox grpSelect;
		private System.Windows.Forms.RadioButton rbtnHex;
		private System.Windows.Forms.RadioButton rbtnText;
		private System.Windows.Forms.TextBox txtBoxTest;
		private System.Windows.Forms.OpenFileDialog ofdSelect;
		private System.Windows.Forms.Timer TimControl;
        private Label label1;
        private TextBox txtReceiveBuffer;
        private TextBox txtReceiveDataLength;
        private Label label2;
        private CheckBox chkSendAndReceive;
        private Button btnRead;

    }
}
