/*
 * Lets the user pick a drive, finds MentorUpdate.Zip at its root or through a file dialog, and
 * extracts it into InstallDir\Update after emptying that folder. Entries that would resolve
 * outside the Update folder are skipped. If the package carries a WebService folder with its
 * deploy script, that folder replaces the installed one. The version text files in the package are
 * then compared with the running program version and CBWData.MachineSWVersion, and the user is
 * asked to confirm. The form installs nothing itself; it only sets DoTheUpdate for the caller to
 * read after it closes.
 */
using System;
using System.Windows.Forms;
using Ionic.Zip;

namespace Mentor
{
  public class frmUpdate: Form
  {
    /// <summary>
    /// True only when a differing version was found and the user answered Yes.
    /// </summary>
    public bool DoTheUpdate;
    /// <summary>
    /// Filled in the same order as lstDrives, so SelectedIndex indexes both.
    /// </summary>
    private System.IO.DriveInfo[] drives;
    private string NewBinVersion;
    private string NewVersion;
    private Label lblBackup;
    private Button cmdCancel;
    private Button cmdUpdate;
    private ListBox lstDrives;
    private System.ComponentModel.IContainer components = null;

    public frmUpdate()
    {
      InitializeComponent();
    }

    private void frmUpdate_Load(object sender,EventArgs e)
    {
      DoTheUpdate=false;
      FillInDriveList();

      Language.TranslateButton(cmdCancel,Language.CommandButtons.Cancel);
      cmdUpdate.Text=Language.TranslateString(null,cmdUpdate.Text);
      lblBackup.Text=Language.TranslateString(null,"Select source drive");
      this.Text=Language.FileMenu[(int)Language.FileMenuItems.Update];
    }

    private void FillInDriveList()
    {
      drives=System.IO.DriveInfo.GetDrives();
      foreach (System.IO.DriveInfo drive in drives)
      {
        // The volume label is read only when the drive is ready, since DriveInfo.VolumeLabel
        // throws on a drive that is not ready.
        string volumeLabel=drive.IsReady?string.Format(" - {0}",drive.VolumeLabel):"";
        lstDrives.Items.Add(drive.Name+" - "+drive.DriveType+volumeLabel);
      }
    }

    /// <summary>
    /// Both steps swallow errors, so a missing folder is not a failure; afterwards the Update
    /// folder holds no files from an earlier package when the delete succeeded.
    /// </summary>
    private void DeleteOldFiles()
    {
      try
      {
        System.IO.Directory.Delete(Config.InstallDir+@"\Update",true);
      }
      catch {}
      try
      {
        System.IO.Directory.CreateDirectory(Config.InstallDir+@"\Update");
      }
      catch {}
    }

    /// <summary>
    /// An empty version means the file is absent or could not be read, and that part is treated as
    /// needing no update.
    /// </summary>
    private void GetVersions()
    {
      NewBinVersion="";
      if (System.IO.File.Exists(Config.InstallDir + @"\Update\binver.txt"))
      {
        System.IO.StreamReader MyReader=new System.IO.StreamReader(Config.InstallDir + @"\Update\binver.txt");
        try
        {
          // Trailing CR and LF are removed so a final newline in the file does not make the
          // comparison differ.
          NewBinVersion=MyReader.ReadToEnd().TrimEnd('\r', '\n');
          MyReader.Close();
        }
        catch {}
        MyReader.Dispose();
      }
      NewVersion="";
      if (System.IO.File.Exists(Config.InstallDir + @"\Update\version.txt"))
      {
        System.IO.StreamReader MyReader=new System.IO.StreamReader(Config.InstallDir + @"\Update\version.txt");
        try
        {
          NewVersion=MyReader.ReadToEnd().TrimEnd('\r', '\n');
          MyReader.Close();
        }
        catch {}
      }
    }

