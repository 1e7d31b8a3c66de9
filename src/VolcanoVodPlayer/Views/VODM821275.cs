/*
 * Dialog for editing one piece of text. The constructor stores the starting text, and Load copies
 * it into the multiline box and selects all of it. The OK button or Enter closes the form with
 * DialogResult.OK. The caller then reads the edited text from the public txtContext.
 */
namespace VolcanoVodPlayer
{
    public class ContextEditForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtContext;
        private string originalContext;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtContext = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtContext
            // 
            this.txtContext.Location = new System.Drawing.Point(12, 12);
            this.txtContext.Multiline = true;
            this.txtContext.Name = "txtContext";
            this.txtContext.Size = new System.Drawing.Size(360, 100);
            this.txtContext.TabIndex = 0;
            this.txtContext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContext_KeyPress);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(297, 120);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ContextEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtContext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ContextEditForm";
            this.Text = "编辑上下文";
            this.Load += new System.EventHandler(this.ContextEditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ContextEditForm(string strOrginalContext)
        {
            InitializeComponent();
            // The text is only stored here and reaches the text box in ContextEditForm_Load, so it
            // appears when the form first loads.
            originalContext = strOrginalContext;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtContext_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Marking the key handled keeps the carriage return out of the multiline box, so
                // Enter confirms the dialog instead of adding a line break.
                e.Handled = true;
                btnOk_Click(sender, e);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ContextEditForm_Load(object sender, System.EventArgs e)
        {
            txtContext.Text = originalContext;
            txtContext.SelectAll();
        }
    }
}
