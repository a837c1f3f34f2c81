/*
 * Borderless, topmost form that shows the product name, version and machine type over a stretched
 * logo, using outlined CustomLabel text. Splash_Load picks the mode from Tag: the string "About"
 * also shows the processor board version and an OK button that closes the form, and any other Tag
 * hides them. The background colour and transparency key both come from Config at load time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Mentor
{
    public class Splash : System.Windows.Forms.Form
    {
        #region Component Member
        private Splash.CustomLabel lblMentor;
        private Splash.CustomLabel lblVersion;
        private Splash.CustomLabel lblVersionNumber;
        private Splash.CustomLabel lblCopyRight;
        private Splash.CustomLabel lblProcBdVersion;
        private Splash.CustomLabel lblProcBdVersionNum;
        private System.Windows.Forms.Button cmdOK;
        private Splash.CustomLabel lblType;

        /// <summary>
        ///  Required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        public Splash()
        {
            // Required designer support
            InitializeComponent();
        }

        private void Splash_Load(object sender, System.EventArgs e)
        {
            this.BackColor = Config.BackColor;
            // Replaces the designer's White background and Silver key, so any pixel painted in
            // Config.BackColor becomes see-through.
            this.TransparencyKey = Config.BackColor;

            // Must run before Config.G1CBW is read below to pick the type caption.
            Config.ReadCBWType();

            // A null Tag casts to null and takes the splash branch; a non-string Tag makes the
            // cast throw.
            if ((string)Tag != "About")
            {
                lblProcBdVersion.Visible = false;
                lblProcBdVersionNum.Visible = false;
                cmdOK.Visible = false;
                cmdOK.Enabled = false;
            }
            else
                lblProcBdVersionNum.Text =  CBWData.MachineSWVersion;
            lblVersionNumber.Text = Application.ProductVersion;
            if(Config.G1CBW)
                lblType.Text = "G1 / G2";
            else
            lblType.Text = "G3 / G4";

        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            Close();
        }






        private void lblProcBdVersionNum_Click(object sender, System.EventArgs e)
        {
        }

        private void lblProcBdVersion_Click(object sender, System.EventArgs e)
        {
        }

        private void lblVersion_Click(object sender, System.EventArgs e)
        {
        }

        private void lblMentor_Click(object sender, System.EventArgs e)
        {
        }

        private void lblType_Click(object sender, System.EventArgs e)
        {
        }

        private void lblCopyRight_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// Label whose text is drawn with an outline. The constructor defaults of green and width 2
        /// are overridden by the designer for each label.
        /// </summary>
        public class CustomLabel : Label
        {
            Color _outlineForeColor;
            float _outlineWidth;

            public CustomLabel()
            {
                this.OutlineForeColor = Color.Green;
                this.OutlineWidth = 2;
            }

            public Color OutlineForeColor
            {
                get { return _outlineForeColor; }
                set { _outlineForeColor = value; }
            }

            public float OutlineWidth
            {
                get { return _outlineWidth; }
                set { _outlineWidth = value; }
            }

            /// <summary>
            /// Paints the text as a path instead of using Label painting. The outline is stroked
            /// first and the fill drawn over it, so the fill covers the inner half of the pen. The
            /// scale transform enlarges the path by 1.3 horizontally and 1.35 vertically from the
            /// client origin.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), this.ClientRectangle);

                using (GraphicsPath gp = new GraphicsPath())
                using (Pen outline = new Pen(OutlineForeColor, OutlineWidth)
                    { LineJoin = LineJoin.Round })
                using (StringFormat sf = new StringFormat())
                using (Brush foreBrush = new SolidBrush(ForeColor))
                {
                    gp.AddString(this.Text, this.Font.FontFamily, (int)this.Font.Style,
                        this.Font.Size, this.ClientRectangle, sf);
                    e.Graphics.ScaleTransform(1.3F, 1.35F);
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.DrawPath(outline, gp);
                    e.Graphics.FillPath(foreBrush, gp);
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. At run time Splash_Load replaces BackColor, TransparencyKey and the
        /// lblType and lblVersionNumber texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMentor = new Splash.CustomLabel();
            this.lblVersion = new Splash.CustomLabel();
            this.lblVersionNumber = new Splash.CustomLabel();
            this.lblCopyRight = new Splash.CustomLabel();
            this.lblProcBdVersion = new Splash.CustomLabel();
            this.lblProcBdVersionNum = new Splash.CustomLabel();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblType = new Splash.CustomLabel();
            this.SuspendLayout();
            // 
            // lblMentor
            // 
            this.lblMentor.AutoSize = true;
            this.lblMentor.BackColor = System.Drawing.Color.Transparent;
            this.lblMentor.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMentor.ForeColor = System.Drawing.Color.White;
            this.lblMentor.Location = new System.Drawing.Point(135, 86);
            this.lblMentor.Name = "lblMentor";
            this.lblMentor.OutlineForeColor = System.Drawing.Color.Black;
            this.lblMentor.OutlineWidth = 2F;
            this.lblMentor.Size = new System.Drawing.Size(233, 25);
            this.lblMentor.TabIndex = 0;
            this.lblMentor.Text = "Mentor CBW Controller";
            this.lblMentor.Click += new System.EventHandler(this.lblMentor_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Location = new System.Drawing.Point(178, 124);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.OutlineForeColor = System.Drawing.Color.Black;
            this.lblVersion.OutlineWidth = 2F;
            this.lblVersion.Size = new System.Drawing.Size(85, 25);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // lblVersionNumber
            // 
            this.lblVersionNumber.AutoSize = true;
            this.lblVersionNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionNumber.ForeColor = System.Drawing.Color.White;
            this.lblVersionNumber.Location = new System.Drawing.Point(260, 124);
            this.lblVersionNumber.Name = "lblVersionNumber";
            this.lblVersionNumber.OutlineForeColor = System.Drawing.Color.Black;
            this.lblVersionNumber.OutlineWidth = 2F;
            this.lblVersionNumber.Size = new System.Drawing.Size(54, 25);
            this.lblVersionNumber.TabIndex = 2;
            this.lblVersionNumber.Text = "1.00";
            // 
            // lblCopyRight
            // 
            this.lblCopyRight.AutoSize = true;
            this.lblCopyRight.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyRight.ForeColor = System.Drawing.Color.White;
            this.lblCopyRight.Location = new System.Drawing.Point(108, 197);
            this.lblCopyRight.Name = "lblCopyRight";
            this.lblCopyRight.OutlineForeColor = System.Drawing.Color.Black;
            this.lblCopyRight.OutlineWidth = 1F;
            this.lblCopyRight.Size = new System.Drawing.Size(260, 13);
            this.lblCopyRight.TabIndex = 3;
            this.lblCopyRight.Text = "Copyright (c) 1998 - 2019 Cydetia Callelin Corporation   ";
            this.lblCopyRight.Click += new System.EventHandler(this.lblCopyRight_Click);
            // 
            // lblProcBdVersion
            // 
            this.lblProcBdVersion.AutoSize = true;
            this.lblProcBdVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblProcBdVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcBdVersion.ForeColor = System.Drawing.Color.White;
            this.lblProcBdVersion.Location = new System.Drawing.Point(125, 160);
            this.lblProcBdVersion.Name = "lblProcBdVersion";
            this.lblProcBdVersion.OutlineForeColor = System.Drawing.Color.Black;
            this.lblProcBdVersion.OutlineWidth = 2F;
            this.lblProcBdVersion.Size = new System.Drawing.Size(185, 20);
            this.lblProcBdVersion.TabIndex = 4;
            this.lblProcBdVersion.Text = "Processor Board Version";
            this.lblProcBdVersion.Click += new System.EventHandler(this.lblProcBdVersion_Click);
            // 
            // lblProcBdVersionNum
            // 
            this.lblProcBdVersionNum.AutoSize = true;
            this.lblProcBdVersionNum.BackColor = System.Drawing.Color.Transparent;
            this.lblProcBdVersionNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcBdVersionNum.ForeColor = System.Drawing.Color.White;
            this.lblProcBdVersionNum.Location = new System.Drawing.Point(313, 160);
            this.lblProcBdVersionNum.Name = "lblProcBdVersionNum";
            this.lblProcBdVersionNum.OutlineForeColor = System.Drawing.Color.Black;
            this.lblProcBdVersionNum.OutlineWidth = 2F;
            this.lblProcBdVersionNum.Size = new System.Drawing.Size(54, 20);
            this.lblProcBdVersionNum.TabIndex = 5;
            this.lblProcBdVersionNum.Text = "00000";
            this.lblProcBdVersionNum.Click += new System.EventHandler(this.lblProcBdVersionNum_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.BackColor = System.Drawing.Color.LightGray;
            this.cmdOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(213, 213);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(65, 42);
            this.cmdOK.TabIndex = 6;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(198, 52);
            this.lblType.Name = "lblType";
            this.lblType.OutlineForeColor = System.Drawing.Color.Black;
            this.lblType.OutlineWidth = 2F;
            this.lblType.Size = new System.Drawing.Size(86, 25);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "G1 / G2";
            this.lblType.Click += new System.EventHandler(this.lblType_Click);
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Mentor.Properties.Resources.CallelinLogo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(483, 278);
            this.ControlBox = false;
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblProcBdVersionNum);
            this.Controls.Add(this.lblProcBdVersion);
            this.Controls.Add(this.lblCopyRight);
            this.Controls.Add(this.lblVersionNumber);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblMentor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
