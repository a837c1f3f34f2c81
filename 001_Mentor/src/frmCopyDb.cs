/*
 * Takes a computer name, builds the path to the Mentor folder on that machine's C$ share, and
 * hands the path to clsCopyDB together with this form. The name is saved before the copy starts
 * and is read back the next time the form opens. Progress comes back through UpdateStatus, which
 * clsCopyDB calls during the copy. For that reason the status box is cleared first and redrawn
 * after each addition.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
  /// <summary>
  /// Copies the formula and name tables from the Mentor installation on another computer into
  /// this one through clsCopyDB. The computer name is kept as LastCopyFrom in mentorcfg.xml.
  /// </summary>
  public class frmCopyDb: Form
  {
    /// <summary>
    /// The Mentor folder on the other computer, reached as \\ComputerName + this path, as
    /// frmProgrammer reaches it.
    /// </summary>
    private const string MentorFolder=@"\c$\Program Files (x86)\Callelin\Mentor";
    private Label lblCopyFrom;
    private Button cmdDone;
    private Button cmdCopy;
    private AlphaNumericTextBox txtCopyFrom;
    private TextBox txtStatus;
    private System.ComponentModel.IContainer components = null;

    public frmCopyDb()
    {
      InitializeComponent();
    }

    private void frmCopyDb_Load(object sender,EventArgs e)
    {
      // Prefills the last computer used, so repeated copies from the same machine need no
      // retyping.
      txtCopyFrom.Text=Config.ReadLastCopyFrom();

      Language.TranslateButton(cmdDone,Language.CommandButtons.Done);
      Language.TranslateButton(cmdCopy,Language.CommandButtons.Copy);
      lblCopyFrom.Text=Language.TranslateString(null,lblCopyFrom.Text);
      this.Text=Language.FileMenu[(int)Language.FileMenuItems.Copy];
    }

    /// <summary>
    /// clsCopyDB reports each step here while it runs on this thread, so the box is redrawn at
    /// once.
    /// </summary>
    public void UpdateStatus(string Status)
    {
      // Text is appended exactly as given, so any line breaks must be part of Status itself.
      txtStatus.AppendText(Status);
      // Refresh paints immediately. The UI thread is busy inside the copy and would otherwise not
      // repaint until the copy ends.
      txtStatus.Refresh();
    }

    private void cmdCopy_Click(object sender,EventArgs e)
    {
      // Saved before the copy runs, so the name is kept even if the copy fails.
      Config.SaveLastCopyFrom(txtCopyFrom.Text);
      txtStatus.Text="";
      Cursor.Current=Cursors.WaitCursor;
      clsCopyDB CopyDB=new clsCopyDB();
      // A name of PC7 gives \\PC7 followed by MentorFolder. The call returns only when the copy
      // ends, and then the cursor is restored.
      CopyDB.Copy(@"\\"+txtCopyFrom.Text+MentorFolder,this);
      Cursor.Current=Cursors.Default;
    }

    private void cmdDone_Click(object sender,EventArgs e)
    {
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
      this.lblCopyFrom = new System.Windows.Forms.Label();
      this.cmdDone = new System.Windows.Forms.Button();
      this.cmdCopy = new System.Windows.Forms.Button();
      this.txtCopyFrom = new AlphaNumericTextBox();
      this.txtStatus = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // lblCopyFrom
      // 
      this.lblCopyFrom.AutoSize = true;
      this.lblCopyFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCopyFrom.Location = new System.Drawing.Point(12, 18);
      this.lblCopyFrom.Name = "lblCopyFrom";
      this.lblCopyFrom.Size = new System.Drawing.Size(140, 16);
      this.lblCopyFrom.TabIndex = 0;
      this.lblCopyFrom.Text = "Copy from computer";
      // 
      // txtCopyFrom
      // 
      this.txtCopyFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
      this.txtCopyFrom.Location = new System.Drawing.Point(160, 15);
      this.txtCopyFrom.MaxLength = 255;
      this.txtCopyFrom.Name = "txtCopyFrom";
      this.txtCopyFrom.Size = new System.Drawing.Size(171, 26);
      this.txtCopyFrom.TabIndex = 1;
      // 
      // txtStatus
      // 
      this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.txtStatus.Location = new System.Drawing.Point(12, 55);
      this.txtStatus.Multiline = true;
      this.txtStatus.Name = "txtStatus";
      this.txtStatus.ReadOnly = true;
      this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtStatus.Size = new System.Drawing.Size(319, 196);
      this.txtStatus.TabIndex = 4;
      // 
      // cmdCopy
      // 
      this.cmdCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCopy.Location = new System.Drawing.Point(26, 269);
      this.cmdCopy.Name = "cmdCopy";
      this.cmdCopy.Size = new System.Drawing.Size(100, 49);
      this.cmdCopy.TabIndex = 2;
      this.cmdCopy.Text = "Copy";
      this.cmdCopy.UseVisualStyleBackColor = true;
      this.cmdCopy.Click += new System.EventHandler(this.cmdCopy_Click);
      // 
      // cmdDone
      // 
      this.cmdDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdDone.Location = new System.Drawing.Point(218, 269);
      this.cmdDone.Name = "cmdDone";
      this.cmdDone.Size = new System.Drawing.Size(100, 49);
      this.cmdDone.TabIndex = 3;
      this.cmdDone.Text = "Done";
      this.cmdDone.UseVisualStyleBackColor = true;
      this.cmdDone.Click += new System.EventHandler(this.cmdDone_Click);
      // 
      // frmCopyDb
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 343);
      this.ControlBox = false;
      this.Controls.Add(this.lblCopyFrom);
      this.Controls.Add(this.txtCopyFrom);
      this.Controls.Add(this.txtStatus);
      this.Controls.Add(this.cmdCopy);
      this.Controls.Add(this.cmdDone);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCopyDb";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Copy";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmCopyDb_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
