using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
namespace Simple_Serial_VS2013
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.GroupBox_Serial_Settings = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboBox_Available_SerialPorts = new System.Windows.Forms.ComboBox();
            this.GroupBox_Serial_Transmit = new System.Windows.Forms.GroupBox();
            this.Button_Transmit_Data = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_Receive_Data = new System.Windows.Forms.Button();
            this.TextBox_Data_Transmitted = new System.Windows.Forms.TextBox();
            this.GroupBox_Log = new System.Windows.Forms.GroupBox();
            this.TextBox_System_Log = new System.Windows.Forms.TextBox();
            this.GroupBox_Pin_Code_Edit = new System.Windows.Forms.GroupBox();
            this.Button_PinCode_Read = new System.Windows.Forms.Button();
            this.Button_PinCode_Write = new System.Windows.Forms.Button();
            this.TextBox_PinCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.GroupBox_Serial_Settings.SuspendLayout();
            this.GroupBox_Serial_Transmit.SuspendLayout();
            this.GroupBox_Log.SuspendLayout();
            this.GroupBox_Pin_Code_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox_Serial_Settings
            // 
            this.GroupBox_Serial_Settings.Controls.Add(this.label2);
            this.GroupBox_Serial_Settings.Controls.Add(this.ComboBox_Available_SerialPorts);
            this.GroupBox_Serial_Settings.Location = new System.Drawing.Point(12, 37);
            this.GroupBox_Serial_Settings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Serial_Settings.Name = "GroupBox_Serial_Settings";
            this.GroupBox_Serial_Settings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Serial_Settings.Size = new System.Drawing.Size(446, 76);
            this.GroupBox_Serial_Settings.TabIndex = 0;
            this.GroupBox_Serial_Settings.TabStop = false;
            this.GroupBox_Serial_Settings.Text = "ComPort Settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Available Ports";
            // 
            // ComboBox_Available_SerialPorts
            // 
            this.ComboBox_Available_SerialPorts.FormattingEnabled = true;
            this.ComboBox_Available_SerialPorts.Location = new System.Drawing.Point(89, 36);
            this.ComboBox_Available_SerialPorts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ComboBox_Available_SerialPorts.Name = "ComboBox_Available_SerialPorts";
            this.ComboBox_Available_SerialPorts.Size = new System.Drawing.Size(121, 20);
            this.ComboBox_Available_SerialPorts.Sorted = true;
            this.ComboBox_Available_SerialPorts.TabIndex = 0;
            this.ComboBox_Available_SerialPorts.SelectionChangeCommitted += new System.EventHandler(this.ComboBox_Available_SerialPorts_SelectionChangeCommitted);
            // 
            // GroupBox_Serial_Transmit
            // 
            this.GroupBox_Serial_Transmit.Controls.Add(this.Button_Transmit_Data);
            this.GroupBox_Serial_Transmit.Controls.Add(this.label1);
            this.GroupBox_Serial_Transmit.Controls.Add(this.Button_Receive_Data);
            this.GroupBox_Serial_Transmit.Controls.Add(this.TextBox_Data_Transmitted);
            this.GroupBox_Serial_Transmit.Location = new System.Drawing.Point(12, 125);
            this.GroupBox_Serial_Transmit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Serial_Transmit.Name = "GroupBox_Serial_Transmit";
            this.GroupBox_Serial_Transmit.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Serial_Transmit.Size = new System.Drawing.Size(446, 66);
            this.GroupBox_Serial_Transmit.TabIndex = 1;
            this.GroupBox_Serial_Transmit.TabStop = false;
            this.GroupBox_Serial_Transmit.Text = "Device Name Configuration";
            // 
            // Button_Transmit_Data
            // 
            this.Button_Transmit_Data.Location = new System.Drawing.Point(324, 22);
            this.Button_Transmit_Data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Button_Transmit_Data.Name = "Button_Transmit_Data";
            this.Button_Transmit_Data.Size = new System.Drawing.Size(68, 29);
            this.Button_Transmit_Data.TabIndex = 2;
            this.Button_Transmit_Data.Text = "Write";
            this.Button_Transmit_Data.UseVisualStyleBackColor = true;
            this.Button_Transmit_Data.Click += new System.EventHandler(this.Button_Transmit_Data_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(16, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Name :";
            // 
            // Button_Receive_Data
            // 
            this.Button_Receive_Data.Location = new System.Drawing.Point(224, 22);
            this.Button_Receive_Data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Button_Receive_Data.Name = "Button_Receive_Data";
            this.Button_Receive_Data.Size = new System.Drawing.Size(68, 29);
            this.Button_Receive_Data.TabIndex = 0;
            this.Button_Receive_Data.Text = "Read";
            this.Button_Receive_Data.UseVisualStyleBackColor = true;
            this.Button_Receive_Data.Visible = false;
            this.Button_Receive_Data.Click += new System.EventHandler(this.Button_Receive_Data_Click);
            // 
            // TextBox_Data_Transmitted
            // 
            this.TextBox_Data_Transmitted.Location = new System.Drawing.Point(70, 28);
            this.TextBox_Data_Transmitted.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TextBox_Data_Transmitted.Name = "TextBox_Data_Transmitted";
            this.TextBox_Data_Transmitted.Size = new System.Drawing.Size(128, 22);
            this.TextBox_Data_Transmitted.TabIndex = 0;
            this.TextBox_Data_Transmitted.TextChanged += new System.EventHandler(this.TextBox_Data_TransmittedTextChanged);
            this.TextBox_Data_Transmitted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Data_TransmittedKeyPress);
            // 
            // GroupBox_Log
            // 
            this.GroupBox_Log.Controls.Add(this.TextBox_System_Log);
            this.GroupBox_Log.Location = new System.Drawing.Point(12, 310);
            this.GroupBox_Log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Log.Name = "GroupBox_Log";
            this.GroupBox_Log.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupBox_Log.Size = new System.Drawing.Size(439, 156);
            this.GroupBox_Log.TabIndex = 3;
            this.GroupBox_Log.TabStop = false;
            this.GroupBox_Log.Text = "Log";
            this.GroupBox_Log.Visible = false;
            // 
            // TextBox_System_Log
            // 
            this.TextBox_System_Log.Location = new System.Drawing.Point(9, 22);
            this.TextBox_System_Log.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TextBox_System_Log.Multiline = true;
            this.TextBox_System_Log.Name = "TextBox_System_Log";
            this.TextBox_System_Log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_System_Log.Size = new System.Drawing.Size(413, 119);
            this.TextBox_System_Log.TabIndex = 0;
            // 
            // GroupBox_Pin_Code_Edit
            // 
            this.GroupBox_Pin_Code_Edit.Controls.Add(this.Button_PinCode_Read);
            this.GroupBox_Pin_Code_Edit.Controls.Add(this.Button_PinCode_Write);
            this.GroupBox_Pin_Code_Edit.Controls.Add(this.TextBox_PinCode);
            this.GroupBox_Pin_Code_Edit.Controls.Add(this.label3);
            this.GroupBox_Pin_Code_Edit.Location = new System.Drawing.Point(12, 210);
            this.GroupBox_Pin_Code_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.GroupBox_Pin_Code_Edit.Name = "GroupBox_Pin_Code_Edit";
            this.GroupBox_Pin_Code_Edit.Padding = new System.Windows.Forms.Padding(2);
            this.GroupBox_Pin_Code_Edit.Size = new System.Drawing.Size(446, 66);
            this.GroupBox_Pin_Code_Edit.TabIndex = 4;
            this.GroupBox_Pin_Code_Edit.TabStop = false;
            this.GroupBox_Pin_Code_Edit.Text = "Pin Code Configuration";
            // 
            // Button_PinCode_Read
            // 
            this.Button_PinCode_Read.Location = new System.Drawing.Point(224, 24);
            this.Button_PinCode_Read.Margin = new System.Windows.Forms.Padding(2);
            this.Button_PinCode_Read.Name = "Button_PinCode_Read";
            this.Button_PinCode_Read.Size = new System.Drawing.Size(68, 29);
            this.Button_PinCode_Read.TabIndex = 3;
            this.Button_PinCode_Read.Text = "Read";
            this.Button_PinCode_Read.UseVisualStyleBackColor = true;
            this.Button_PinCode_Read.Visible = false;
            this.Button_PinCode_Read.Click += new System.EventHandler(this.Button_PinCode_ReadClick);
            // 
            // Button_PinCode_Write
            // 
            this.Button_PinCode_Write.Location = new System.Drawing.Point(324, 24);
            this.Button_PinCode_Write.Margin = new System.Windows.Forms.Padding(2);
            this.Button_PinCode_Write.Name = "Button_PinCode_Write";
            this.Button_PinCode_Write.Size = new System.Drawing.Size(68, 29);
            this.Button_PinCode_Write.TabIndex = 2;
            this.Button_PinCode_Write.Text = "Write";
            this.Button_PinCode_Write.UseVisualStyleBackColor = true;
            this.Button_PinCode_Write.Click += new System.EventHandler(this.Button_PinCode_WriteClick);
            // 
            // TextBox_PinCode
            // 
            this.TextBox_PinCode.Location = new System.Drawing.Point(70, 30);
            this.TextBox_PinCode.Margin = new System.Windows.Forms.Padding(2);
            this.TextBox_PinCode.Name = "TextBox_PinCode";
            this.TextBox_PinCode.Size = new System.Drawing.Size(128, 22);
            this.TextBox_PinCode.TabIndex = 1;
            this.TextBox_PinCode.TextChanged += new System.EventHandler(this.TextBox_PinCodeTextChanged);
            this.TextBox_PinCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_PinCodeKeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(16, 30);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pin Code :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 298);
            this.Controls.Add(this.GroupBox_Pin_Code_Edit);
            this.Controls.Add(this.GroupBox_Log);
            this.Controls.Add(this.GroupBox_Serial_Transmit);
            this.Controls.Add(this.GroupBox_Serial_Settings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Configuration Tool";
            this.GroupBox_Serial_Settings.ResumeLayout(false);
            this.GroupBox_Serial_Settings.PerformLayout();
            this.GroupBox_Serial_Transmit.ResumeLayout(false);
            this.GroupBox_Serial_Transmit.PerformLayout();
            this.GroupBox_Log.ResumeLayout(false);
            this.GroupBox_Log.PerformLayout();
            this.GroupBox_Pin_Code_Edit.ResumeLayout(false);
            this.GroupBox_Pin_Code_Edit.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox_Serial_Settings;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ComboBox_Available_SerialPorts;
        private System.Windows.Forms.GroupBox GroupBox_Serial_Transmit;
        private System.Windows.Forms.Button Button_Transmit_Data;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_Data_Transmitted;
        private System.Windows.Forms.Button Button_Receive_Data;
        private System.Windows.Forms.GroupBox GroupBox_Log;
        private System.Windows.Forms.TextBox TextBox_System_Log;
        private System.Windows.Forms.GroupBox GroupBox_Pin_Code_Edit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Button_PinCode_Read;
        private System.Windows.Forms.Button Button_PinCode_Write;
        private System.Windows.Forms.TextBox TextBox_PinCode;
    }
}
