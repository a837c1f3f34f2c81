namespace Mentor
{
    partial class frmConfigFlow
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
            this.pnlModuleCfg = new System.Windows.Forms.Panel();
            this.txtValve3Water = new ListTextBox();
            this.lblValve3Water = new System.Windows.Forms.Label();
            this.txtValve3 = new ListTextBox();
            this.lblValve3 = new System.Windows.Forms.Label();
            this.txtHeatExchanger = new ListTextBox();
            this.lblHeatExchanger = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.cmdSaveModule = new System.Windows.Forms.Button();
            this.txtValve2Water = new ListTextBox();
            this.txtValve1Water = new ListTextBox();
            this.lblValve2Water = new System.Windows.Forms.Label();
            this.lblValve1Water = new System.Windows.Forms.Label();
            this.txtValve2 = new ListTextBox();
            this.txtValve1 = new ListTextBox();
            this.lblValve2 = new System.Windows.Forms.Label();
            this.lblValve1 = new System.Windows.Forms.Label();
            this.txtDrain2 = new ListTextBox();
            this.lblDrain2 = new System.Windows.Forms.Label();
            this.txtDrain1 = new ListTextBox();
            this.lblDrain1 = new System.Windows.Forms.Label();
            this.txtFlowNot = new ListTextBox();
            this.lblFlowNot = new System.Windows.Forms.Label();
            this.txtFlowTo = new ListTextBox();
            this.lblFlowTo = new System.Windows.Forms.Label();
            this.pnlWaterSources = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPress = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblSplitter2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSplitter1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlWaterKey0 = new System.Windows.Forms.Panel();
            this.txtWater4 = new AlphaNumericTextBox();
            this.txtWater3 = new AlphaNumericTextBox();
            this.txtWater2 = new AlphaNumericTextBox();
            this.txtWater1 = new AlphaNumericTextBox();
            this.lblWater4 = new System.Windows.Forms.Label();
            this.lblWater3 = new System.Windows.Forms.Label();
            this.lblWater2 = new System.Windows.Forms.Label();
            this.lblWater1 = new System.Windows.Forms.Label();
            this.lblReuse = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.lblWaterSources = new System.Windows.Forms.Label();
            this.lblLDI1 = new System.Windows.Forms.Label();
            this.lblLDI2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLDI2 = new ListTextBox();
            this.txtLDI1 = new ListTextBox();
            this.txtReuse = new ListTextBox();
            this.pnlModuleCfg.SuspendLayout();
            this.pnlWaterSources.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModuleCfg
            // 
            this.pnlModuleCfg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModuleCfg.Controls.Add(this.txtValve3Water);
            this.pnlModuleCfg.Controls.Add(this.lblValve3Water);
            this.pnlModuleCfg.Controls.Add(this.txtValve3);
            this.pnlModuleCfg.Controls.Add(this.lblValve3);
            this.pnlModuleCfg.Controls.Add(this.txtHeatExchanger);
            this.pnlModuleCfg.Controls.Add(this.lblHeatExchanger);
            this.pnlModuleCfg.Controls.Add(this.lbl2);
            this.pnlModuleCfg.Controls.Add(this.lbl1);
            this.pnlModuleCfg.Controls.Add(this.cmdSaveModule);
            this.pnlModuleCfg.Controls.Add(this.txtValve2Water);
            this.pnlModuleCfg.Controls.Add(this.txtValve1Water);
            this.pnlModuleCfg.Controls.Add(this.lblValve2Water);
            this.pnlModuleCfg.Controls.Add(this.lblValve1Water);
            this.pnlModuleCfg.Controls.Add(this.txtValve2);
            this.pnlModuleCfg.Controls.Add(this.txtValve1);
            this.pnlModuleCfg.Controls.Add(this.lblValve2);
            this.pnlModuleCfg.Controls.Add(this.lblValve1);
            this.pnlModuleCfg.Controls.Add(this.txtDrain2);
            this.pnlModuleCfg.Controls.Add(this.lblDrain2);
            this.pnlModuleCfg.Controls.Add(this.txtDrain1);
            this.pnlModuleCfg.Controls.Add(this.lblDrain1);
            this.pnlModuleCfg.Controls.Add(this.txtFlowNot);
            this.pnlModuleCfg.Controls.Add(this.lblFlowNot);
            this.pnlModuleCfg.Controls.Add(this.txtFlowTo);
            this.pnlModuleCfg.Controls.Add(this.lblFlowTo);
            this.pnlModuleCfg.Location = new System.Drawing.Point(5, 173);
            this.pnlModuleCfg.Name = "pnlModuleCfg";
            this.pnlModuleCfg.Size = new System.Drawing.Size(712, 310);
            this.pnlModuleCfg.TabIndex = 0;
            // 
            // txtValve3Water
            // 
            this.txtValve3Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve3Water.Location = new System.Drawing.Point(511, 153);
            this.txtValve3Water.Name = "txtValve3Water";
            this.txtValve3Water.NumericValue = 0;
            this.txtValve3Water.OriginalValue = 0;
            this.txtValve3Water.Size = new System.Drawing.Size(173, 26);
            this.txtValve3Water.TabIndex = 27;
            // 
            // lblValve3Water
            // 
            this.lblValve3Water.AutoSize = true;
            this.lblValve3Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve3Water.Location = new System.Drawing.Point(398, 156);
            this.lblValve3Water.Name = "lblValve3Water";
            this.lblValve3Water.Size = new System.Drawing.Size(107, 20);
            this.lblValve3Water.TabIndex = 26;
            this.lblValve3Water.Text = "Water Source";
            // 
            // txtValve3
            // 
            this.txtValve3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve3.Location = new System.Drawing.Point(338, 156);
            this.txtValve3.Name = "txtValve3";
            this.txtValve3.NumericValue = 0;
            this.txtValve3.OriginalValue = 0;
            this.txtValve3.Size = new System.Drawing.Size(43, 26);
            this.txtValve3.TabIndex = 25;
            this.txtValve3.TextChanged += new System.EventHandler(this.txtValve3_TextChanged);
            // 
            // lblValve3
            // 
            this.lblValve3.AutoSize = true;
            this.lblValve3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve3.Location = new System.Drawing.Point(174, 159);
            this.lblValve3.Name = "lblValve3";
            this.lblValve3.Size = new System.Drawing.Size(158, 20);
            this.lblValve3.TabIndex = 24;
            this.lblValve3.Text = "Valve / Pump 3    Cbit";
            // 
            // txtHeatExchanger
            // 
            this.txtHeatExchanger.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtHeatExchanger.Location = new System.Drawing.Point(10, 211);
            this.txtHeatExchanger.Name = "txtHeatExchanger";
            this.txtHeatExchanger.NumericValue = 0;
            this.txtHeatExchanger.OriginalValue = 0;
            this.txtHeatExchanger.Size = new System.Drawing.Size(86, 26);
            this.txtHeatExchanger.TabIndex = 23;
            this.txtHeatExchanger.TextChanged += new System.EventHandler(this.txtHeatExchanger_TextChanged);
            // 
            // lblHeatExchanger
            // 
            this.lblHeatExchanger.AutoSize = true;
            this.lblHeatExchanger.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblHeatExchanger.Location = new System.Drawing.Point(6, 188);
            this.lblHeatExchanger.Name = "lblHeatExchanger";
            this.lblHeatExchanger.Size = new System.Drawing.Size(163, 20);
            this.lblHeatExchanger.TabIndex = 22;
            this.lblHeatExchanger.Text = "Heat Exchanger input";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl2.Location = new System.Drawing.Point(315, 241);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(18, 20);
            this.lbl2.TabIndex = 21;
            this.lbl2.Text = "2";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lbl1.Location = new System.Drawing.Point(315, 205);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(18, 20);
            this.lbl1.TabIndex = 20;
            this.lbl1.Text = "1";
            // 
            // cmdSaveModule
            // 
            this.cmdSaveModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdSaveModule.Location = new System.Drawing.Point(497, 238);
            this.cmdSaveModule.Name = "cmdSaveModule";
            this.cmdSaveModule.Size = new System.Drawing.Size(179, 51);
            this.cmdSaveModule.TabIndex = 19;
            this.cmdSaveModule.Text = "Save Module Info";
            this.cmdSaveModule.UseVisualStyleBackColor = true;
            this.cmdSaveModule.Click += new System.EventHandler(this.cmdSaveModule_Click);
            // 
            // txtValve2Water
            // 
            this.txtValve2Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve2Water.Location = new System.Drawing.Point(511, 117);
            this.txtValve2Water.Name = "txtValve2Water";
            this.txtValve2Water.NumericValue = 0;
            this.txtValve2Water.OriginalValue = 0;
            this.txtValve2Water.Size = new System.Drawing.Size(173, 26);
            this.txtValve2Water.TabIndex = 15;
            this.txtValve2Water.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // txtValve1Water
            // 
            this.txtValve1Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve1Water.Location = new System.Drawing.Point(511, 81);
            this.txtValve1Water.Name = "txtValve1Water";
            this.txtValve1Water.NumericValue = 0;
            this.txtValve1Water.OriginalValue = 0;
            this.txtValve1Water.Size = new System.Drawing.Size(173, 26);
            this.txtValve1Water.TabIndex = 14;
            this.txtValve1Water.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblValve2Water
            // 
            this.lblValve2Water.AutoSize = true;
            this.lblValve2Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve2Water.Location = new System.Drawing.Point(398, 120);
            this.lblValve2Water.Name = "lblValve2Water";
            this.lblValve2Water.Size = new System.Drawing.Size(107, 20);
            this.lblValve2Water.TabIndex = 13;
            this.lblValve2Water.Text = "Water Source";
            // 
            // lblValve1Water
            // 
            this.lblValve1Water.AutoSize = true;
            this.lblValve1Water.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve1Water.Location = new System.Drawing.Point(398, 84);
            this.lblValve1Water.Name = "lblValve1Water";
            this.lblValve1Water.Size = new System.Drawing.Size(107, 20);
            this.lblValve1Water.TabIndex = 12;
            this.lblValve1Water.Text = "Water Source";
            // 
            // txtValve2
            // 
            this.txtValve2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve2.Location = new System.Drawing.Point(338, 117);
            this.txtValve2.Name = "txtValve2";
            this.txtValve2.NumericValue = 0;
            this.txtValve2.OriginalValue = 0;
            this.txtValve2.Size = new System.Drawing.Size(43, 26);
            this.txtValve2.TabIndex = 11;
            this.txtValve2.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // txtValve1
            // 
            this.txtValve1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtValve1.Location = new System.Drawing.Point(338, 78);
            this.txtValve1.Name = "txtValve1";
            this.txtValve1.NumericValue = 0;
            this.txtValve1.OriginalValue = 0;
            this.txtValve1.Size = new System.Drawing.Size(43, 26);
            this.txtValve1.TabIndex = 10;
            this.txtValve1.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblValve2
            // 
            this.lblValve2.AutoSize = true;
            this.lblValve2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve2.Location = new System.Drawing.Point(174, 120);
            this.lblValve2.Name = "lblValve2";
            this.lblValve2.Size = new System.Drawing.Size(158, 20);
            this.lblValve2.TabIndex = 9;
            this.lblValve2.Text = "Valve / Pump 2    Cbit";
            // 
            // lblValve1
            // 
            this.lblValve1.AutoSize = true;
            this.lblValve1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblValve1.Location = new System.Drawing.Point(174, 78);
            this.lblValve1.Name = "lblValve1";
            this.lblValve1.Size = new System.Drawing.Size(158, 20);
            this.lblValve1.TabIndex = 8;
            this.lblValve1.Text = "Valve / Pump 1    Cbit";
            // 
            // txtDrain2
            // 
            this.txtDrain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDrain2.Location = new System.Drawing.Point(338, 238);
            this.txtDrain2.Name = "txtDrain2";
            this.txtDrain2.NumericValue = 0;
            this.txtDrain2.OriginalValue = 0;
            this.txtDrain2.Size = new System.Drawing.Size(43, 26);
            this.txtDrain2.TabIndex = 7;
            this.txtDrain2.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblDrain2
            // 
            this.lblDrain2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDrain2.Location = new System.Drawing.Point(197, 241);
            this.lblDrain2.Name = "lblDrain2";
            this.lblDrain2.Size = new System.Drawing.Size(117, 20);
            this.lblDrain2.TabIndex = 6;
            this.lblDrain2.Text = "Drain Cbit";
            this.lblDrain2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDrain1
            // 
            this.txtDrain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDrain1.Location = new System.Drawing.Point(338, 202);
            this.txtDrain1.Name = "txtDrain1";
            this.txtDrain1.NumericValue = 0;
            this.txtDrain1.OriginalValue = 0;
            this.txtDrain1.Size = new System.Drawing.Size(43, 26);
            this.txtDrain1.TabIndex = 5;
            this.txtDrain1.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblDrain1
            // 
            this.lblDrain1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDrain1.Location = new System.Drawing.Point(193, 205);
            this.lblDrain1.Name = "lblDrain1";
            this.lblDrain1.Size = new System.Drawing.Size(121, 20);
            this.lblDrain1.TabIndex = 4;
            this.lblDrain1.Text = "Drain Cbit";
            this.lblDrain1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlowNot
            // 
            this.txtFlowNot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFlowNot.Location = new System.Drawing.Point(338, 29);
            this.txtFlowNot.Name = "txtFlowNot";
            this.txtFlowNot.NumericValue = 0;
            this.txtFlowNot.OriginalValue = 0;
            this.txtFlowNot.Size = new System.Drawing.Size(43, 26);
            this.txtFlowNot.TabIndex = 3;
            this.txtFlowNot.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblFlowNot
            // 
            this.lblFlowNot.AutoSize = true;
            this.lblFlowNot.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblFlowNot.Location = new System.Drawing.Point(229, 32);
            this.lblFlowNot.Name = "lblFlowNot";
            this.lblFlowNot.Size = new System.Drawing.Size(103, 20);
            this.lblFlowNot.TabIndex = 2;
            this.lblFlowNot.Text = "Flow Not Cbit";
            // 
            // txtFlowTo
            // 
            this.txtFlowTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtFlowTo.Location = new System.Drawing.Point(10, 37);
            this.txtFlowTo.Name = "txtFlowTo";
            this.txtFlowTo.NumericValue = 0;
            this.txtFlowTo.OriginalValue = 0;
            this.txtFlowTo.Size = new System.Drawing.Size(181, 26);
            this.txtFlowTo.TabIndex = 1;
            this.txtFlowTo.TextChanged += new System.EventHandler(this.ModuleTextChanged);
            // 
            // lblFlowTo
            // 
            this.lblFlowTo.AutoSize = true;
            this.lblFlowTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblFlowTo.Location = new System.Drawing.Point(6, 14);
            this.lblFlowTo.Name = "lblFlowTo";
            this.lblFlowTo.Size = new System.Drawing.Size(64, 20);
            this.lblFlowTo.TabIndex = 0;
            this.lblFlowTo.Text = "Flow To";
            // 
            // pnlWaterSources
            // 
            this.pnlWaterSources.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaterSources.Controls.Add(this.label8);
            this.pnlWaterSources.Controls.Add(this.label7);
            this.pnlWaterSources.Controls.Add(this.label6);
            this.pnlWaterSources.Controls.Add(this.label5);
            this.pnlWaterSources.Controls.Add(this.label4);
            this.pnlWaterSources.Controls.Add(this.label3);
            this.pnlWaterSources.Controls.Add(this.panel6);
            this.pnlWaterSources.Controls.Add(this.lblPress);
            this.pnlWaterSources.Controls.Add(this.panel5);
            this.pnlWaterSources.Controls.Add(this.lblSplitter2);
            this.pnlWaterSources.Controls.Add(this.panel4);
            this.pnlWaterSources.Controls.Add(this.lblSplitter1);
            this.pnlWaterSources.Controls.Add(this.panel3);
            this.pnlWaterSources.Controls.Add(this.panel2);
            this.pnlWaterSources.Controls.Add(this.panel1);
            this.pnlWaterSources.Controls.Add(this.pnlWaterKey0);
            this.pnlWaterSources.Controls.Add(this.txtWater4);
            this.pnlWaterSources.Controls.Add(this.txtWater3);
            this.pnlWaterSources.Controls.Add(this.txtWater2);
            this.pnlWaterSources.Controls.Add(this.txtWater1);
            this.pnlWaterSources.Controls.Add(this.lblWater4);
            this.pnlWaterSources.Controls.Add(this.lblWater3);
            this.pnlWaterSources.Controls.Add(this.lblWater2);
            this.pnlWaterSources.Controls.Add(this.lblWater1);
            this.pnlWaterSources.Location = new System.Drawing.Point(723, 173);
            this.pnlWaterSources.Name = "pnlWaterSources";
            this.pnlWaterSources.Size = new System.Drawing.Size(272, 310);
            this.pnlWaterSources.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label8.Location = new System.Drawing.Point(181, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 20);
            this.label8.TabIndex = 26;
            this.label8.Text = "2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label7.Location = new System.Drawing.Point(181, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 20);
            this.label7.TabIndex = 25;
            this.label7.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label6.Location = new System.Drawing.Point(63, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label5.Location = new System.Drawing.Point(63, 84);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 20);
            this.label5.TabIndex = 23;
            this.label5.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label4.Location = new System.Drawing.Point(63, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 20);
            this.label4.TabIndex = 22;
            this.label4.Text = "2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(63, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "1";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::Mentor.Properties.Resources.Valve6Key;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel6.Location = new System.Drawing.Point(205, 221);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(28, 28);
            this.panel6.TabIndex = 17;
            // 
            // lblPress
            // 
            this.lblPress.AutoSize = true;
            this.lblPress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPress.Location = new System.Drawing.Point(32, 223);
            this.lblPress.Name = "lblPress";
            this.lblPress.Size = new System.Drawing.Size(125, 20);
            this.lblPress.TabIndex = 16;
            this.lblPress.Text = "Press / Extractor";
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::Mentor.Properties.Resources.Valve5Key;
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel5.Location = new System.Drawing.Point(205, 186);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(28, 28);
            this.panel5.TabIndex = 15;
            // 
            // lblSplitter2
            // 
            this.lblSplitter2.AutoSize = true;
            this.lblSplitter2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSplitter2.Location = new System.Drawing.Point(32, 188);
            this.lblSplitter2.Name = "lblSplitter2";
            this.lblSplitter2.Size = new System.Drawing.Size(144, 20);
            this.lblSplitter2.TabIndex = 14;
            this.lblSplitter2.Text = "Flow Splitter / Lifter";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Mentor.Properties.Resources.Valve4Key;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel4.Location = new System.Drawing.Point(205, 151);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(28, 28);
            this.panel4.TabIndex = 13;
            // 
            // lblSplitter1
            // 
            this.lblSplitter1.AutoSize = true;
            this.lblSplitter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblSplitter1.Location = new System.Drawing.Point(32, 153);
            this.lblSplitter1.Name = "lblSplitter1";
            this.lblSplitter1.Size = new System.Drawing.Size(144, 20);
            this.lblSplitter1.TabIndex = 12;
            this.lblSplitter1.Text = "Flow Splitter / Lifter";
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Mentor.Properties.Resources.Valve3Key;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel3.Location = new System.Drawing.Point(205, 116);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(28, 28);
            this.panel3.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Mentor.Properties.Resources.Valve2Key;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Location = new System.Drawing.Point(205, 81);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(28, 28);
            this.panel2.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Mentor.Properties.Resources.Valve1Key;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel1.Location = new System.Drawing.Point(205, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(28, 28);
            this.panel1.TabIndex = 9;
            // 
            // pnlWaterKey0
            // 
            this.pnlWaterKey0.BackgroundImage = global::Mentor.Properties.Resources.Valve0Key;
            this.pnlWaterKey0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlWaterKey0.Location = new System.Drawing.Point(205, 11);
            this.pnlWaterKey0.Name = "pnlWaterKey0";
            this.pnlWaterKey0.Size = new System.Drawing.Size(28, 28);
            this.pnlWaterKey0.TabIndex = 8;
            // 
            // txtWater4
            // 
            this.txtWater4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWater4.Location = new System.Drawing.Point(87, 116);
            this.txtWater4.MaxLength = 10;
            this.txtWater4.Name = "txtWater4";
            this.txtWater4.Size = new System.Drawing.Size(102, 26);
            this.txtWater4.TabIndex = 7;
            this.txtWater4.TextChanged += new System.EventHandler(this.txtWater4_TextChanged);
            // 
            // txtWater3
            // 
            this.txtWater3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWater3.Location = new System.Drawing.Point(87, 81);
            this.txtWater3.MaxLength = 10;
            this.txtWater3.Name = "txtWater3";
            this.txtWater3.Size = new System.Drawing.Size(102, 26);
            this.txtWater3.TabIndex = 6;
            this.txtWater3.TextChanged += new System.EventHandler(this.txtWater3_TextChanged);
            // 
            // txtWater2
            // 
            this.txtWater2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWater2.Location = new System.Drawing.Point(87, 46);
            this.txtWater2.MaxLength = 10;
            this.txtWater2.Name = "txtWater2";
            this.txtWater2.Size = new System.Drawing.Size(102, 26);
            this.txtWater2.TabIndex = 5;
            this.txtWater2.TextChanged += new System.EventHandler(this.txtWater2_TextChanged);
            // 
            // txtWater1
            // 
            this.txtWater1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtWater1.Location = new System.Drawing.Point(87, 11);
            this.txtWater1.MaxLength = 10;
            this.txtWater1.Name = "txtWater1";
            this.txtWater1.Size = new System.Drawing.Size(102, 26);
            this.txtWater1.TabIndex = 4;
            this.txtWater1.TextChanged += new System.EventHandler(this.txtWater1_TextChanged);
            // 
            // lblWater4
            // 
            this.lblWater4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWater4.Location = new System.Drawing.Point(3, 119);
            this.lblWater4.Name = "lblWater4";
            this.lblWater4.Size = new System.Drawing.Size(61, 20);
            this.lblWater4.TabIndex = 3;
            this.lblWater4.Text = "Water";
            this.lblWater4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWater3
            // 
            this.lblWater3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWater3.Location = new System.Drawing.Point(3, 84);
            this.lblWater3.Name = "lblWater3";
            this.lblWater3.Size = new System.Drawing.Size(61, 20);
            this.lblWater3.TabIndex = 2;
            this.lblWater3.Text = "Water";
            this.lblWater3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWater2
            // 
            this.lblWater2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWater2.Location = new System.Drawing.Point(3, 49);
            this.lblWater2.Name = "lblWater2";
            this.lblWater2.Size = new System.Drawing.Size(61, 20);
            this.lblWater2.TabIndex = 1;
            this.lblWater2.Text = "Water";
            this.lblWater2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWater1
            // 
            this.lblWater1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblWater1.Location = new System.Drawing.Point(3, 14);
            this.lblWater1.Name = "lblWater1";
            this.lblWater1.Size = new System.Drawing.Size(61, 20);
            this.lblWater1.TabIndex = 0;
            this.lblWater1.Text = "Water";
            this.lblWater1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReuse
            // 
            this.lblReuse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblReuse.Location = new System.Drawing.Point(116, 533);
            this.lblReuse.Name = "lblReuse";
            this.lblReuse.Size = new System.Drawing.Size(175, 20);
            this.lblReuse.TabIndex = 10;
            this.lblReuse.Text = "Makeup Water";
            this.lblReuse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdCancel.Location = new System.Drawing.Point(1029, 339);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 51);
            this.cmdCancel.TabIndex = 19;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmdExit.Location = new System.Drawing.Point(1029, 206);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(120, 51);
            this.cmdExit.TabIndex = 18;
            this.cmdExit.Text = "Save && E&xit";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // lblWaterSources
            // 
            this.lblWaterSources.AutoSize = true;
            this.lblWaterSources.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblWaterSources.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblWaterSources.Location = new System.Drawing.Point(720, 159);
            this.lblWaterSources.Name = "lblWaterSources";
            this.lblWaterSources.Size = new System.Drawing.Size(97, 16);
            this.lblWaterSources.TabIndex = 17;
            this.lblWaterSources.Text = "Water Sources";
            // 
            // lblLDI1
            // 
            this.lblLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLDI1.Location = new System.Drawing.Point(499, 533);
            this.lblLDI1.Name = "lblLDI1";
            this.lblLDI1.Size = new System.Drawing.Size(76, 20);
            this.lblLDI1.TabIndex = 20;
            this.lblLDI1.Text = "LDI Cbit";
            this.lblLDI1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLDI2
            // 
            this.lblLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblLDI2.Location = new System.Drawing.Point(667, 533);
            this.lblLDI2.Name = "lblLDI2";
            this.lblLDI2.Size = new System.Drawing.Size(83, 20);
            this.lblLDI2.TabIndex = 21;
            this.lblLDI2.Text = "LDI Cbit";
            this.lblLDI2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(573, 533);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 20);
            this.label1.TabIndex = 24;
            this.label1.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.Location = new System.Drawing.Point(750, 533);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 20);
            this.label2.TabIndex = 25;
            this.label2.Text = "2";
            // 
            // txtLDI2
            // 
            this.txtLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtLDI2.Location = new System.Drawing.Point(774, 530);
            this.txtLDI2.Name = "txtLDI2";
            this.txtLDI2.NumericValue = 0;
            this.txtLDI2.OriginalValue = 0;
            this.txtLDI2.Size = new System.Drawing.Size(43, 26);
            this.txtLDI2.TabIndex = 23;
            this.txtLDI2.TextChanged += new System.EventHandler(this.txtLDI2_TextChanged);
            // 
            // txtLDI1
            // 
            this.txtLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtLDI1.Location = new System.Drawing.Point(597, 530);
            this.txtLDI1.Name = "txtLDI1";
            this.txtLDI1.NumericValue = 0;
            this.txtLDI1.OriginalValue = 0;
            this.txtLDI1.Size = new System.Drawing.Size(43, 26);
            this.txtLDI1.TabIndex = 22;
            this.txtLDI1.TextChanged += new System.EventHandler(this.txtLDI1_TextChanged);
            // 
            // txtReuse
            // 
            this.txtReuse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtReuse.Location = new System.Drawing.Point(307, 530);
            this.txtReuse.Name = "txtReuse";
            this.txtReuse.NumericValue = 0;
            this.txtReuse.OriginalValue = 0;
            this.txtReuse.Size = new System.Drawing.Size(173, 26);
            this.txtReuse.TabIndex = 16;
            this.txtReuse.TextChanged += new System.EventHandler(this.txtReuse_TextChanged);
            // 
            // frmConfigFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 578);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLDI2);
            this.Controls.Add(this.txtLDI1);
            this.Controls.Add(this.lblLDI2);
            this.Controls.Add(this.lblLDI1);
            this.Controls.Add(this.lblWaterSources);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.pnlWaterSources);
            this.Controls.Add(this.txtReuse);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.lblReuse);
            this.Controls.Add(this.pnlModuleCfg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigFlow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmConfigFlow_Load);
            this.pnlModuleCfg.ResumeLayout(false);
            this.pnlModuleCfg.PerformLayout();
            this.pnlWaterSources.ResumeLayout(false);
            this.pnlWaterSources.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private clsMilanexDB MilanexDB = new clsMilanexDB();
        private System.Windows.Forms.Panel pnlModuleCfg;
        private ListTextBox txtFlowTo;
        private System.Windows.Forms.Label lblFlowTo;
        private System.Windows.Forms.Label lblDrain1;
        private ListTextBox txtFlowNot;
        private System.Windows.Forms.Label lblFlowNot;
        private ListTextBox txtDrain1;
        private ListTextBox txtValve2Water;
        private ListTextBox txtValve1Water;
        private System.Windows.Forms.Label lblValve2Water;
        private System.Windows.Forms.Label lblValve1Water;
        private ListTextBox txtValve2;
        private ListTextBox txtValve1;
        private System.Windows.Forms.Label lblValve2;
        private System.Windows.Forms.Label lblValve1;
        private ListTextBox txtDrain2;
        private System.Windows.Forms.Label lblDrain2;
        private System.Windows.Forms.Panel pnlWaterSources;
        private AlphaNumericTextBox txtWater4;
        private AlphaNumericTextBox txtWater3;
        private AlphaNumericTextBox txtWater2;
        private AlphaNumericTextBox txtWater1;
        private System.Windows.Forms.Label lblWater4;
        private System.Windows.Forms.Label lblWater3;
        private System.Windows.Forms.Label lblWater2;
        private System.Windows.Forms.Label lblWater1;
        private System.Windows.Forms.Panel pnlWaterKey0;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSplitter1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblPress;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblSplitter2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblReuse;
        private ListTextBox txtReuse;
        private System.Windows.Forms.Label lblWaterSources;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Button cmdSaveModule;
        private System.Windows.Forms.Label lblLDI1;
        private System.Windows.Forms.Label lblLDI2;
        private ListTextBox txtLDI1;
        private ListTextBox txtLDI2;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private ListTextBox txtHeatExchanger;
        private System.Windows.Forms.Label lblHeatExchanger;
        private ListTextBox txtValve3Water;
        private System.Windows.Forms.Label lblValve3Water;
        private ListTextBox txtValve3;
        private System.Windows.Forms.Label lblValve3;

    }
}
