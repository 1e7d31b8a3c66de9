/*
 * Two dialogs for editing a file name, both checking input against Path.GetInvalidFileNameChars.
 * FileNameCorrectForm splits the name into a base box and an extension box. It swallows bad keys
 * as they are typed and strips bad characters at start, on OK and on each 500 ms timer tick, and
 * OK joins the parts back together. FileRenameForm edits the whole name in one box and leaves the
 * text alone, enabling OK only while the trimmed name is valid, checked on every text change and
 * tick. Both report their outcome through DialogResult, which OK leaves unset while the input is
 * not acceptable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VODM545729
{
    public class FileNameCorrectForm : Form
    {
        private string fileName;
        private System.ComponentModel.IContainer components;
        private Button btCancel;
        public TextBox VODM266543;
        public TextBox VODM030832;
        private Timer timeValidate;
        public TextBox VODM894766;
        /// <summary>
        /// The OK button is held only in a local and is reached afterwards through AcceptButton;
        /// the timer joins components, so Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Button btOK = new Button();
            this.btCancel = new Button();
            this.VODM266543 = new TextBox();
            this.VODM030832 = new TextBox();
            this.VODM894766 = new TextBox();
            this.timeValidate = new Timer(this.components);
            this.SuspendLayout();
            this.VODM894766.Location = new System.Drawing.Point(12, 12);
            this.VODM894766.Name = "VODM894766";
            this.VODM894766.ReadOnly = true;
            this.VODM894766.Size = new System.Drawing.Size(320, 20);
            this.VODM266543.Location = new System.Drawing.Point(12, 44);
            this.VODM266543.Name = "VODM266543";
            this.VODM266543.Size = new System.Drawing.Size(240, 20);
            this.VODM266543.KeyPress += new KeyPressEventHandler(this.OnFirstKeyPress);
            this.VODM030832.Location = new System.Drawing.Point(260, 44);
            this.VODM030832.Name = "VODM030832";
            this.VODM030832.Size = new System.Drawing.Size(72, 20);
            this.VODM030832.KeyPress += new KeyPressEventHandler(this.OnSecondKeyPress);
            btOK.Location = new System.Drawing.Point(176, 80);
            btOK.Name = "btOK";
            btOK.Size = new System.Drawing.Size(75, 23);
            btOK.Text = "OK";
            btOK.Click += new EventHandler(this.OnConfirmClick);
            this.btCancel.Location = new System.Drawing.Point(257, 80);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new EventHandler(this.OnCancelClick);
            this.timeValidate.Interval = 500;
            this.timeValidate.Tick += new EventHandler(this.OnValidateTick);
            this.AcceptButton = btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.Controls.Add(this.VODM894766);
            this.Controls.Add(this.VODM266543);
            this.Controls.Add(this.VODM030832);
            this.Controls.Add(btOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileNameCorrectForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Correct the file name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public FileNameCorrectForm()
        {
            InitializeComponent();
        }
        public FileNameCorrectForm(string strFileName)
        {
            InitializeComponent();
            fileName = strFileName;
            VODM894766.Text = strFileName;
            VODM266543.Text = Path.GetFileNameWithoutExtension(strFileName);
            // GetExtension keeps the leading dot, so 'notes.txt' gives 'txt' here; for 'a.tar.gz'
            // the base box gets 'a.tar' and this box 'gz'.
            VODM030832.Text = Path.GetExtension(strFileName).TrimStart('.');
            ValidateInput();
            timeValidate.Start();
        }
        private void OnConfirmClick(object sender, EventArgs e)
        {
            ValidateInput();
            // An empty base name keeps the dialog open, because DialogResult is not set.
            if (VODM266543.Text.Length == 0)
            {
                return;
            }
            // The dot is added only for a non-empty extension: 'report' and 'txt' give
            // 'report.txt', 'report' and '' give 'report'.
            fileName = VODM266543.Text + (VODM030832.Text.Length > 0 ? "." + VODM030832.Text : "");
            VODM894766.Text = fileName;
            DialogResult = DialogResult.OK;
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void OnFirstKeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass so editing keys keep working; a printable
            // character from the invalid set is swallowed.
            e.Handled = !char.IsControl(e.KeyChar) && Array.IndexOf(Path.GetInvalidFileNameChars(), e.KeyChar) >= 0;
        }
        private void OnValidateTick(object sender, EventArgs e)
        {
            ValidateInput();
        }
        private void OnSecondKeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the base box, plus '.', since the dot is put back only when the parts
            // are joined.
            e.Handled = !char.IsControl(e.KeyChar) && (e.KeyChar == '.' || Array.IndexOf(Path.GetInvalidFileNameChars(), e.KeyChar) >= 0);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // drops the characters a file name cannot hold (pasted text passes the key checks)
        private void ValidateInput()
        {
            foreach (TextBox tb in new TextBox[] { VODM266543, VODM030832 })
            {
                // Splitting on every invalid character and concatenating the pieces removes them:
                // 'a:b' becomes 'ab'.
                string text = string.Concat(tb.Text.Split(Path.GetInvalidFileNameChars()));
                if (tb == VODM030832)
                {
                    text = text.Replace(".", "");
                }
                // Writes back only when something was removed, so an unchanged box is not
                // reassigned on every tick.
                if (text != tb.Text)
                {
                    tb.Text = text;
                }
            }
        }
    }

    public class FileRenameForm : Form
    {
        private string fileName;
        private string originalName;
        private string targetName;
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        public TextBox VODM266543;
        public TextBox VODM030832;
        private Timer timeValidate;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Button btnOK = new Button();
            this.btnCancel = new Button();
            this.VODM266543 = new TextBox();
            this.VODM030832 = new TextBox();
            this.timeValidate = new Timer(this.components);
            this.SuspendLayout();
            this.VODM266543.Location = new System.Drawing.Point(12, 12);
            this.VODM266543.Name = "VODM266543";
            this.VODM266543.ReadOnly = true;
            this.VODM266543.Size = new System.Drawing.Size(320, 20);
            this.VODM030832.Location = new System.Drawing.Point(12, 44);
            this.VODM030832.Name = "VODM030832";
            this.VODM030832.Size = new System.Drawing.Size(320, 20);
            this.VODM030832.KeyPress += new KeyPressEventHandler(this.OnNameKeyPress);
            this.VODM030832.TextChanged += new EventHandler(this.OnTextChanged);
            btnOK.Location = new System.Drawing.Point(176, 80);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(this.OnConfirmClick);
            this.btnCancel.Location = new System.Drawing.Point(257, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.OnCancelClick);
            this.timeValidate.Interval = 500;
            this.timeValidate.Tick += new EventHandler(this.OnValidateTick);
            this.AcceptButton = btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.Controls.Add(this.VODM266543);
            this.Controls.Add(this.VODM030832);
            this.Controls.Add(btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileRenameForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rename the file";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public FileRenameForm()
        {
            InitializeComponent();
        }
        public FileRenameForm(string strFileName)
        {
            InitializeComponent();
            fileName = strFileName;
            // Only the last path segment is shown and edited; the directory part stays in
            // fileName.
            originalName = Path.GetFileName(strFileName);
            targetName = originalName;
            VODM266543.Text = originalName;
            VODM030832.Text = originalName;
            timeValidate.Start();
        }
        private void OnConfirmClick(object sender, EventArgs e)
        {
            if (!IsInputValid())
            {
                return;
            }
            // Trimmed as in IsInputValid, so leading or trailing spaces never reach targetName.
            targetName = VODM030832.Text.Trim();
            DialogResult = DialogResult.OK;
        }
        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private bool IsInputValid()
        {
            string name = VODM030832.Text.Trim();
            // Valid means non-empty after trimming and free of invalid characters: '   ' fails,
            // and so does a pasted 'a?b'.
            return name.Length > 0 && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
        private void OnTextChanged(object sender, EventArgs e)
        {
            ValidateInput();
        }
        private void OnNameKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && Array.IndexOf(Path.GetInvalidFileNameChars(), e.KeyChar) >= 0;
        }
        private void OnValidateTick(object sender, EventArgs e)
        {
            ValidateInput();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // the OK button is the accept button: enabled while the new name is a valid file name
        private void ValidateInput()
        {
            ((Button)AcceptButton).Enabled = IsInputValid();
        }
    }
}
