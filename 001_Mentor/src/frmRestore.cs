/*
 * Load adds each drive from DriveInfo.GetDrives to the list box in the order of the drives array,
 * so a selected index maps straight to a drive. Restore copies the database file from the folder
 * in the text box into the restore-point folder under InstallDir, and then hands that file name to
 * clsRestorePoint.Restore. An error from any step is shown as a message, and the form closes
 * either way.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
  /// <summary>
  /// Copies Milanex.mdb from a chosen drive or folder over the one in InstallDir. It goes through
  /// InstallDir\Backups, where clsRestorePoint.Restore first keeps a restore point of the current
  /// database.
  /// </summary>
  public class frmRestore: Form
  {
    /// <summary>
    /// Kept from Load so that list indexes map back to DriveInfo entries. The list and this array
    /// must stay in step.
    /// </summary>
    private System.IO.DriveInfo[] drives;
    private Label lblRestore;
    private Button cmdCancel;
    private Button cmdRestore;
    private ListBox lstDrives;
    private AlphaNumericTextBox txtFolder;
    private System.ComponentModel.IContainer components = null;

    public frmRestore()
    {
      InitializeComponent();
    }

    private void frmRestore_Load(object sender,EventArgs e)
    {
      FillInDriveList();

      Language.TranslateButton(cmdCancel,Language.CommandButtons.Cancel);
      Language.TranslateButton(cmdRestore,Language.CommandButtons.Restore);
      lblRestore.Text=Language.TranslateString(null,"Select source drive");
      this.Text=Language.FileMenu[(int)Language.FileMenuItems.Restore];
    }

    private void FillInDriveList()
    {
      drives=System.IO.DriveInfo.GetDrives();
      foreach (System.IO.DriveInfo drive in drives)
      {
        // Reading VolumeLabel on a drive that is not ready throws, so such drives get no label
        // part. A ready drive labelled Data shows as "D:\ - Fixed - Data".
        string volumeLabel=drive.IsReady?string.Format(" - {0}",drive.VolumeLabel):"";
        lstDrives.Items.Add(drive.Name+" - "+drive.DriveType+volumeLabel);
      }
    }

    /// <summary>
    /// Picking a drive puts its root in the folder box, which may then be edited.
    /// </summary>
    private void lstDrives_SelectedIndexChanged(object sender,EventArgs e)
    {
      // SelectedIndex is -1 when the selection is cleared, so the text box is left as it was.
      if (lstDrives.SelectedIndex!=-1) txtFolder.Text=drives[lstDrives.SelectedIndex].Name;
    }

    private void cmdRestore_Click(object sender,EventArgs e)
    {
      // With no folder chosen, the form closes without a restore.
      if (txtFolder.Text=="") { Close(); return; }
      Cursor.Current=Cursors.WaitCursor;
      try
      {
        // The name Milanex.mdb never clashes with the dated restore points.
        string Folder=Config.InstallDir+"\\"+clsRestorePoint.RestorePointFolder;
        // CreateDirectory does nothing when the folder already exists, so the first restore and
        // later ones take the same path.
        System.IO.Directory.CreateDirectory(Folder);
        // The box holds a folder and the file name is appended to it. Overwrite is true, so a copy
        // left by an earlier restore is replaced.
        System.IO.File.Copy(txtFolder.Text+"\\"+clsMilanexDB.FileName,Folder+"\\"+clsMilanexDB.FileName,true);
        // Restore runs only after the copy succeeded. A failed copy jumps straight to the catch.
        new clsRestorePoint().Restore(clsMilanexDB.FileName);
        Cursor.Current=Cursors.Default;
        MessageBox.Show(Language.MessageText(Language.MessageNum.RestoreOK));
      }
      catch (Exception ex)
      {
        // The wait cursor is reset on both the success path and the error path.
        Cursor.Current=Cursors.Default;
        MessageBox.Show(ex.Message);
      }
      Close();
    }

    private void cmdCancel_Click(object sender,EventArgs e)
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
      this.lblRestore = new System.Windows.Forms.Label();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.cmdRestore = new System.Windows.Forms.Button();
      this.lstDrives = new System.Windows.Forms.ListBox();
      this.txtFolder = new AlphaNumericTextBox();
      this.SuspendLayout();
      // 
      // lblRestore
      // 
      this.lblRestore.AutoSize = true;
      this.lblRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRestore.Location = new System.Drawing.Point(12, 18);
      this.lblRestore.Name = "lblRestore";
      this.lblRestore.Size = new System.Drawing.Size(244, 16);
      this.lblRestore.TabIndex = 7;
      this.lblRestore.Text = "Select source drive";
      // 
      // cmdCancel
      // 
      this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.Location = new System.Drawing.Point(218, 289);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(100, 49);
      this.cmdCancel.TabIndex = 6;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmdRestore
      // 
      this.cmdRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdRestore.Location = new System.Drawing.Point(26, 289);
      this.cmdRestore.Name = "cmdRestore";
      this.cmdRestore.Size = new System.Drawing.Size(100, 49);
      this.cmdRestore.TabIndex = 5;
      this.cmdRestore.Text = "Restore";
      this.cmdRestore.UseVisualStyleBackColor = true;
      this.cmdRestore.Click += new System.EventHandler(this.cmdRestore_Click);
      // 
      // lstDrives
      // 
      this.lstDrives.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lstDrives.FormattingEnabled = true;
      this.lstDrives.ItemHeight = 24;
      this.lstDrives.Location = new System.Drawing.Point(12, 45);
      this.lstDrives.Name = "lstDrives";
      this.lstDrives.Size = new System.Drawing.Size(319, 196);
      this.lstDrives.TabIndex = 4;
      this.lstDrives.SelectedIndexChanged += new System.EventHandler(this.lstDrives_SelectedIndexChanged);
      // 
      // txtFolder
      // 
      this.txtFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
      this.txtFolder.Location = new System.Drawing.Point(12, 249);
      this.txtFolder.MaxLength = 255;
      this.txtFolder.Name = "txtFolder";
      this.txtFolder.Size = new System.Drawing.Size(319, 26);
      this.txtFolder.TabIndex = 8;
      // 
      // frmRestore
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 363);
      this.ControlBox = false;
      this.Controls.Add(this.txtFolder);
      this.Controls.Add(this.lblRestore);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdRestore);
      this.Controls.Add(this.lstDrives);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmRestore";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Restore";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmRestore_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }

  /// <summary>
  /// The programmer's restore. frmProgrammer sets InstallDir to the folder of the database it has
  /// open, so frmRestore works on that database unchanged.
  /// </summary>
  public class frmExternalRestore: frmRestore
  {
  }
}
