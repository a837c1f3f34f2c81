/*
 * Lists every output bit whose CbitUsed entry is false, first the IO-board bits and then the
 * output-board bits, and lets only one copy of the dialog stay open.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
  public class frmUnusedCbits : Form
  {
    /// <summary>
    /// Static, so it is shared by all instances; it is cleared only by the Done button.
    /// </summary>
    private static bool FormIsUp=false;
    private bool[] CbitUsed;
    private ListBox lstUnsuedBits;
    private Button cmdDone;
    private System.ComponentModel.IContainer components = null;

    public frmUnusedCbits(bool[] CbitUsedArray)
    {
      CbitUsed=CbitUsedArray;
      InitializeComponent();
    }

    private void frmUnusedCbits_Load(object sender,EventArgs e)
    {
      // Each IO board counts 8 bits and each output board 24; two output boards check 48 bits.
      FillInList(Config.hconfig.NumOfIOBoards*8,Config.hconfig.NumOfOutBoards*24);

      Language.TranslateButton(cmdDone,Language.CommandButtons.Done);

      //Close this instance if the form is already showing.
      if (FormIsUp) { this.BeginInvoke(new MethodInvoker(this.Close)); }
      else { FormIsUp=true; }
    }

    /// <summary>
    /// CbitUsed is one-based. IO-board bits are 1..Last816Bit and output-board bits start at 121.
    /// One output board checks 121..144.
    /// </summary>
    private void FillInList(int Last816Bit,int Last24OutBit)
    {
      for(int i=0;i<Last816Bit;i++)
      {
        if (!CbitUsed[i+1])
        {
          lstUnsuedBits.Items.Add(MTALoc.Output(i,1,false));
        }
      }
      for(int i=0;i<Last24OutBit;i++)
      {
        if (!CbitUsed[i+121])
        {
          // The array index is one higher than the position passed to MTALoc.Output; i=0 checks
          // CbitUsed[121] and lists Output(120).
          lstUnsuedBits.Items.Add(MTALoc.Output(i+120,1,false));
        }
      }
    }

    private void cmdDone_Click(object sender,EventArgs e)
    {
      FormIsUp=false;
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing&&components!=null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.lstUnsuedBits = new System.Windows.Forms.ListBox();
      this.cmdDone = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lstUnsuedBits
      // 
      this.lstUnsuedBits.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lstUnsuedBits.FormattingEnabled = true;
      this.lstUnsuedBits.ItemHeight = 16;
      this.lstUnsuedBits.Location = new System.Drawing.Point(7, 8);
      this.lstUnsuedBits.Name = "lstUnsuedBits";
      this.lstUnsuedBits.Size = new System.Drawing.Size(507, 452);
      this.lstUnsuedBits.TabIndex = 0;
      // 
      // cmdDone
      // 
      this.cmdDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdDone.Location = new System.Drawing.Point(201, 481);
      this.cmdDone.Name = "cmdDone";
      this.cmdDone.Size = new System.Drawing.Size(96, 41);
      this.cmdDone.TabIndex = 1;
      this.cmdDone.Text = "Done";
      this.cmdDone.UseVisualStyleBackColor = true;
      this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
      // 
      // frmUnusedCbits
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdDone;
      this.ClientSize = new System.Drawing.Size(520, 534);
      this.ControlBox = false;
      this.Controls.Add(this.cmdDone);
      this.Controls.Add(this.lstUnsuedBits);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmUnusedCbits";
      this.ShowInTaskbar = false;
      this.Text = "Unused Cbits";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmUnusedCbits_Load);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
