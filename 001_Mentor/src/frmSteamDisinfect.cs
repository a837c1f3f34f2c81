/*
 * Shows the steam-disinfect temperatures kept in the StmDisinf table as one editable row per
 * module and per tank, and writes them back when the user saves. FillInTemps reads each key into
 * the TempClass collections ModuleTemps (keys 1..NumOfModules) and TankTemps (keys 101 upward,
 * 1+SecondPFTank rows). SaveChanges deletes the whole table and inserts one row per collection
 * entry, reading each value from the row's text box, then the exit handler calls
 * Cbits.SendSteamDisinfectData. Both collections are built on Load and must exist before either
 * button handler runs.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Mentor
{
  public class frmSteamDisinfect : Form
  {
    /// <summary>
    /// One row per module; module m sits at index m-1, which SaveChanges relies on.
    /// </summary>
    private TempClass ModuleTemps;
    /// <summary>
    /// One row per tank; tank row i sits at index i-1 and is stored under key i+100.
    /// </summary>
    private TempClass TankTemps;
    private Button cmdCancel;
    private Button cmdExit;
    private Label lblStmDisinf;
    private Label lblModule;
    private Label lblTemp;
    private Panel pnlTemps;
    private Panel pnlTankTemps;
    private System.ComponentModel.IContainer components = null;
    private Label lblTankTemp;
    private Label lblTank;

    public frmSteamDisinfect()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Reads from database and fills in this class's textboxes.
    /// </summary>
    private void FillInTemps()
    {
      clsMilanexDB DB=new clsMilanexDB();
      OleDbCommand cmd=new OleDbCommand();
    
      DB.OpenDB();

      // A fresh collection is built on each load, so DataChanged starts false.
      ModuleTemps=new TempClass(pnlTemps);
      for(int module=1;module<=Config.hconfig.NumOfModules;module++)
      {
        int Temperature;
        OleDbDataReader reader=DB.OpenQuery(cmd,"SELECT [Temp] " +
                                            "FROM StmDisinf " +
                                            "WHERE ([Module]=" + module.ToString() + ");");
        // A module with no stored row is shown as 0 and is saved as 0 unless edited.
        if (reader.Read()) { Temperature=DB.GetInt(reader,0); }
        else { Temperature=0; }
        reader.Close();

        ModuleTemps.AddNewPanel(module,Temperature);
      }

      TankTemps=new TempClass(pnlTankTemps);
      // With SecondPFTank=1 this runs for i=1 and i=2, giving keys 101 and 102, labelled Reuse and
      // Fresh by AddNewPanel.
      for(int i=1;i<=1+Config.SecondPFTank;i++)
      {
        int Temperature;
        OleDbDataReader reader=DB.OpenQuery(cmd,"SELECT [Temp] " +
                                            "FROM StmDisinf " +
                                            "WHERE ([Module]=" + (i+100).ToString() + ");");
        if (reader.Read()) { Temperature=DB.GetInt(reader,0); }
        else { Temperature=0; }
        reader.Close();

        TankTemps.AddNewPanel(i+100,Temperature);
      }

      DB.CloseDB();
    }

    private void SaveChanges()
    {
      clsMilanexDB DB=new clsMilanexDB();
      DB.OpenDB();
      // Rows are replaced wholesale, so the insert loops below must cover every key the table
      // should keep; the loop bounds match those in FillInTemps.
      DB.ExecuteQuery("DELETE * FROM StmDisinf");
      for(int i=1;i<=Config.hconfig.NumOfModules;i++)
      {
        // Controls[1] is the temperature box because AddNewPanel adds the label first and the
        // NumericTextBox second.
        NumericTextBox txt=(NumericTextBox)ModuleTemps[i-1].Controls[1];

        DB.ExecuteQuery("INSERT INTO StmDisinf VALUES(" +
                        i + ", " +
                        txt.NumericValue.ToString() + ");");
      }

      for(int i=1;i<=1+Config.SecondPFTank;i++)
      {
        NumericTextBox txt=(NumericTextBox)TankTemps[i-1].Controls[1];

        DB.ExecuteQuery("INSERT INTO StmDisinf VALUES(" +
                        (i+100).ToString() + ", " +
                        txt.NumericValue.ToString() + ");");
      }

      DB.CloseDB();
    }

    private void frmSteamDisinfect_Load(object sender,EventArgs e)
    {
      FillInTemps();

      // Only the heading changes; the same StmDisinf rows are read and saved.
      if (Config.ColdRestart==1) { lblStmDisinf.Text="Cold Restart Temperatures"; }

      Language.TranslateButton(cmdCancel,Language.CommandButtons.Cancel);
      Language.TranslateButton(cmdExit,Language.CommandButtons.SaveAndExit);
      Language.TranslateControls(this);

      // Read-only users can view and cancel but cannot reach SaveChanges.
      if (Security.Rights.ReadOnly) { cmdExit.Enabled=false; }
    }

    private void cmdCancel_Click(object sender,EventArgs e)
    {
      // For read-only users edits are discarded without the unsaved-changes prompt.
      if (Security.Rights.ReadOnly) { ModuleTemps.DataChanged=false; TankTemps.DataChanged=false; }
      if (ModuleTemps.DataChanged|TankTemps.DataChanged)
      {
        // Yes closes and drops the edits; No leaves the form open.
        if (MessageBox.Show(Language.MessageText(Language.MessageNum.ChangesNotSaved),
                            "Temperatures",MessageBoxButtons.YesNo)==DialogResult.Yes) { Close(); }
      }
      else { Close(); }
    }

    private void cmdExit_Click(object sender,EventArgs e)
    {
      // The table is rewritten before Cbits.SendSteamDisinfectData is called, then the form
      // closes.
      SaveChanges();
      Cbits.SendSteamDisinfectData();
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
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.cmdCancel = new System.Windows.Forms.Button();
      this.cmdExit = new System.Windows.Forms.Button();
      this.lblStmDisinf = new System.Windows.Forms.Label();
      this.lblModule = new System.Windows.Forms.Label();
      this.lblTemp = new System.Windows.Forms.Label();
      this.pnlTemps = new System.Windows.Forms.Panel();
      this.pnlTankTemps = new System.Windows.Forms.Panel();
      this.lblTankTemp = new System.Windows.Forms.Label();
      this.lblTank = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // cmdCancel
      // 
      this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdCancel.Location = new System.Drawing.Point(135, 522);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(125, 46);
      this.cmdCancel.TabIndex = 30;
      this.cmdCancel.Text = "&Cancel";
      this.cmdCancel.UseVisualStyleBackColor = true;
      this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
      // 
      // cmdExit
      // 
      this.cmdExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmdExit.Location = new System.Drawing.Point(6, 522);
      this.cmdExit.Name = "cmdExit";
      this.cmdExit.Size = new System.Drawing.Size(125, 46);
      this.cmdExit.TabIndex = 29;
      this.cmdExit.Text = "Save && E&xit";
      this.cmdExit.UseVisualStyleBackColor = true;
      this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
      // 
      // lblStmDisinf
      // 
      this.lblStmDisinf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStmDisinf.Location = new System.Drawing.Point(3, 9);
      this.lblStmDisinf.Name = "lblStmDisinf";
      this.lblStmDisinf.Size = new System.Drawing.Size(273, 16);
      this.lblStmDisinf.TabIndex = 31;
      this.lblStmDisinf.Text = "Steam Disinfect Temperatures";
      this.lblStmDisinf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblModule
      // 
      this.lblModule.AutoSize = true;
      this.lblModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblModule.Location = new System.Drawing.Point(41, 141);
      this.lblModule.Name = "lblModule";
      this.lblModule.Size = new System.Drawing.Size(59, 16);
      this.lblModule.TabIndex = 32;
      this.lblModule.Text = "Module";
      // 
      // lblTemp
      // 
      this.lblTemp.AutoSize = true;
      this.lblTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTemp.Location = new System.Drawing.Point(123, 141);
      this.lblTemp.Name = "lblTemp";
      this.lblTemp.Size = new System.Drawing.Size(97, 16);
      this.lblTemp.TabIndex = 33;
      this.lblTemp.Text = "Temperature";
      // 
      // pnlTemps
      // 
      this.pnlTemps.AutoScroll = true;
      this.pnlTemps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTemps.Location = new System.Drawing.Point(21, 160);
      this.pnlTemps.Name = "pnlTemps";
      this.pnlTemps.Size = new System.Drawing.Size(228, 345);
      this.pnlTemps.TabIndex = 34;
      // 
      // pnlTankTemps
      // 
      this.pnlTankTemps.AutoScroll = true;
      this.pnlTankTemps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pnlTankTemps.Location = new System.Drawing.Point(21, 75);
      this.pnlTankTemps.Name = "pnlTankTemps";
      this.pnlTankTemps.Size = new System.Drawing.Size(228, 63);
      this.pnlTankTemps.TabIndex = 35;
      // 
      // lblTankTemp
      // 
      this.lblTankTemp.AutoSize = true;
      this.lblTankTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTankTemp.Location = new System.Drawing.Point(123, 56);
      this.lblTankTemp.Name = "lblTankTemp";
      this.lblTankTemp.Size = new System.Drawing.Size(97, 16);
      this.lblTankTemp.TabIndex = 37;
      this.lblTankTemp.Text = "Temperature";
      // 
      // lblTank
      // 
      this.lblTank.AutoSize = true;
      this.lblTank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTank.Location = new System.Drawing.Point(41, 56);
      this.lblTank.Name = "lblTank";
      this.lblTank.Size = new System.Drawing.Size(43, 16);
      this.lblTank.TabIndex = 36;
      this.lblTank.Text = "Tank";
      // 
      // frmSteamDisinfect
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(278, 583);
      this.ControlBox = false;
      this.Controls.Add(this.lblTankTemp);
      this.Controls.Add(this.lblTank);
      this.Controls.Add(this.pnlTankTemps);
      this.Controls.Add(this.pnlTemps);
      this.Controls.Add(this.lblTemp);
      this.Controls.Add(this.lblModule);
      this.Controls.Add(this.lblStmDisinf);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdExit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmSteamDisinfect";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frmSteamDisinfect_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Builds one silver row panel per entry inside the host panel, each holding a label and a
    /// NumericTextBox, and raises DataChanged when any box's text changes.
    /// </summary>
    public class TempClass : System.Collections.CollectionBase
    {
      public bool DataChanged;
      private readonly Panel HostPanel;

      public TempClass(Panel host)
      {
        HostPanel=host;
        DataChanged=false;
      }

      private void Data_TextChanged(object sender,EventArgs e)
      {
        DataChanged=true;
      }

      public Panel AddNewPanel(int Module,int Temperature)
      {
        //panel.
        Panel panel=new Panel();
        // The panel is added to the list first, so Count-1 is this row's zero-based index; the
        // third row gets Count=3 and Top=(3-1)*30=60.
        List.Add(panel);
        panel.BorderStyle=BorderStyle.FixedSingle;
        HostPanel.Controls.Add(panel);
        panel.Width=HostPanel.Width-20;
        panel.Height=30;
        panel.Top=(Count-1)*30;
        panel.Left=1;
        panel.Tag=Count-1;
        panel.BackColor=Color.Silver;
        panel.Anchor=(AnchorStyles.Top|AnchorStyles.Left);
        panel.AutoSize=false;
        panel.Name="TempPanel";

        //Module number.
        Label lblModule=new Label();
        panel.Controls.Add(lblModule);
        lblModule.Width=100;
        lblModule.Height=26;
        lblModule.Top=1;
        lblModule.Left=0;
        lblModule.Tag=Count-1;
        lblModule.BackColor=Color.LightBlue;
        lblModule.Font=new System.Drawing.Font(lblModule.Font.FontFamily,12,lblModule.Font.Style);

        // Keys below 100 show their number; 101 shows Reuse and 102 Fresh; any other key of 100 or
        // more leaves the label empty.
        if (Module<100) { lblModule.Text=Module.ToString(); }
        else if (Module==101) { lblModule.Text=Language.TranslateString(null,"Reuse"); }
        else if (Module==102) { lblModule.Text=Language.TranslateString(null,"Fresh"); }

        lblModule.TextAlign=ContentAlignment.MiddleCenter;
        lblModule.BorderStyle=BorderStyle.Fixed3D;

        //Temperature.
        NumericTextBox txtTemp=new NumericTextBox();
        panel.Controls.Add(txtTemp);
        txtTemp.Width=100;
        txtTemp.Height=26;
        txtTemp.Top=1;
        txtTemp.Left=101;
        txtTemp.Tag=Count-1;
        txtTemp.MaximumValue=210;
        txtTemp.BackColor=Color.Beige;
        txtTemp.Font=new System.Drawing.Font(txtTemp.Font.FontFamily,12,txtTemp.Font.Style);
        txtTemp.Text=Temperature.ToString();
        txtTemp.TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
        // The handler is attached after the initial Text is set, so loading values does not mark
        // the data as changed.
        txtTemp.TextChanged+=new EventHandler(Data_TextChanged);

        return panel;
      }

      public Panel this[int Index]
      {
        // Index is zero-based, matching the Tag set on each row.
        get { return (Panel)List[Index]; }
      }

      /// <summary>
      /// Removes only the last row, from both the host panel and the list; does nothing when empty
      /// and leaves DataChanged untouched.
      /// </summary>
      public void Remove()
      {
        if (Count>0)
        {
          HostPanel.Controls.Remove(this[Count-1]);
          this.List.RemoveAt(Count-1);
        }
      }
    }
  }
}