    private void cmdUpdate_Click(object sender,EventArgs e)
    {
      // With no drive selected the form closes and DoTheUpdate stays false.
      if (lstDrives.SelectedIndex==-1) { Close(); return; }
      string Filename;
      string Msg="";
      Filename=drives[lstDrives.SelectedIndex].Name+@"\MentorUpdate.Zip";
      if (!System.IO.File.Exists(Filename))
      {
        OpenFileDialog OpenDlg=new OpenFileDialog();
        OpenDlg.Filter="MentorUpdate.Zip|mentorupdate.zip";
        OpenDlg.CheckFileExists=true;
        OpenDlg.InitialDirectory=drives[lstDrives.SelectedIndex].Name;
        // Cancelling the dialog leaves Filename empty, so nothing is extracted and the form just
        // closes.
        if (OpenDlg.ShowDialog()==DialogResult.OK) { Filename=OpenDlg.FileName; }
        else { Filename=""; }
      }
      if (Filename!="")
      {
        bool success=true;

        Cursor.Current=Cursors.WaitCursor;

        // Clearing first keeps files from an earlier package out of the version checks below.
        DeleteOldFiles();

        try
        {
          using (ZipFile zip=ZipFile.Read(Filename))
          {
            string UpdateDir=Config.InstallDir+@"\Update";
            foreach (ZipEntry e1 in zip)
            {
              if (!IsInsideFolder(UpdateDir,e1.FileName)) { continue; }
              e1.Extract(UpdateDir,ExtractExistingFileAction.OverwriteSilently);
            }
          }
        }
        catch (Exception ex)
        {
          Cursor.Current=Cursors.Default;
          MessageBox.Show(ex.Message);
          // On a failed extraction the version checks are skipped and DoTheUpdate stays false.
          success=false;
        }

        Cursor.Current=Cursors.Default;

        bool MentorUpdate=false;
        bool ULPMUpdate=false;

        if (success)
        {
          // Move Deploy WebSite Files.
          if (System.IO.File.Exists(Config.InstallDir+@"\Update\WebService\MentorServer.deploy.cmd"))
          {
            // Directory.Move needs the destination to be absent, so the installed WebService goes
            // only now, when the package brings its replacement.
            try
            {
              System.IO.Directory.Delete(Config.InstallDir+@"\WebService",true);
            }
            catch {}
            // This move happens before the versions are compared and before the user confirms.
            System.IO.Directory.Move(Config.InstallDir+@"\Update\WebService",Config.InstallDir+@"\WebService");
          }

          GetVersions();
          if (NewVersion!="")
          {
            // Versions are compared as exact strings, so any difference, older or newer, counts as
            // an update.
            if (NewVersion!=Application.ProductVersion) { MentorUpdate=true; }
          }
          if (NewBinVersion!="")
          {
            // Trailing spaces on the machine version are trimmed before comparing.
            if (NewBinVersion!=CBWData.MachineSWVersion.TrimEnd()) { ULPMUpdate=true; }
          }

          if (MentorUpdate) { Msg="PC software will be updated to version "+NewVersion+"\n"; }
          if (ULPMUpdate) { Msg=Msg+"Machine Software will be updated to version "+NewBinVersion+"\n"; }
          if (Msg!="")
          {
            Msg+="Continue?";
            // Answering No leaves DoTheUpdate false.
            if (MessageBox.Show(this,Msg,"Update",MessageBoxButtons.YesNo)==DialogResult.Yes)
            {
              DoTheUpdate=true;
            }
          }
          else { MessageBox.Show("No Update Available"); }
        }
      }
      // Every path reaches this Close, including a cancelled file dialog and a failed extraction.
      Close();
    }

    private static bool IsInsideFolder(string folder,string entryName)
    {
      // The trailing separator keeps a sibling such as "Update2" from passing the prefix test.
      // With root C:\X\Update\, the entry "..\a.txt" resolves to C:\X\a.txt and is rejected.
      string root=System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar)+System.IO.Path.DirectorySeparatorChar;
      // Path.Combine returns entryName itself when it is rooted, so an absolute entry outside the
      // root also fails the prefix test.
      string target=System.IO.Path.GetFullPath(System.IO.Path.Combine(root,entryName));
      return target.StartsWith(root,StringComparison.OrdinalIgnoreCase);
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
      this.cmdUpdate = new System.Windows.Forms.Button();
      this.lstDrives = new System.Windows.Forms.ListBox();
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
      this.lblBackup.Text = "Select the Source Drive to Update From";
      // 
      // cmdCancel
      // 
      this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.Location = new System.Drawing.Point(218, 269);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(100, 49);
      this.cmdCancel.TabIndex = 6;
      this.cmdCancel.Text = "Cancel";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmdUpdate
      // 
      this.cmdUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdUpdate.Location = new System.Drawing.Point(26, 269);
      this.cmdUpdate.Name = "cmdUpdate";
      this.cmdUpdate.Size = new System.Drawing.Size(100, 49);
      this.cmdUpdate.TabIndex = 5;
      this.cmdUpdate.Text = "Update";
      this.cmdUpdate.UseVisualStyleBackColor = true;
      this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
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
      // 
      // frmUpdate
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 343);
      this.ControlBox = false;
      this.Controls.Add(this.lblBackup);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdUpdate);
      this.Controls.Add(this.lstDrives);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmUpdate";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Update";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmUpdate_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
