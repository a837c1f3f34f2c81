namespace Mentor
{
    partial class frmModVlvConfig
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

        private void InitializeComponent()
        {
            this.txtFlowMeterCounts1 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts1 = new System.Windows.Forms.Label();
            this.cmdDone = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblCbit4 = new System.Windows.Forms.Label();
            this.lblCbitNum4 = new System.Windows.Forms.Label();
            this.lblFlowMeterCounts4 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts4 = new Mentor.NumericTextBox();
            this.grpValve4 = new System.Windows.Forms.GroupBox();
            this.lblModNum4 = new System.Windows.Forms.Label();
            this.lblMod4 = new System.Windows.Forms.Label();
            this.lblCbit3 = new System.Windows.Forms.Label();
            this.lblCbitNum3 = new System.Windows.Forms.Label();
            this.lblFlowMeterCounts3 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts3 = new Mentor.NumericTextBox();
            this.grpValve3 = new System.Windows.Forms.GroupBox();
            this.lblModNum3 = new System.Windows.Forms.Label();
            this.lblMod3 = new System.Windows.Forms.Label();
            this.lblCbit2 = new System.Windows.Forms.Label();
            this.lblCbitNum2 = new System.Windows.Forms.Label();
            this.lblFlowMeterCounts2 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts2 = new Mentor.NumericTextBox();
            this.grpValve2 = new System.Windows.Forms.GroupBox();
            this.lblModNum2 = new System.Windows.Forms.Label();
            this.lblMod2 = new System.Windows.Forms.Label();
            this.lblCbit1 = new System.Windows.Forms.Label();
            this.lblCbitNum1 = new System.Windows.Forms.Label();
            this.grpValve1 = new System.Windows.Forms.GroupBox();
            this.lblModNum1 = new System.Windows.Forms.Label();
            this.lblMod1 = new System.Windows.Forms.Label();
            this.grpValve5 = new System.Windows.Forms.GroupBox();
            this.lblModNum5 = new System.Windows.Forms.Label();
            this.lblMod5 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts5 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts5 = new System.Windows.Forms.Label();
            this.lblCbitNum5 = new System.Windows.Forms.Label();
            this.lblCbit5 = new System.Windows.Forms.Label();
            this.grpValve10 = new System.Windows.Forms.GroupBox();
            this.lblModNum10 = new System.Windows.Forms.Label();
            this.lblMod10 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts10 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts10 = new System.Windows.Forms.Label();
            this.lblCbitNum10 = new System.Windows.Forms.Label();
            this.lblCbit10 = new System.Windows.Forms.Label();
            this.grpValve6 = new System.Windows.Forms.GroupBox();
            this.lblModNum6 = new System.Windows.Forms.Label();
            this.lblMod6 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts6 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts6 = new System.Windows.Forms.Label();
            this.lblCbitNum6 = new System.Windows.Forms.Label();
            this.lblCbit6 = new System.Windows.Forms.Label();
            this.grpValve7 = new System.Windows.Forms.GroupBox();
            this.lblModNum7 = new System.Windows.Forms.Label();
            this.lblMod7 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts7 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts7 = new System.Windows.Forms.Label();
            this.lblCbitNum7 = new System.Windows.Forms.Label();
            this.lblCbit7 = new System.Windows.Forms.Label();
            this.grpValve8 = new System.Windows.Forms.GroupBox();
            this.lblModNum8 = new System.Windows.Forms.Label();
            this.lblMod8 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts8 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts8 = new System.Windows.Forms.Label();
            this.lblCbitNum8 = new System.Windows.Forms.Label();
            this.lblCbit8 = new System.Windows.Forms.Label();
            this.grpValve9 = new System.Windows.Forms.GroupBox();
            this.lblModNum9 = new System.Windows.Forms.Label();
            this.lblMod9 = new System.Windows.Forms.Label();
            this.txtFlowMeterCounts9 = new Mentor.NumericTextBox();
            this.lblFlowMeterCounts9 = new System.Windows.Forms.Label();
            this.lblCbitNum9 = new System.Windows.Forms.Label();
            this.lblCbit9 = new System.Windows.Forms.Label();
            this.grpValve4.SuspendLayout();
            this.grpValve3.SuspendLayout();
            this.grpValve2.SuspendLayout();
            this.grpValve1.SuspendLayout();
            this.grpValve5.SuspendLayout();
            this.grpValve10.SuspendLayout();
            this.grpValve6.SuspendLayout();
            this.grpValve7.SuspendLayout();
            this.grpValve8.SuspendLayout();
            this.grpValve9.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFlowMeterCounts1
            // 
            this.txtFlowMeterCounts1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowMeterCounts1.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts1.MaximumValue = 255;
            this.txtFlowMeterCounts1.Name = "txtFlowMeterCounts1";
            this.txtFlowMeterCounts1.OriginalValue = 0;
            this.txtFlowMeterCounts1.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts1.TabIndex = 13;
            // 
            // lblFlowMeterCounts1
            // 
            this.lblFlowMeterCounts1.AutoSize = true;
            this.lblFlowMeterCounts1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowMeterCounts1.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts1.Name = "lblFlowMeterCounts1";
            this.lblFlowMeterCounts1.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts1.TabIndex = 12;
            this.lblFlowMeterCounts1.Text = "Flow Meter Counts per Unit";
            // 
            // cmdDone
            // 
            this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDone.Location = new System.Drawing.Point(12, 486);
            this.cmdDone.Name = "cmdDone";
            this.cmdDone.Size = new System.Drawing.Size(124, 43);
            this.cmdDone.TabIndex = 4;
            this.cmdDone.Text = "Save && Exit";
            this.cmdDone.UseVisualStyleBackColor = true;
            this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(154, 486);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(124, 43);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblCbit4
            // 
            this.lblCbit4.AutoSize = true;
            this.lblCbit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit4.Location = new System.Drawing.Point(19, 25);
            this.lblCbit4.Name = "lblCbit4";
            this.lblCbit4.Size = new System.Drawing.Size(31, 16);
            this.lblCbit4.TabIndex = 0;
            this.lblCbit4.Text = "Cbit";
            // 
            // lblCbitNum4
            // 
            this.lblCbitNum4.AutoSize = true;
            this.lblCbitNum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum4.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum4.Name = "lblCbitNum4";
            this.lblCbitNum4.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum4.TabIndex = 1;
            this.lblCbitNum4.Text = "00";
            // 
            // lblFlowMeterCounts4
            // 
            this.lblFlowMeterCounts4.AutoSize = true;
            this.lblFlowMeterCounts4.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts4.Name = "lblFlowMeterCounts4";
            this.lblFlowMeterCounts4.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts4.TabIndex = 12;
            this.lblFlowMeterCounts4.Text = "Flow Meter Counts per Unit";
            // 
            // txtFlowMeterCounts4
            // 
            this.txtFlowMeterCounts4.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts4.MaximumValue = 255;
            this.txtFlowMeterCounts4.Name = "txtFlowMeterCounts4";
            this.txtFlowMeterCounts4.OriginalValue = 0;
            this.txtFlowMeterCounts4.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts4.TabIndex = 13;
            // 
            // grpValve4
            // 
            this.grpValve4.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve4.Controls.Add(this.lblModNum4);
            this.grpValve4.Controls.Add(this.lblMod4);
            this.grpValve4.Controls.Add(this.txtFlowMeterCounts4);
            this.grpValve4.Controls.Add(this.lblFlowMeterCounts4);
            this.grpValve4.Controls.Add(this.lblCbitNum4);
            this.grpValve4.Controls.Add(this.lblCbit4);
            this.grpValve4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve4.Location = new System.Drawing.Point(12, 288);
            this.grpValve4.Name = "grpValve4";
            this.grpValve4.Size = new System.Drawing.Size(266, 86);
            this.grpValve4.TabIndex = 0;
            this.grpValve4.TabStop = false;
            this.grpValve4.Text = "Valve 4";
            // 
            // lblModNum4
            // 
            this.lblModNum4.AutoSize = true;
            this.lblModNum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum4.Location = new System.Drawing.Point(163, 25);
            this.lblModNum4.Name = "lblModNum4";
            this.lblModNum4.Size = new System.Drawing.Size(22, 16);
            this.lblModNum4.TabIndex = 17;
            this.lblModNum4.Text = "00";
            // 
            // lblMod4
            // 
            this.lblMod4.AutoSize = true;
            this.lblMod4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod4.Location = new System.Drawing.Point(111, 25);
            this.lblMod4.Name = "lblMod4";
            this.lblMod4.Size = new System.Drawing.Size(53, 16);
            this.lblMod4.TabIndex = 16;
            this.lblMod4.Text = "Module";
            // 
            // lblCbit3
            // 
            this.lblCbit3.AutoSize = true;
            this.lblCbit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit3.Location = new System.Drawing.Point(19, 25);
            this.lblCbit3.Name = "lblCbit3";
            this.lblCbit3.Size = new System.Drawing.Size(31, 16);
            this.lblCbit3.TabIndex = 0;
            this.lblCbit3.Text = "Cbit";
            // 
            // lblCbitNum3
            // 
            this.lblCbitNum3.AutoSize = true;
            this.lblCbitNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum3.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum3.Name = "lblCbitNum3";
            this.lblCbitNum3.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum3.TabIndex = 1;
            this.lblCbitNum3.Text = "00";
            // 
            // lblFlowMeterCounts3
            // 
            this.lblFlowMeterCounts3.AutoSize = true;
            this.lblFlowMeterCounts3.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts3.Name = "lblFlowMeterCounts3";
            this.lblFlowMeterCounts3.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts3.TabIndex = 12;
            this.lblFlowMeterCounts3.Text = "Flow Meter Counts per Unit";
            // 
            // txtFlowMeterCounts3
            // 
            this.txtFlowMeterCounts3.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts3.MaximumValue = 255;
            this.txtFlowMeterCounts3.Name = "txtFlowMeterCounts3";
            this.txtFlowMeterCounts3.OriginalValue = 0;
            this.txtFlowMeterCounts3.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts3.TabIndex = 13;
            // 
            // grpValve3
            // 
            this.grpValve3.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve3.Controls.Add(this.lblModNum3);
            this.grpValve3.Controls.Add(this.lblMod3);
            this.grpValve3.Controls.Add(this.txtFlowMeterCounts3);
            this.grpValve3.Controls.Add(this.lblFlowMeterCounts3);
            this.grpValve3.Controls.Add(this.lblCbitNum3);
            this.grpValve3.Controls.Add(this.lblCbit3);
            this.grpValve3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve3.Location = new System.Drawing.Point(12, 196);
            this.grpValve3.Name = "grpValve3";
            this.grpValve3.Size = new System.Drawing.Size(266, 86);
            this.grpValve3.TabIndex = 0;
            this.grpValve3.TabStop = false;
            this.grpValve3.Text = "Valve 3";
            // 
            // lblModNum3
            // 
            this.lblModNum3.AutoSize = true;
            this.lblModNum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum3.Location = new System.Drawing.Point(163, 25);
            this.lblModNum3.Name = "lblModNum3";
            this.lblModNum3.Size = new System.Drawing.Size(22, 16);
            this.lblModNum3.TabIndex = 17;
            this.lblModNum3.Text = "00";
            // 
            // lblMod3
            // 
            this.lblMod3.AutoSize = true;
            this.lblMod3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod3.Location = new System.Drawing.Point(111, 25);
            this.lblMod3.Name = "lblMod3";
            this.lblMod3.Size = new System.Drawing.Size(53, 16);
            this.lblMod3.TabIndex = 16;
            this.lblMod3.Text = "Module";
            // 
            // lblCbit2
            // 
            this.lblCbit2.AutoSize = true;
            this.lblCbit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit2.Location = new System.Drawing.Point(19, 25);
            this.lblCbit2.Name = "lblCbit2";
            this.lblCbit2.Size = new System.Drawing.Size(31, 16);
            this.lblCbit2.TabIndex = 0;
            this.lblCbit2.Text = "Cbit";
            // 
            // lblCbitNum2
            // 
            this.lblCbitNum2.AutoSize = true;
            this.lblCbitNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum2.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum2.Name = "lblCbitNum2";
            this.lblCbitNum2.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum2.TabIndex = 1;
            this.lblCbitNum2.Text = "00";
            // 
            // lblFlowMeterCounts2
            // 
            this.lblFlowMeterCounts2.AutoSize = true;
            this.lblFlowMeterCounts2.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts2.Name = "lblFlowMeterCounts2";
            this.lblFlowMeterCounts2.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts2.TabIndex = 12;
            this.lblFlowMeterCounts2.Text = "Flow Meter Counts per Unit";
            // 
            // txtFlowMeterCounts2
            // 
            this.txtFlowMeterCounts2.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts2.MaximumValue = 255;
            this.txtFlowMeterCounts2.Name = "txtFlowMeterCounts2";
            this.txtFlowMeterCounts2.OriginalValue = 0;
            this.txtFlowMeterCounts2.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts2.TabIndex = 13;
            // 
            // grpValve2
            // 
            this.grpValve2.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve2.Controls.Add(this.lblModNum2);
            this.grpValve2.Controls.Add(this.lblMod2);
            this.grpValve2.Controls.Add(this.txtFlowMeterCounts2);
            this.grpValve2.Controls.Add(this.lblFlowMeterCounts2);
            this.grpValve2.Controls.Add(this.lblCbitNum2);
            this.grpValve2.Controls.Add(this.lblCbit2);
            this.grpValve2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve2.Location = new System.Drawing.Point(12, 104);
            this.grpValve2.Name = "grpValve2";
            this.grpValve2.Size = new System.Drawing.Size(266, 86);
            this.grpValve2.TabIndex = 0;
            this.grpValve2.TabStop = false;
            this.grpValve2.Text = "Valve 2";
            // 
            // lblModNum2
            // 
            this.lblModNum2.AutoSize = true;
            this.lblModNum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum2.Location = new System.Drawing.Point(163, 25);
            this.lblModNum2.Name = "lblModNum2";
            this.lblModNum2.Size = new System.Drawing.Size(22, 16);
            this.lblModNum2.TabIndex = 17;
            this.lblModNum2.Text = "00";
            // 
            // lblMod2
            // 
            this.lblMod2.AutoSize = true;
            this.lblMod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod2.Location = new System.Drawing.Point(111, 25);
            this.lblMod2.Name = "lblMod2";
            this.lblMod2.Size = new System.Drawing.Size(53, 16);
            this.lblMod2.TabIndex = 16;
            this.lblMod2.Text = "Module";
            // 
            // lblCbit1
            // 
            this.lblCbit1.AutoSize = true;
            this.lblCbit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit1.Location = new System.Drawing.Point(19, 25);
            this.lblCbit1.Name = "lblCbit1";
            this.lblCbit1.Size = new System.Drawing.Size(31, 16);
            this.lblCbit1.TabIndex = 0;
            this.lblCbit1.Text = "Cbit";
            // 
            // lblCbitNum1
            // 
            this.lblCbitNum1.AutoSize = true;
            this.lblCbitNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum1.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum1.Name = "lblCbitNum1";
            this.lblCbitNum1.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum1.TabIndex = 1;
            this.lblCbitNum1.Text = "00";
            // 
            // grpValve1
            // 
            this.grpValve1.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve1.Controls.Add(this.lblModNum1);
            this.grpValve1.Controls.Add(this.lblMod1);
            this.grpValve1.Controls.Add(this.txtFlowMeterCounts1);
            this.grpValve1.Controls.Add(this.lblFlowMeterCounts1);
            this.grpValve1.Controls.Add(this.lblCbitNum1);
            this.grpValve1.Controls.Add(this.lblCbit1);
            this.grpValve1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve1.Location = new System.Drawing.Point(12, 12);
            this.grpValve1.Name = "grpValve1";
            this.grpValve1.Size = new System.Drawing.Size(266, 86);
            this.grpValve1.TabIndex = 0;
            this.grpValve1.TabStop = false;
            this.grpValve1.Text = "Valve 1";
            // 
            // lblModNum1
            // 
            this.lblModNum1.AutoSize = true;
            this.lblModNum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum1.Location = new System.Drawing.Point(163, 25);
            this.lblModNum1.Name = "lblModNum1";
            this.lblModNum1.Size = new System.Drawing.Size(22, 16);
            this.lblModNum1.TabIndex = 15;
            this.lblModNum1.Text = "00";
            // 
            // lblMod1
            // 
            this.lblMod1.AutoSize = true;
            this.lblMod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod1.Location = new System.Drawing.Point(111, 25);
            this.lblMod1.Name = "lblMod1";
            this.lblMod1.Size = new System.Drawing.Size(53, 16);
            this.lblMod1.TabIndex = 14;
            this.lblMod1.Text = "Module";
            // 
            // grpValve5
            // 
            this.grpValve5.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve5.Controls.Add(this.lblModNum5);
            this.grpValve5.Controls.Add(this.lblMod5);
            this.grpValve5.Controls.Add(this.txtFlowMeterCounts5);
            this.grpValve5.Controls.Add(this.lblFlowMeterCounts5);
            this.grpValve5.Controls.Add(this.lblCbitNum5);
            this.grpValve5.Controls.Add(this.lblCbit5);
            this.grpValve5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve5.Location = new System.Drawing.Point(12, 380);
            this.grpValve5.Name = "grpValve5";
            this.grpValve5.Size = new System.Drawing.Size(266, 86);
            this.grpValve5.TabIndex = 6;
            this.grpValve5.TabStop = false;
            this.grpValve5.Text = "Valve 5";
            // 
            // lblModNum5
            // 
            this.lblModNum5.AutoSize = true;
            this.lblModNum5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum5.Location = new System.Drawing.Point(163, 25);
            this.lblModNum5.Name = "lblModNum5";
            this.lblModNum5.Size = new System.Drawing.Size(22, 16);
            this.lblModNum5.TabIndex = 17;
            this.lblModNum5.Text = "00";
            // 
            // lblMod5
            // 
            this.lblMod5.AutoSize = true;
            this.lblMod5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod5.Location = new System.Drawing.Point(111, 25);
            this.lblMod5.Name = "lblMod5";
            this.lblMod5.Size = new System.Drawing.Size(53, 16);
            this.lblMod5.TabIndex = 16;
            this.lblMod5.Text = "Module";
            // 
            // txtFlowMeterCounts5
            // 
            this.txtFlowMeterCounts5.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts5.MaximumValue = 255;
            this.txtFlowMeterCounts5.Name = "txtFlowMeterCounts5";
            this.txtFlowMeterCounts5.OriginalValue = 0;
            this.txtFlowMeterCounts5.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts5.TabIndex = 13;
            // 
            // lblFlowMeterCounts5
            // 
            this.lblFlowMeterCounts5.AutoSize = true;
            this.lblFlowMeterCounts5.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts5.Name = "lblFlowMeterCounts5";
            this.lblFlowMeterCounts5.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts5.TabIndex = 12;
            this.lblFlowMeterCounts5.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum5
            // 
            this.lblCbitNum5.AutoSize = true;
            this.lblCbitNum5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum5.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum5.Name = "lblCbitNum5";
            this.lblCbitNum5.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum5.TabIndex = 1;
            this.lblCbitNum5.Text = "00";
            // 
            // lblCbit5
            // 
            this.lblCbit5.AutoSize = true;
            this.lblCbit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit5.Location = new System.Drawing.Point(19, 25);
            this.lblCbit5.Name = "lblCbit5";
            this.lblCbit5.Size = new System.Drawing.Size(31, 16);
            this.lblCbit5.TabIndex = 0;
            this.lblCbit5.Text = "Cbit";
            // 
            // grpValve10
            // 
            this.grpValve10.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve10.Controls.Add(this.lblModNum10);
            this.grpValve10.Controls.Add(this.lblMod10);
            this.grpValve10.Controls.Add(this.txtFlowMeterCounts10);
            this.grpValve10.Controls.Add(this.lblFlowMeterCounts10);
            this.grpValve10.Controls.Add(this.lblCbitNum10);
            this.grpValve10.Controls.Add(this.lblCbit10);
            this.grpValve10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve10.Location = new System.Drawing.Point(293, 380);
            this.grpValve10.Name = "grpValve10";
            this.grpValve10.Size = new System.Drawing.Size(266, 86);
            this.grpValve10.TabIndex = 11;
            this.grpValve10.TabStop = false;
            this.grpValve10.Text = "Valve 10";
            // 
            // lblModNum10
            // 
            this.lblModNum10.AutoSize = true;
            this.lblModNum10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum10.Location = new System.Drawing.Point(163, 25);
            this.lblModNum10.Name = "lblModNum10";
            this.lblModNum10.Size = new System.Drawing.Size(22, 16);
            this.lblModNum10.TabIndex = 17;
            this.lblModNum10.Text = "00";
            // 
            // lblMod10
            // 
            this.lblMod10.AutoSize = true;
            this.lblMod10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod10.Location = new System.Drawing.Point(111, 25);
            this.lblMod10.Name = "lblMod10";
            this.lblMod10.Size = new System.Drawing.Size(53, 16);
            this.lblMod10.TabIndex = 16;
            this.lblMod10.Text = "Module";
            // 
            // txtFlowMeterCounts10
            // 
            this.txtFlowMeterCounts10.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts10.MaximumValue = 255;
            this.txtFlowMeterCounts10.Name = "txtFlowMeterCounts10";
            this.txtFlowMeterCounts10.OriginalValue = 0;
            this.txtFlowMeterCounts10.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts10.TabIndex = 13;
            // 
            // lblFlowMeterCounts10
            // 
            this.lblFlowMeterCounts10.AutoSize = true;
            this.lblFlowMeterCounts10.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts10.Name = "lblFlowMeterCounts10";
            this.lblFlowMeterCounts10.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts10.TabIndex = 12;
            this.lblFlowMeterCounts10.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum10
            // 
            this.lblCbitNum10.AutoSize = true;
            this.lblCbitNum10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum10.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum10.Name = "lblCbitNum10";
            this.lblCbitNum10.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum10.TabIndex = 1;
            this.lblCbitNum10.Text = "00";
            // 
            // lblCbit10
            // 
            this.lblCbit10.AutoSize = true;
            this.lblCbit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit10.Location = new System.Drawing.Point(19, 25);
            this.lblCbit10.Name = "lblCbit10";
            this.lblCbit10.Size = new System.Drawing.Size(31, 16);
            this.lblCbit10.TabIndex = 0;
            this.lblCbit10.Text = "Cbit";
            // 
            // grpValve6
            // 
            this.grpValve6.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve6.Controls.Add(this.lblModNum6);
            this.grpValve6.Controls.Add(this.lblMod6);
            this.grpValve6.Controls.Add(this.txtFlowMeterCounts6);
            this.grpValve6.Controls.Add(this.lblFlowMeterCounts6);
            this.grpValve6.Controls.Add(this.lblCbitNum6);
            this.grpValve6.Controls.Add(this.lblCbit6);
            this.grpValve6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve6.Location = new System.Drawing.Point(293, 12);
            this.grpValve6.Name = "grpValve6";
            this.grpValve6.Size = new System.Drawing.Size(266, 86);
            this.grpValve6.TabIndex = 10;
            this.grpValve6.TabStop = false;
            this.grpValve6.Text = "Valve 6";
            // 
            // lblModNum6
            // 
            this.lblModNum6.AutoSize = true;
            this.lblModNum6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum6.Location = new System.Drawing.Point(163, 25);
            this.lblModNum6.Name = "lblModNum6";
            this.lblModNum6.Size = new System.Drawing.Size(22, 16);
            this.lblModNum6.TabIndex = 17;
            this.lblModNum6.Text = "00";
            // 
            // lblMod6
            // 
            this.lblMod6.AutoSize = true;
            this.lblMod6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod6.Location = new System.Drawing.Point(111, 25);
            this.lblMod6.Name = "lblMod6";
            this.lblMod6.Size = new System.Drawing.Size(53, 16);
            this.lblMod6.TabIndex = 16;
            this.lblMod6.Text = "Module";
            // 
            // txtFlowMeterCounts6
            // 
            this.txtFlowMeterCounts6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFlowMeterCounts6.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts6.MaximumValue = 255;
            this.txtFlowMeterCounts6.Name = "txtFlowMeterCounts6";
            this.txtFlowMeterCounts6.OriginalValue = 0;
            this.txtFlowMeterCounts6.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts6.TabIndex = 13;
            // 
            // lblFlowMeterCounts6
            // 
            this.lblFlowMeterCounts6.AutoSize = true;
            this.lblFlowMeterCounts6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowMeterCounts6.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts6.Name = "lblFlowMeterCounts6";
            this.lblFlowMeterCounts6.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts6.TabIndex = 12;
            this.lblFlowMeterCounts6.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum6
            // 
            this.lblCbitNum6.AutoSize = true;
            this.lblCbitNum6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum6.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum6.Name = "lblCbitNum6";
            this.lblCbitNum6.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum6.TabIndex = 1;
            this.lblCbitNum6.Text = "00";
            // 
            // lblCbit6
            // 
            this.lblCbit6.AutoSize = true;
            this.lblCbit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit6.Location = new System.Drawing.Point(19, 25);
            this.lblCbit6.Name = "lblCbit6";
            this.lblCbit6.Size = new System.Drawing.Size(31, 16);
            this.lblCbit6.TabIndex = 0;
            this.lblCbit6.Text = "Cbit";
            // 
            // grpValve7
            // 
            this.grpValve7.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve7.Controls.Add(this.lblModNum7);
            this.grpValve7.Controls.Add(this.lblMod7);
            this.grpValve7.Controls.Add(this.txtFlowMeterCounts7);
            this.grpValve7.Controls.Add(this.lblFlowMeterCounts7);
            this.grpValve7.Controls.Add(this.lblCbitNum7);
            this.grpValve7.Controls.Add(this.lblCbit7);
            this.grpValve7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve7.Location = new System.Drawing.Point(293, 104);
            this.grpValve7.Name = "grpValve7";
            this.grpValve7.Size = new System.Drawing.Size(266, 86);
            this.grpValve7.TabIndex = 9;
            this.grpValve7.TabStop = false;
            this.grpValve7.Text = "Valve 7";
            // 
            // lblModNum7
            // 
            this.lblModNum7.AutoSize = true;
            this.lblModNum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum7.Location = new System.Drawing.Point(163, 25);
            this.lblModNum7.Name = "lblModNum7";
            this.lblModNum7.Size = new System.Drawing.Size(22, 16);
            this.lblModNum7.TabIndex = 17;
            this.lblModNum7.Text = "00";
            // 
            // lblMod7
            // 
            this.lblMod7.AutoSize = true;
            this.lblMod7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod7.Location = new System.Drawing.Point(111, 25);
            this.lblMod7.Name = "lblMod7";
            this.lblMod7.Size = new System.Drawing.Size(53, 16);
            this.lblMod7.TabIndex = 16;
            this.lblMod7.Text = "Module";
            // 
            // txtFlowMeterCounts7
            // 
            this.txtFlowMeterCounts7.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts7.MaximumValue = 255;
            this.txtFlowMeterCounts7.Name = "txtFlowMeterCounts7";
            this.txtFlowMeterCounts7.OriginalValue = 0;
            this.txtFlowMeterCounts7.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts7.TabIndex = 13;
            // 
            // lblFlowMeterCounts7
            // 
            this.lblFlowMeterCounts7.AutoSize = true;
            this.lblFlowMeterCounts7.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts7.Name = "lblFlowMeterCounts7";
            this.lblFlowMeterCounts7.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts7.TabIndex = 12;
            this.lblFlowMeterCounts7.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum7
            // 
            this.lblCbitNum7.AutoSize = true;
            this.lblCbitNum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum7.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum7.Name = "lblCbitNum7";
            this.lblCbitNum7.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum7.TabIndex = 1;
            this.lblCbitNum7.Text = "00";
            // 
            // lblCbit7
            // 
            this.lblCbit7.AutoSize = true;
            this.lblCbit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit7.Location = new System.Drawing.Point(19, 25);
            this.lblCbit7.Name = "lblCbit7";
            this.lblCbit7.Size = new System.Drawing.Size(31, 16);
            this.lblCbit7.TabIndex = 0;
            this.lblCbit7.Text = "Cbit";
            // 
            // grpValve8
            // 
            this.grpValve8.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve8.Controls.Add(this.lblModNum8);
            this.grpValve8.Controls.Add(this.lblMod8);
            this.grpValve8.Controls.Add(this.txtFlowMeterCounts8);
            this.grpValve8.Controls.Add(this.lblFlowMeterCounts8);
            this.grpValve8.Controls.Add(this.lblCbitNum8);
            this.grpValve8.Controls.Add(this.lblCbit8);
            this.grpValve8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve8.Location = new System.Drawing.Point(293, 196);
            this.grpValve8.Name = "grpValve8";
            this.grpValve8.Size = new System.Drawing.Size(266, 86);
            this.grpValve8.TabIndex = 8;
            this.grpValve8.TabStop = false;
            this.grpValve8.Text = "Valve 8";
            // 
            // lblModNum8
            // 
            this.lblModNum8.AutoSize = true;
            this.lblModNum8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum8.Location = new System.Drawing.Point(163, 25);
            this.lblModNum8.Name = "lblModNum8";
            this.lblModNum8.Size = new System.Drawing.Size(22, 16);
            this.lblModNum8.TabIndex = 17;
            this.lblModNum8.Text = "00";
            // 
            // lblMod8
            // 
            this.lblMod8.AutoSize = true;
            this.lblMod8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod8.Location = new System.Drawing.Point(111, 25);
            this.lblMod8.Name = "lblMod8";
            this.lblMod8.Size = new System.Drawing.Size(53, 16);
            this.lblMod8.TabIndex = 16;
            this.lblMod8.Text = "Module";
            // 
            // txtFlowMeterCounts8
            // 
            this.txtFlowMeterCounts8.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts8.MaximumValue = 255;
            this.txtFlowMeterCounts8.Name = "txtFlowMeterCounts8";
            this.txtFlowMeterCounts8.OriginalValue = 0;
            this.txtFlowMeterCounts8.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts8.TabIndex = 13;
            // 
            // lblFlowMeterCounts8
            // 
            this.lblFlowMeterCounts8.AutoSize = true;
            this.lblFlowMeterCounts8.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts8.Name = "lblFlowMeterCounts8";
            this.lblFlowMeterCounts8.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts8.TabIndex = 12;
            this.lblFlowMeterCounts8.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum8
            // 
            this.lblCbitNum8.AutoSize = true;
            this.lblCbitNum8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum8.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum8.Name = "lblCbitNum8";
            this.lblCbitNum8.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum8.TabIndex = 1;
            this.lblCbitNum8.Text = "00";
            // 
            // lblCbit8
            // 
            this.lblCbit8.AutoSize = true;
            this.lblCbit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit8.Location = new System.Drawing.Point(19, 25);
            this.lblCbit8.Name = "lblCbit8";
            this.lblCbit8.Size = new System.Drawing.Size(31, 16);
            this.lblCbit8.TabIndex = 0;
            this.lblCbit8.Text = "Cbit";
            // 
            // grpValve9
            // 
            this.grpValve9.BackColor = System.Drawing.Color.Gainsboro;
            this.grpValve9.Controls.Add(this.lblModNum9);
            this.grpValve9.Controls.Add(this.lblMod9);
            this.grpValve9.Controls.Add(this.txtFlowMeterCounts9);
            this.grpValve9.Controls.Add(this.lblFlowMeterCounts9);
            this.grpValve9.Controls.Add(this.lblCbitNum9);
            this.grpValve9.Controls.Add(this.lblCbit9);
            this.grpValve9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValve9.Location = new System.Drawing.Point(293, 288);
            this.grpValve9.Name = "grpValve9";
            this.grpValve9.Size = new System.Drawing.Size(266, 86);
            this.grpValve9.TabIndex = 7;
            this.grpValve9.TabStop = false;
            this.grpValve9.Text = "Valve 9";
            // 
            // lblModNum9
            // 
            this.lblModNum9.AutoSize = true;
            this.lblModNum9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModNum9.Location = new System.Drawing.Point(163, 25);
            this.lblModNum9.Name = "lblModNum9";
            this.lblModNum9.Size = new System.Drawing.Size(22, 16);
            this.lblModNum9.TabIndex = 17;
            this.lblModNum9.Text = "00";
            // 
            // lblMod9
            // 
            this.lblMod9.AutoSize = true;
            this.lblMod9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMod9.Location = new System.Drawing.Point(111, 25);
            this.lblMod9.Name = "lblMod9";
            this.lblMod9.Size = new System.Drawing.Size(53, 16);
            this.lblMod9.TabIndex = 16;
            this.lblMod9.Text = "Module";
            // 
            // txtFlowMeterCounts9
            // 
            this.txtFlowMeterCounts9.Location = new System.Drawing.Point(186, 51);
            this.txtFlowMeterCounts9.MaximumValue = 255;
            this.txtFlowMeterCounts9.Name = "txtFlowMeterCounts9";
            this.txtFlowMeterCounts9.OriginalValue = 0;
            this.txtFlowMeterCounts9.Size = new System.Drawing.Size(49, 22);
            this.txtFlowMeterCounts9.TabIndex = 13;
            // 
            // lblFlowMeterCounts9
            // 
            this.lblFlowMeterCounts9.AutoSize = true;
            this.lblFlowMeterCounts9.Location = new System.Drawing.Point(19, 54);
            this.lblFlowMeterCounts9.Name = "lblFlowMeterCounts9";
            this.lblFlowMeterCounts9.Size = new System.Drawing.Size(166, 16);
            this.lblFlowMeterCounts9.TabIndex = 12;
            this.lblFlowMeterCounts9.Text = "Flow Meter Counts per Unit";
            // 
            // lblCbitNum9
            // 
            this.lblCbitNum9.AutoSize = true;
            this.lblCbitNum9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbitNum9.Location = new System.Drawing.Point(56, 25);
            this.lblCbitNum9.Name = "lblCbitNum9";
            this.lblCbitNum9.Size = new System.Drawing.Size(22, 16);
            this.lblCbitNum9.TabIndex = 1;
            this.lblCbitNum9.Text = "00";
            // 
            // lblCbit9
            // 
            this.lblCbit9.AutoSize = true;
            this.lblCbit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCbit9.Location = new System.Drawing.Point(19, 25);
            this.lblCbit9.Name = "lblCbit9";
            this.lblCbit9.Size = new System.Drawing.Size(31, 16);
            this.lblCbit9.TabIndex = 0;
            this.lblCbit9.Text = "Cbit";
            // 
            // frmModVlvConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 542);
            this.ControlBox = false;
            this.Controls.Add(this.grpValve10);
            this.Controls.Add(this.grpValve6);
            this.Controls.Add(this.grpValve7);
            this.Controls.Add(this.grpValve8);
            this.Controls.Add(this.grpValve9);
            this.Controls.Add(this.grpValve5);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdDone);
            this.Controls.Add(this.grpValve1);
            this.Controls.Add(this.grpValve2);
            this.Controls.Add(this.grpValve3);
            this.Controls.Add(this.grpValve4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModVlvConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modulating Valves";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmModVlvConfig_Load);
            this.grpValve4.ResumeLayout(false);
            this.grpValve4.PerformLayout();
            this.grpValve3.ResumeLayout(false);
            this.grpValve3.PerformLayout();
            this.grpValve2.ResumeLayout(false);
            this.grpValve2.PerformLayout();
            this.grpValve1.ResumeLayout(false);
            this.grpValve1.PerformLayout();
            this.grpValve5.ResumeLayout(false);
            this.grpValve5.PerformLayout();
            this.grpValve10.ResumeLayout(false);
            this.grpValve10.PerformLayout();
            this.grpValve6.ResumeLayout(false);
            this.grpValve6.PerformLayout();
            this.grpValve7.ResumeLayout(false);
            this.grpValve7.PerformLayout();
            this.grpValve8.ResumeLayout(false);
            this.grpValve8.PerformLayout();
            this.grpValve9.ResumeLayout(false);
            this.grpValve9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NumericTextBox txtFlowMeterCounts1;
        private System.Windows.Forms.Label lblFlowMeterCounts1;
        private System.Windows.Forms.Button cmdDone;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label lblCbit4;
        private System.Windows.Forms.Label lblCbitNum4;
        private System.Windows.Forms.Label lblFlowMeterCounts4;
        private NumericTextBox txtFlowMeterCounts4;
        private System.Windows.Forms.GroupBox grpValve4;
        private System.Windows.Forms.Label lblCbit3;
        private System.Windows.Forms.Label lblCbitNum3;
        private System.Windows.Forms.Label lblFlowMeterCounts3;
        private NumericTextBox txtFlowMeterCounts3;
        private System.Windows.Forms.GroupBox grpValve3;
        private System.Windows.Forms.Label lblCbit2;
        private System.Windows.Forms.Label lblCbitNum2;
        private System.Windows.Forms.Label lblFlowMeterCounts2;
        private NumericTextBox txtFlowMeterCounts2;
        private System.Windows.Forms.GroupBox grpValve2;
        private System.Windows.Forms.Label lblCbit1;
        private System.Windows.Forms.Label lblCbitNum1;
        private System.Windows.Forms.GroupBox grpValve1;
        private System.Windows.Forms.GroupBox grpValve5;
        private NumericTextBox txtFlowMeterCounts5;
        private System.Windows.Forms.Label lblFlowMeterCounts5;
        private System.Windows.Forms.Label lblCbitNum5;
        private System.Windows.Forms.Label lblCbit5;
        private System.Windows.Forms.GroupBox grpValve10;
        private NumericTextBox txtFlowMeterCounts10;
        private System.Windows.Forms.Label lblFlowMeterCounts10;
        private System.Windows.Forms.Label lblCbitNum10;
        private System.Windows.Forms.Label lblCbit10;
        private System.Windows.Forms.GroupBox grpValve6;
        private NumericTextBox txtFlowMeterCounts6;
        private System.Windows.Forms.Label lblFlowMeterCounts6;
        private System.Windows.Forms.Label lblCbitNum6;
        private System.Windows.Forms.Label lblCbit6;
        private System.Windows.Forms.GroupBox grpValve7;
        private NumericTextBox txtFlowMeterCounts7;
        private System.Windows.Forms.Label lblFlowMeterCounts7;
        private System.Windows.Forms.Label lblCbitNum7;
        private System.Windows.Forms.Label lblCbit7;
        private System.Windows.Forms.GroupBox grpValve8;
        private NumericTextBox txtFlowMeterCounts8;
        private System.Windows.Forms.Label lblFlowMeterCounts8;
        private System.Windows.Forms.Label lblCbitNum8;
        private System.Windows.Forms.Label lblCbit8;
        private System.Windows.Forms.GroupBox grpValve9;
        private NumericTextBox txtFlowMeterCounts9;
        private System.Windows.Forms.Label lblFlowMeterCounts9;
        private System.Windows.Forms.Label lblCbitNum9;
        private System.Windows.Forms.Label lblCbit9;
        private System.Windows.Forms.Label lblModNum4;
        private System.Windows.Forms.Label lblMod4;
        private System.Windows.Forms.Label lblModNum3;
        private System.Windows.Forms.Label lblMod3;
        private System.Windows.Forms.Label lblModNum2;
        private System.Windows.Forms.Label lblMod2;
        private System.Windows.Forms.Label lblModNum1;
        private System.Windows.Forms.Label lblMod1;
        private System.Windows.Forms.Label lblModNum5;
        private System.Windows.Forms.Label lblMod5;
        private System.Windows.Forms.Label lblModNum10;
        private System.Windows.Forms.Label lblMod10;
        private System.Windows.Forms.Label lblModNum6;
        private System.Windows.Forms.Label lblMod6;
        private System.Windows.Forms.Label lblModNum7;
        private System.Windows.Forms.Label lblMod7;
        private System.Windows.Forms.Label lblModNum8;
        private System.Windows.Forms.Label lblMod8;
        private System.Windows.Forms.Label lblModNum9;
        private System.Windows.Forms.Label lblMod9;
    }
}
