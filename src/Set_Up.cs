/*
 * A Windows Forms dialog that shows a HID device's connection state, model and serial number, and
 * lets the user pick a serial number from 0 to 10000 and save it. It holds one HID instance for
 * its whole lifetime. It passes that instance, the chosen value and its own labels to static
 * routines on Set_Up1, which write the value and refresh the display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using HID_Class;

namespace ObbeTra
{
        public class Set_Up : Form
    {
       #region Class-Level Declarations
        private Label lblDeviceState;
        private Label label_Model;
        private Label label_Serial_No1;
        private Label label_Serial_value;
        private GroupBox groupBox_Device_State;
        private GroupBox groupBox_Serial_No;
        private Button button_Save_Serial;
        private NumericUpDown numericUpDown_Serial_No;
        private Label label1;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Created with the form and reused by every save, so each click talks to the same HID
        /// object.
        /// </summary>
        private HID device = new HID();
        #endregion
       #region ( Contructor and Dispose )
        public Set_Up()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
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
       #endregion
       #region InitializeComponent
        private void InitializeComponent()
        {
            this.lblDeviceState = new System.Windows.Forms.Label();
            this.label_Model = new System.Windows.Forms.Label();
            this.label_Serial_No1 = new System.Windows.Forms.Label();
            this.label_Serial_value = new System.Windows.Forms.Label();
            this.groupBox_Device_State = new System.Windows.Forms.GroupBox();
            this.groupBox_Serial_No = new System.Windows.Forms.GroupBox();
            this.button_Save_Serial = new System.Windows.Forms.Button();
            this.numericUpDown_Serial_No = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Device_State.SuspendLayout();
            this.groupBox_Serial_No.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Serial_No)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDeviceState
            // 
            this.lblDeviceState.AutoSize = true;
            this.lblDeviceState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceState.Location = new System.Drawing.Point(6, 26);
            this.lblDeviceState.Name = "lblDeviceState";
            this.lblDeviceState.Size = new System.Drawing.Size(73, 13);
            this.lblDeviceState.TabIndex = 0;
            this.lblDeviceState.Text = "Disconnected";
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Model.Location = new System.Drawing.Point(136, 16);
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(86, 13);
            this.label_Model.TabIndex = 1;
            this.label_Model.Text = "Model: unknown";
            // 
            // label_Serial_No1
            // 
            this.label_Serial_No1.AutoSize = true;
            this.label_Serial_No1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Serial_No1.Location = new System.Drawing.Point(136, 38);
            this.label_Serial_No1.Name = "label_Serial_No1";
            this.label_Serial_No1.Size = new System.Drawing.Size(53, 13);
            this.label_Serial_No1.TabIndex = 2;
            this.label_Serial_No1.Text = "Serial No.";
            // 
            // label_Serial_value
            // 
            this.label_Serial_value.AutoSize = true;
            this.label_Serial_value.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Serial_value.Location = new System.Drawing.Point(195, 38);
            this.label_Serial_value.Name = "label_Serial_value";
            this.label_Serial_value.Size = new System.Drawing.Size(51, 13);
            this.label_Serial_value.TabIndex = 3;
            this.label_Serial_value.Text = "unknown";
            // 
            // groupBox_Device_State
            // 
            this.groupBox_Device_State.Controls.Add(this.label_Serial_value);
            this.groupBox_Device_State.Controls.Add(this.label_Serial_No1);
            this.groupBox_Device_State.Controls.Add(this.label_Model);
            this.groupBox_Device_State.Controls.Add(this.lblDeviceState);
            this.groupBox_Device_State.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_Device_State.Location = new System.Drawing.Point(26, 26);
            this.groupBox_Device_State.Name = "groupBox_Device_State";
            this.groupBox_Device_State.Size = new System.Drawing.Size(279, 64);
            this.groupBox_Device_State.TabIndex = 4;
            this.groupBox_Device_State.TabStop = false;
            this.groupBox_Device_State.Text = "Device State";
            // 
            // groupBox_Serial_No
            // 
            this.groupBox_Serial_No.Controls.Add(this.button_Save_Serial);
            this.groupBox_Serial_No.Controls.Add(this.numericUpDown_Serial_No);
            this.groupBox_Serial_No.Controls.Add(this.label1);
            this.groupBox_Serial_No.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_Serial_No.Location = new System.Drawing.Point(26, 109);
            this.groupBox_Serial_No.Name = "groupBox_Serial_No";
            this.groupBox_Serial_No.Size = new System.Drawing.Size(278, 50);
            this.groupBox_Serial_No.TabIndex = 5;
            this.groupBox_Serial_No.TabStop = false;
            this.groupBox_Serial_No.Text = "Set Serial Number";
            // 
            // button_Save_Serial
            // 
            this.button_Save_Serial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Save_Serial.Location = new System.Drawing.Point(151, 21);
            this.button_Save_Serial.Name = "button_Save_Serial";
            this.button_Save_Serial.Size = new System.Drawing.Size(84, 21);
            this.button_Save_Serial.TabIndex = 2;
            this.button_Save_Serial.Text = "Save 0x9F";
            this.button_Save_Serial.UseVisualStyleBackColor = true;
            this.button_Save_Serial.Click += new System.EventHandler(this.Save_Serial_Click);
            // 
            // numericUpDown_Serial_No
            // 
            this.numericUpDown_Serial_No.Location = new System.Drawing.Point(73, 23);
            this.numericUpDown_Serial_No.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Serial_No.Name = "numericUpDown_Serial_No";
            this.numericUpDown_Serial_No.Size = new System.Drawing.Size(53, 20);
            this.numericUpDown_Serial_No.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(14, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial No.";
            // 
            // Set_Up
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 318);
            this.Controls.Add(this.groupBox_Serial_No);
            this.Controls.Add(this.groupBox_Device_State);
            this.Name = "SetUp";
            this.Text = "Set_Up";
            this.groupBox_Device_State.ResumeLayout(false);
            this.groupBox_Device_State.PerformLayout();
            this.groupBox_Serial_No.ResumeLayout(false);
            this.groupBox_Serial_No.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Serial_No)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
        // Button routine:

        private void Save_Serial_Click(object sender, System.EventArgs e)
        {
            // The save runs before the refresh so the labels show the device after the new value
            // is written. The value is the control's decimal, between 0 and 10000.
            Set_Up1.Save_Serial(device, numericUpDown_Serial_No.Value);
            Set_Up1.Show_Device_State(device, lblDeviceState, label_Model, label_Serial_value);
        }
    }
}
