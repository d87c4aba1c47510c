/*
 * A Windows Forms dialog with the same device-state and set-serial-number layout as Set_Up, plus a
 * Check Collect2 button and a Return button. InitializeComponent builds the controls and wires the
 * Save, Check and Return buttons to their click handlers. The state labels start as Disconnected
 * and unknown until a handler updates them. Return hides the form instead of closing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace ObbeTra
{
    //=====================================================================
    public partial class Set_Up1 : Form
    {
        #region Class-Level Declarations
        private Label lblDeviceState;
        private Label label_Model;
        private Label label_Serial;
        private Label Serial_Value;
        private GroupBox groupBox_Device_State;
        private GroupBox groupBox_Serial_Number;
        private NumericUpDown numericUpDown_Serial_No;
        private Label label1;
        private Button button_Save_Serial_No;
        private Button button_Return;
        private System.ComponentModel.Container components = null;
        private Button button_Read;
        #endregion
        #region ( Contructor and Dispose )

        /// <summary>
        /// Class constructor
        /// </summary>
        // ------------------------------------------------------------------
        public Set_Up1()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        // ------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The component container is released only when disposing is true, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
       /// <summary>
       /// Initalizes the components on the form.
       /// </summary>
        // ------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.lblDeviceState = new System.Windows.Forms.Label();
            this.label_Model = new System.Windows.Forms.Label();
            this.label_Serial = new System.Windows.Forms.Label();
            this.Serial_Value = new System.Windows.Forms.Label();
            this.groupBox_Device_State = new System.Windows.Forms.GroupBox();
            this.groupBox_Serial_Number = new System.Windows.Forms.GroupBox();
            this.button_Save_Serial_No = new System.Windows.Forms.Button();
            this.numericUpDown_Serial_No = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Return = new System.Windows.Forms.Button();
            this.button_Read = new System.Windows.Forms.Button();
            this.groupBox_Device_State.SuspendLayout();
            this.groupBox_Serial_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Serial_No)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDeviceState
            // 
            this.lblDeviceState.AutoSize = true;
            this.lblDeviceState.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDeviceState.Location = new System.Drawing.Point(10, 27);
            this.lblDeviceState.Name = "lblDeviceState";
            this.lblDeviceState.Size = new System.Drawing.Size(73, 13);
            this.lblDeviceState.TabIndex = 0;
            this.lblDeviceState.Text = "Disconnected";
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Model.Location = new System.Drawing.Point(176, 18);
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(86, 13);
            this.label_Model.TabIndex = 1;
            this.label_Model.Text = "Model: unknown";
            // 
            // label_Serial
            // 
            this.label_Serial.AutoSize = true;
            this.label_Serial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Serial.Location = new System.Drawing.Point(180, 39);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.Size = new System.Drawing.Size(53, 13);
            this.label_Serial.TabIndex = 2;
            this.label_Serial.Text = "Serial No.";
            // 
            // Serial_Value
            // 
            this.Serial_Value.AutoSize = true;
            this.Serial_Value.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Serial_Value.Location = new System.Drawing.Point(248, 39);
            this.Serial_Value.Name = "Serial_Value";
            this.Serial_Value.Size = new System.Drawing.Size(51, 13);
            this.Serial_Value.TabIndex = 3;
            this.Serial_Value.Text = "unknown";
            // 
            // groupBox_Device_State
            // 
            this.groupBox_Device_State.Controls.Add(this.Serial_Value);
            this.groupBox_Device_State.Controls.Add(this.label_Serial);
            this.groupBox_Device_State.Controls.Add(this.label_Model);
            this.groupBox_Device_State.Controls.Add(this.lblDeviceState);
            this.groupBox_Device_State.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_Device_State.Location = new System.Drawing.Point(42, 31);
            this.groupBox_Device_State.Name = "groupBox_Device_State";
            this.groupBox_Device_State.Size = new System.Drawing.Size(318, 67);
            this.groupBox_Device_State.TabIndex = 4;
            this.groupBox_Device_State.TabStop = false;
            this.groupBox_Device_State.Text = "Device State";
            // 
            // groupBox_Serial_Number
            // 
            this.groupBox_Serial_Number.Controls.Add(this.button_Save_Serial_No);
            this.groupBox_Serial_Number.Controls.Add(this.numericUpDown_Serial_No);
            this.groupBox_Serial_Number.Controls.Add(this.label1);
            this.groupBox_Serial_Number.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_Serial_Number.Location = new System.Drawing.Point(45, 115);
            this.groupBox_Serial_Number.Name = "groupBox_Serial_Number";
            this.groupBox_Serial_Number.Size = new System.Drawing.Size(314, 62);
            this.groupBox_Serial_Number.TabIndex = 5;
            this.groupBox_Serial_Number.TabStop = false;
            this.groupBox_Serial_Number.Text = "Set Serial Number";
            // 
            // button_Save_Serial_No
            // 
            this.button_Save_Serial_No.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Save_Serial_No.Location = new System.Drawing.Point(192, 19);
            this.button_Save_Serial_No.Name = "button_Save_Serial_No";
            this.button_Save_Serial_No.Size = new System.Drawing.Size(103, 25);
            this.button_Save_Serial_No.TabIndex = 2;
            this.button_Save_Serial_No.Text = "Save 0x9F";
            this.button_Save_Serial_No.UseVisualStyleBackColor = true;
            this.button_Save_Serial_No.Click += new System.EventHandler(this.Save_Serial_No_Click);
            // 
            // numericUpDown_Serial_No
            // 
            this.numericUpDown_Serial_No.Location = new System.Drawing.Point(85, 25);
            this.numericUpDown_Serial_No.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_Serial_No.Name = "numericUpDown_Serial_No";
            this.numericUpDown_Serial_No.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Serial_No.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(16, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial No.";
            // 
            // button_Return
            // 
            this.button_Return.Location = new System.Drawing.Point(158, 299);
            this.button_Return.Name = "button_Return";
            this.button_Return.Size = new System.Drawing.Size(93, 29);
            this.button_Return.TabIndex = 6;
            this.button_Return.Text = "Return";
            this.button_Return.UseVisualStyleBackColor = true;
            this.button_Return.Click += new System.EventHandler(this.Return_Click);
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(158, 196);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(111, 28);
            this.button_Read.TabIndex = 7;
            this.button_Read.Text = "Check Collect2";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.Check_Click);
            // 
            // Set_Up1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 366);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.button_Return);
            this.Controls.Add(this.groupBox_Serial_Number);
            this.Controls.Add(this.groupBox_Device_State);
            this.Name = "Set_Up1";
            this.Text = "Set_Up1";
            this.groupBox_Device_State.ResumeLayout(false);
            this.groupBox_Device_State.PerformLayout();
            this.groupBox_Serial_Number.ResumeLayout(false);
            this.groupBox_Serial_Number.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Serial_No)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
       #region Button Routines
        // ------------------------------------------------------------------
        private void Return_Click(object sender, System.EventArgs e)
        {
            // Hiding the form rather than closing it keeps the instance and its control values
            // alive, so the same form can be shown again.
            this.Visible = false ;
        }
       #endregion
    }
}
