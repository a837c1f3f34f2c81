/*
 * Lets the user pick a destination drive or type a folder, then saves a restore point and copies
 * the database file there, replacing any copy already present. The drive list is built on load
 * into the drives array, in the same order as the list box rows, so a selected row index maps
 * straight back to its DriveInfo. The folder box is the only input the backup step reads. Success
 * and failure are both reported in a message box before the form closes.
 */
using System;
using System.Windows.Forms;

namespace Mentor
{
  /// <summary>
  /// Copies Milanex.mdb from InstallDir to a chosen drive or folder, after keeping a restore point
  /// of it in InstallDir\Backups.
  /// </summary>
  public class frmBackup: Form
  {
    /// <summary>
    /// Filled once by FillInDriveList. Entry i is the drive shown on list row i, which
    /// lstDrives_SelectedIndexChanged relies on.
    /// </summary>
    private System.IO.DriveInfo[] drives;
    private Label lblBackup;
    private Button cmdCancel;
    private Button cmdBackup;
    private ListBox lstDrives;
    private AlphaNumericTextBox txtFolder;
    private System.ComponentModel.IContainer components = null;

    public frmBackup()
    {
      InitializeComponent();
    }

    private void frmBackup_Load(object sender,EventArgs e)
    {
      FillInDriveList();

      Language.TranslateButton(cmdCancel,Language.CommandButtons.Cancel);
      Language.TranslateButton(cmdBackup,Language.CommandButtons.Backup);
      lblBackup.Text=Language.TranslateString(null,"Select destination drive");
      this.Text=Language.FileMenu[(int)Language.FileMenuItems.Backup];
    }

    private void FillInDriveList()
    {
      drives=System.IO.DriveInfo.GetDrives();
      foreach (System.IO.DriveInfo drive in drives)
      {
        // The volume label is read only for ready drives, so an empty removable drive shows just
        // its name and type, as in "E:\ - Removable".
        string volumeLabel=drive.IsReady?string.Format(" - {0}",drive.VolumeLabel):"";
        lstDrives.Items.Add(drive.Name+" - "+drive.DriveType+volumeLabel);
      }
    }

    /// <summary>
    /// Picking a drive puts its root in the folder box, which may then be edited.
    /// </summary>
    private void lstDrives_SelectedIndexChanged(object sender,EventArgs e)
    {
      // SelectedIndex is -1 when no row is selected, and drives[-1] would throw.
      if (lstDrives.SelectedIndex!=-1) txtFolder.Text=drives[lstDrives.SelectedIndex].Name;
    }

    private void cmdBackup_Click(object sender,EventArgs e)
    {
      // With no folder chosen, the form closes without a backup.
      if (txtFolder.Text=="") { Close(); return; }
      Cursor.Current=Cursors.WaitCursor;
      try
      {
        // The restore point is taken first. If it throws, the copy is skipped and the error text
        // is shown instead.
        new clsRestorePoint().Backup();
        // An earlier backup in the same folder is replaced.
        System.IO.File.Copy(Config.InstallDir+"\\"+clsMilanexDB.FileName,txtFolder.Text+"\\"+clsMilanexDB.FileName,true);
        // The cursor is reset before the message box in both branches, so the wait cursor does not
        // stay up while the box waits for the user.
        Cursor.Current=Cursors.Default;
        MessageBox.Show(Language.MessageText(Language.MessageNum.BackupOK));
      }
      catch (Exception ex)
      {
        Cursor.Current=Cursors.Default;
        MessageBox.Show(ex.Message);
      }
      // Reached after both success and failure, so a failed backup needs the form reopened to try
      // again.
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
      this.lblBackup = new System.Windows.Forms.Label();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.cmdBackup = new System.Windows.Forms.Button();
      this.lstDrives = new System.Windows.Forms.ListBox();
      this.txtFolder = new AlphaNumericTextBox();
      this.SuspendLayout();
      // 
      // lblBackup
      // 
      this.lblBackup.AutoSize = true;
      this.lblBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBackup.Location = new System.Drawing.Point(12, 18);
      this.lblBackup.Name = "lblBackup";
      this.lblBackup.Size = new System.Drawing.Size(244, 16);
      this.lblBackup.TabIndex = 7;
      this.lblBackup.Text = "Select destination drive";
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
      // cmdBackup
      // 
      this.cmdBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdBackup.Location = new System.Drawing.Point(26, 289);
      this.cmdBackup.Name = "cmdBackup";
      this.cmdBackup.Size = new System.Drawing.Size(100, 49);
      this.cmdBackup.TabIndex = 5;
      this.cmdBackup.Text = "Backup";
      this.cmdBackup.UseVisualStyleBackColor = true;
      this.cmdBackup.Click += new System.EventHandler(this.cmdBackup_Click);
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
      // frmBackup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 363);
      this.ControlBox = false;
      this.Controls.Add(this.txtFolder);
      this.Controls.Add(this.lblBackup);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdBackup);
      this.Controls.Add(this.lstDrives);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmBackup";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Backup";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmBackup_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }

  /// <summary>
  /// The programmer's backup. frmProgrammer sets InstallDir to the folder of the database it has
  /// open, so frmBackup works on that database unchanged.
  /// </summary>
  public class frmExternalBackup: frmBackup
  {
  }
}
