/*
 * Collects the source range for deleting hidden rows: a workbook and a visible worksheet from a
 * cached list, then either the sheet's used range or a custom range. On load the combos are filled
 * and matched to the helper's current range. Picking a sheet rebuilds the ParsedRange, and
 * changing the book refills the sheet list. Combo handlers are detached whenever the code sets
 * selections itself, so those changes do not re-run the used-range lookup. OK rebuilds the range
 * once more; the range button hides the form instead of closing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Valsavo.Forms
{
  public class frmTableDeleteHiddenRows : Form
  {
    /// <summary>
    /// Supplies the rectangle used to place the form and the range the dialog starts from.
    /// </summary>
    private RefEditHelper _refEditHelper;
    /// <summary>
    /// Snapshot of workbooks and their sheets; the combo contents and the displayed used-range
    /// addresses come from it.
    /// </summary>
    private List<BookAndWorksheetItems> _bookAndWorksheetItems;
    private ParsedRange _parsedRangeInput;
    private IContainer components;
    private Button btnOK;
    private Button btnCancel;
    private Button btnSelectInputRange;
    private ToolTip toolTip1;
    private TextBox txtInputRange1;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableOKCancel;
    private Label label8;
    private Label lblSheet1;
    private ComboBox cboBook1;
    private ComboBox cboSheet1;
    private RadioButton radUsedRangeSheet1;
    private RadioButton radCustomRange1;
    private Label lblBook1;
    private TableLayoutPanel tableRange1;
    private CheckBox chkSaveWorkbook;

    /// <summary>
    /// Raised by the range button just before the form hides; Hide keeps the form and its
    /// selections for when it is shown again.
    /// </summary>
    public event EventHandler FormHidden;

    public frmTableDeleteHiddenRows(RefEditHelper refEditHelper,
      List<BookAndWorksheetItems> bookAndSheetItems)
    {
      InitializeComponent();

      this._refEditHelper = refEditHelper;
      // Runs through the property setter while both combos are still empty, so only the text box
      // takes the address; OnLoad matches the combos to it later.
      ParsedRangeInput = refEditHelper.ParsedRange;
      this._bookAndWorksheetItems = bookAndSheetItems;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      try
      {
        FormPositioner.PositionForm(this, this._refEditHelper.Rect);
        PopulateBookAndSheetCombos();
        FontUpdater.UpdateForm(this);
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }

    /// <summary>
    /// Lists only books with at least one visible sheet, but fills sheets only for the book named
    /// in ParsedRangeInput. Example: book A with visible Sheet1 and Sheet2, book B with none, input
    /// on A!Sheet2 gives books [A], sheets [Sheet1, Sheet2], book index 0 and sheet index 1; an
    /// unmatched name falls back to index 0.
    /// </summary>
    private void PopulateBookAndSheetCombos()
    {
      try
      {
        foreach (BookAndWorksheetItems items in this._bookAndWorksheetItems)
        {
          if (items.VisibleWorksheetCount > 0)
          {
            this.cboBook1.Items.Add(items.BookName);
            if (items.BookName == ParsedRangeInput.BookName)
            {
              foreach (WorksheetItem worksheetItem in items.WorksheetItems)
              {
                if (worksheetItem.Visible)
                {
                  this.cboSheet1.Items.Add(worksheetItem.Name);
                  if (worksheetItem.Name == ParsedRangeInput.SheetName)
                    this.txtInputRange1.Text = worksheetItem.UsedRangeAddress;
                }
              }
            }
          }
        }
        int index1 = 0;
        for (int index2 = 0; index2 < this.cboBook1.Items.Count; ++index2)
        {
          if (this.cboBook1.Items[index2].ToString() == ParsedRangeInput.BookName)
          {
            index1 = index2;
            break;
          }
        }
        // Set before the handlers are attached, so the book handler does not clear and refill the
        // sheet list just built.
        cboBook1.SelectedIndex = index1;

        int index3 = 0;
        for (int index4 = 0; index4 < this.cboSheet1.Items.Count; ++index4)
        {
          if (this.cboSheet1.Items[index4].ToString() == ParsedRangeInput.SheetName)
          {
            index3 = index4;
            break;
          }
        }

        // Attached here rather than in the designer, and before the sheet index is set, so the
        // sheet selection below runs the sheet handler and builds the first ParsedRange.
        this.cboBook1.SelectedIndexChanged += new EventHandler(this.cboBook1_SelectedIndexChanged);
        this.cboSheet1.SelectedIndexChanged += new EventHandler(this.cboSheet1_SelectedIndexChanged);

        if (this.cboSheet1.Items.Count > 0)
          this.cboSheet1.SelectedIndex = index3;
        else
          cboBook1_SelectedIndexChanged(this.cboBook1, EventArgs.Empty);
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }

    /// <summary>
    /// Refills the sheet combo from the first matching book; a book with no visible sheets leaves
    /// the list empty and the previous ParsedRange in place.
    /// </summary>
    private void cboBook1_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        string selectedBook = this.cboBook1.SelectedItem.ToString();
        // Detached so Items.Clear, which drops the selection, does not run the sheet handler
        // against an empty list.
        this.cboSheet1.SelectedIndexChanged -= new EventHandler(this.cboSheet1_SelectedIndexChanged);
        this.cboSheet1.Items.Clear();
        foreach (BookAndWorksheetItems items in this._bookAndWorksheetItems)
        {
          if (items.VisibleWorksheetCount > 0 && items.BookName == selectedBook)
          {
            foreach (WorksheetItem worksheetItem in items.WorksheetItems)
            {
              if (worksheetItem.Visible)
                this.cboSheet1.Items.Add(worksheetItem.Name);
            }
            break;
          }
        }
        this.cboSheet1.SelectedIndexChanged += new EventHandler(this.cboSheet1_SelectedIndexChanged);
        if (this.cboSheet1.Items.Count <= 0)
          return;
        // Going from no selection to 0 fires the reattached sheet handler, which updates the text
        // box and ParsedRange.
        this.cboSheet1.SelectedIndex = 0;
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }

    private void cboSheet1_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        string bookName = cboBook1.SelectedItem.ToString();
        string sheetName = cboSheet1.SelectedItem.ToString();
        // Shows the cached used-range address even in custom mode, so a custom range starts from
        // the whole used range.
        this.txtInputRange1.Text = GetUsedRangeAddress(bookName, sheetName);
        UpdateParsedRangeInput();
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }

    /// <summary>
    /// Fires when either radio changes, since checking one unchecks the other. The text box is
    /// read-only, so the custom range changes only through the range button or the ParsedRangeInput
    /// setter.
    /// </summary>
    private void radCustomRange1_CheckedChanged(object sender, EventArgs e)
    {
      bool flag = radCustomRange1.Checked;
      txtInputRange1.Enabled = flag;
      btnSelectInputRange.Enabled = flag;
      UpdateParsedRangeInput();
    }

    /// <summary>
    /// Searches every sheet of the first book with this name, hidden sheets included; returns an
    /// empty string when the book or sheet is not found.
    /// </summary>
    private string GetUsedRangeAddress(string bookName, string sheetName)
    {
      string str = "";
      foreach (BookAndWorksheetItems items in _bookAndWorksheetItems)
      {
        if (items.BookName == bookName)
        {
          foreach (WorksheetItem worksheetItem in items.WorksheetItems)
          {
            if (worksheetItem.Name == sheetName)
              return worksheetItem.UsedRangeAddress;
          }
          break;
        }
      }

      return str;
    }

    /// <summary>
    /// The setter writes the address to the text box and moves the combos to its book and sheet
    /// with their handlers detached, so the used range does not overwrite that address. Combos with
    /// no selection, as during the constructor, are left alone.
    /// </summary>
    public ParsedRange ParsedRangeInput
    {
      get
      {
        return this._parsedRangeInput;
      }
      set
      {
        this._parsedRangeInput = value;
        if (this._parsedRangeInput != null)
        {
          txtInputRange1.Text = this._parsedRangeInput.RangeAddress;
          if (this.cboBook1.SelectedItem != null && this.cboBook1.SelectedItem.ToString() !=
            this._parsedRangeInput.BookName)
          {
            this.cboBook1.SelectedIndexChanged -= new EventHandler(this.cboBook1_SelectedIndexChanged);
            this.cboBook1.SelectedItem = this._parsedRangeInput.BookName;
            this.cboBook1.SelectedIndexChanged += new EventHandler(this.cboBook1_SelectedIndexChanged);
            string selectedBook = this.cboBook1.SelectedItem.ToString();
            this.cboSheet1.SelectedIndexChanged -= new EventHandler(this.cboSheet1_SelectedIndexChanged);
            this.cboSheet1.Items.Clear();
            foreach (BookAndWorksheetItems items in this._bookAndWorksheetItems)
            {
              if (items.VisibleWorksheetCount > 0 && items.BookName == selectedBook)
              {
                foreach (WorksheetItem worksheetItem in items.WorksheetItems)
                {
                  if (worksheetItem.Visible)
                    this.cboSheet1.Items.Add(worksheetItem.Name);
                }
                break;
              }
            }
            this.cboSheet1.SelectedItem = this._parsedRangeInput.SheetName;
            this.cboSheet1.SelectedIndexChanged += new EventHandler(this.cboSheet1_SelectedIndexChanged);
          }
          if (this.cboSheet1.SelectedItem != null && this.cboSheet1.SelectedItem.ToString() !=
            this._parsedRangeInput.SheetName)
          {
            this.cboSheet1.SelectedIndexChanged -= new EventHandler(this.cboSheet1_SelectedIndexChanged);
            this.cboSheet1.SelectedItem = this._parsedRangeInput.SheetName;
            this.cboSheet1.SelectedIndexChanged += new EventHandler(this.cboSheet1_SelectedIndexChanged);
          }
        }
      }
    }
    public bool SaveWorkbook
    {
      get
      {
        return this.chkSaveWorkbook.Checked;
      }
    }

    private void btnSelectInputRange_Click(object sender, EventArgs e)
    {
      // Captures the current selection first, so ParsedRangeInput holds it while the form is
      // hidden.
      UpdateParsedRangeInput();
      if (FormHidden != null)
        FormHidden(this, EventArgs.Empty);
      Hide();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!IsFormValid())
        return;
      DialogResult = DialogResult.OK;
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Rebuilds the range from the controls first, so the check uses what the dialog shows now.
    /// </summary>
    private bool IsFormValid()
    {
      try
      {
        string caption = "";
        this.UpdateParsedRangeInput();
        if (this.ParsedRangeInput == null)
        {
          string text = "You must select a table source.";
          caption = "Table Selection Error";
          Messages.ShowErrMsg(text, caption);
          return false;
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
      return true;
    }

    /// <summary>
    /// Does nothing until both combos have a selection. Used-range mode wraps a freshly reset used
    /// range of the sheet, and custom mode parses the trimmed text; blank text keeps the previous
    /// range. It writes through SetParsedRangeInput, so the combos are not resynced.
    /// </summary>
    private void UpdateParsedRangeInput()
    {
      try
      {
        if (cboBook1.SelectedItem == null || cboSheet1.SelectedItem == null)
          return;

        string bookName = cboBook1.SelectedItem.ToString();
        string sheetName = cboSheet1.SelectedItem.ToString();
        if (radUsedRangeSheet1.Checked)
        {
          Microsoft.Office.Interop.Excel.Range usedRangeOfBookAndSheet = RangeUtilities.GetResetUsedRangeOfBookAndSheet(
            bookName, sheetName);
          SetParsedRangeInput(new ParsedRange(usedRangeOfBookAndSheet, false, ""));
          // Passed on only after the ParsedRange has been built from it.
          Utilities.MRCO(usedRangeOfBookAndSheet);
        }
        else
        {
          string s = txtInputRange1.Text.Trim();
          if (!string.IsNullOrEmpty(s))
            SetParsedRangeInput(ParsedRangeFactory.CreateParsedRange(bookName, sheetName, s));
        }
      }
      catch (Exception ex)
      {
        EventLogger.LogEvent(ex);
      }
    }

    /// <summary>
    /// Stores the range without syncing the controls; a null range also clears the text box, so no
    /// address is shown without a range.
    /// </summary>
    private void SetParsedRangeInput(ParsedRange pr)
    {
      _parsedRangeInput = pr;

      if (pr == null) txtInputRange1.Text = "";
    }

    private void frmTableDeleteHiddenRows_HelpButtonClicked(
      object sender, CancelEventArgs e)
    {
      e.Cancel = true;
      HelpLoader.OpenHelpPage(this, btsHelpTopic.ExtractDuplicateData);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The used-range radio and the save checkbox start checked, and the text box
    /// and range button start disabled. Handlers are wired here only for the buttons, the custom
    /// radio and help; the combo handlers are attached in PopulateBookAndSheetCombos.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTableDeleteHiddenRows));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.txtInputRange1 = new System.Windows.Forms.TextBox();
      this.btnSelectInputRange = new System.Windows.Forms.Button();
      this.tableOKCancel = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.lblSheet1 = new System.Windows.Forms.Label();
      this.cboBook1 = new System.Windows.Forms.ComboBox();
      this.cboSheet1 = new System.Windows.Forms.ComboBox();
      this.lblBook1 = new System.Windows.Forms.Label();
      this.tableRange1 = new System.Windows.Forms.TableLayoutPanel();
      this.radUsedRangeSheet1 = new System.Windows.Forms.RadioButton();
      this.radCustomRange1 = new System.Windows.Forms.RadioButton();
      this.label8 = new System.Windows.Forms.Label();
      this.chkSaveWorkbook = new System.Windows.Forms.CheckBox();
      this.tableOKCancel.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableRange1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.AutoSize = true;
      this.btnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(388, 3);
      this.btnCancel.MinimumSize = new System.Drawing.Size(75, 0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.AutoSize = true;
      this.btnOK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnOK.Location = new System.Drawing.Point(307, 3);
      this.btnOK.MinimumSize = new System.Drawing.Size(75, 0);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 0;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // txtInputRange1
      // 
      this.txtInputRange1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtInputRange1.Enabled = false;
      this.txtInputRange1.Location = new System.Drawing.Point(115, 32);
      this.txtInputRange1.Name = "txtInputRange1";
      this.txtInputRange1.ReadOnly = true;
      this.txtInputRange1.Size = new System.Drawing.Size(223, 20);
      this.txtInputRange1.TabIndex = 2;
      this.toolTip1.SetToolTip(this.txtInputRange1, "Click the button on the right to select the Table 1 range.");
      // 
      // btnSelectInputRange
      // 
      this.btnSelectInputRange.AutoSize = true;
      this.btnSelectInputRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.btnSelectInputRange.Enabled = false;
      this.btnSelectInputRange.Image = global::Valsavo.Properties.Resources.RefEditOpen;
      this.btnSelectInputRange.Location = new System.Drawing.Point(342, 32);
      this.btnSelectInputRange.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
      this.btnSelectInputRange.MinimumSize = new System.Drawing.Size(20, 20);
      this.btnSelectInputRange.Name = "btnSelectInputRange";
      this.btnSelectInputRange.Size = new System.Drawing.Size(23, 20);
      this.btnSelectInputRange.TabIndex = 3;
      this.toolTip1.SetToolTip(this.btnSelectInputRange, "Click to select the Table 1 range.");
      this.btnSelectInputRange.UseVisualStyleBackColor = true;
      this.btnSelectInputRange.Click += new System.EventHandler(this.btnSelectInputRange_Click);
      // 
      // tableOKCancel
      // 
      this.tableOKCancel.AutoSize = true;
      this.tableOKCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableOKCancel.ColumnCount = 3;
      this.tableLayoutPanel1.SetColumnSpan(this.tableOKCancel, 2);
      this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableOKCancel.Controls.Add(this.btnCancel, 2, 0);
      this.tableOKCancel.Controls.Add(this.btnOK, 1, 0);
      this.tableOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tableOKCancel.Location = new System.Drawing.Point(0, 214);
      this.tableOKCancel.Margin = new System.Windows.Forms.Padding(0, 9, 0, 0);
      this.tableOKCancel.Name = "tableOKCancel";
      this.tableOKCancel.RowCount = 1;
      this.tableOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableOKCancel.Size = new System.Drawing.Size(466, 29);
      this.tableOKCancel.TabIndex = 7;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.AutoSize = true;
      this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.tableOKCancel, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.lblSheet1, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.cboBook1, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.cboSheet1, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblBook1, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.tableRange1, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.chkSaveWorkbook, 0, 4);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 9);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 7;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(466, 243);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // lblSheet1
      // 
      this.lblSheet1.AutoSize = true;
      this.lblSheet1.Location = new System.Drawing.Point(236, 28);
      this.lblSheet1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
      this.lblSheet1.Name = "lblSheet1";
      this.lblSheet1.Size = new System.Drawing.Size(59, 13);
      this.lblSheet1.TabIndex = 3;
      this.lblSheet1.Text = "Worksheet";
      // 
      // cboBook1
      // 
      this.cboBook1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cboBook1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboBook1.FormattingEnabled = true;
      this.cboBook1.Location = new System.Drawing.Point(21, 44);
      this.cboBook1.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
      this.cboBook1.Name = "cboBook1";
      this.cboBook1.Size = new System.Drawing.Size(209, 21);
      this.cboBook1.TabIndex = 2;
      // 
      // cboSheet1
      // 
      this.cboSheet1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cboSheet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboSheet1.FormattingEnabled = true;
      this.cboSheet1.Location = new System.Drawing.Point(236, 44);
      this.cboSheet1.Name = "cboSheet1";
      this.cboSheet1.Size = new System.Drawing.Size(227, 21);
      this.cboSheet1.TabIndex = 4;
      // 
      // lblBook1
      // 
      this.lblBook1.AutoSize = true;
      this.lblBook1.Location = new System.Drawing.Point(21, 28);
      this.lblBook1.Margin = new System.Windows.Forms.Padding(21, 6, 3, 0);
      this.lblBook1.Name = "lblBook1";
      this.lblBook1.Size = new System.Drawing.Size(57, 13);
      this.lblBook1.TabIndex = 1;
      this.lblBook1.Text = "Workbook";
      // 
      // tableRange1
      // 
      this.tableRange1.AutoSize = true;
      this.tableRange1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tableRange1.ColumnCount = 3;
      this.tableLayoutPanel1.SetColumnSpan(this.tableRange1, 2);
      this.tableRange1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableRange1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableRange1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableRange1.Controls.Add(this.radUsedRangeSheet1, 0, 0);
      this.tableRange1.Controls.Add(this.radCustomRange1, 0, 1);
      this.tableRange1.Controls.Add(this.txtInputRange1, 1, 1);
      this.tableRange1.Controls.Add(this.btnSelectInputRange, 2, 1);
      this.tableRange1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableRange1.Location = new System.Drawing.Point(0, 68);
      this.tableRange1.Margin = new System.Windows.Forms.Padding(0);
      this.tableRange1.MaximumSize = new System.Drawing.Size(368, 0);
      this.tableRange1.Name = "tableRange1";
      this.tableRange1.RowCount = 2;
      this.tableRange1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRange1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableRange1.Size = new System.Drawing.Size(368, 55);
      this.tableRange1.TabIndex = 5;
      // 
      // radUsedRangeSheet1
      // 
      this.radUsedRangeSheet1.AutoSize = true;
      this.radUsedRangeSheet1.Checked = true;
      this.tableRange1.SetColumnSpan(this.radUsedRangeSheet1, 3);
      this.radUsedRangeSheet1.Location = new System.Drawing.Point(21, 9);
      this.radUsedRangeSheet1.Margin = new System.Windows.Forms.Padding(21, 9, 3, 3);
      this.radUsedRangeSheet1.Name = "radUsedRangeSheet1";
      this.radUsedRangeSheet1.Size = new System.Drawing.Size(166, 17);
      this.radUsedRangeSheet1.TabIndex = 0;
      this.radUsedRangeSheet1.TabStop = true;
      this.radUsedRangeSheet1.Text = "Entire worksheet (used range)";
      this.radUsedRangeSheet1.UseVisualStyleBackColor = true;
      // 
      // radCustomRange1
      // 
      this.radCustomRange1.AutoSize = true;
      this.radCustomRange1.Location = new System.Drawing.Point(21, 32);
      this.radCustomRange1.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
      this.radCustomRange1.Name = "radCustomRange1";
      this.radCustomRange1.Size = new System.Drawing.Size(88, 17);
      this.radCustomRange1.TabIndex = 1;
      this.radCustomRange1.Text = "Select range:";
      this.radCustomRange1.UseVisualStyleBackColor = true;
      this.radCustomRange1.CheckedChanged += new System.EventHandler(this.radCustomRange1_CheckedChanged);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.label8, 2);
      this.label8.Location = new System.Drawing.Point(3, 6);
      this.label8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(104, 13);
      this.label8.TabIndex = 0;
      this.label8.Tag = "h1";
      this.label8.Text = "Select Source Table";
      // 
      // chkSaveWorkbook
      // 
      this.chkSaveWorkbook.AutoSize = true;
      this.chkSaveWorkbook.Checked = true;
      this.chkSaveWorkbook.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkSaveWorkbook.Location = new System.Drawing.Point(3, 138);
      this.chkSaveWorkbook.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
      this.chkSaveWorkbook.Name = "chkSaveWorkbook";
      this.chkSaveWorkbook.Size = new System.Drawing.Size(199, 17);
      this.chkSaveWorkbook.TabIndex = 6;
      this.chkSaveWorkbook.Text = "Save workbook before deleting rows";
      this.chkSaveWorkbook.UseVisualStyleBackColor = true;
      // 
      // frmTableDeleteHiddenRows
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(484, 261);
      this.Controls.Add(this.tableLayoutPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(500, 300);
      this.Name = "frmTableDeleteHiddenRows";
      this.Padding = new System.Windows.Forms.Padding(9);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Delete Hidden Rows  |  Valsavo";
      this.TopMost = true;
      this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTableDeleteHiddenRows_HelpButtonClicked);
      this.tableOKCancel.ResumeLayout(false);
      this.tableOKCancel.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableRange1.ResumeLayout(false);
      this.tableRange1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
