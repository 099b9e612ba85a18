/*
 * Shows a small fixed dialog with a label naming the current working path and a Cancel button. The
 * path text can be updated from a background thread while the dialog stays open.
 */
namespace FDPrinter {
  using System.Windows.Forms;

  public class frmWait : Form {
    private System.ComponentModel.IContainer components;
    private Button btnCancel;
    private Label lblWorkingPathText;
    private Panel pnlBack;

    public frmWait() {
      this.InitializeComponent();
      // This repeats the designer setting, so a form shown with ShowDialog closes on a button
      // click and returns DialogResult.Cancel.
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.TabStop = false;
    }

    /// <summary>
    /// The setter may be called from a worker thread; it hands the change to the UI thread with
    /// Invoke and waits until it is done.
    /// </summary>
    public string WorkingPath {
      get { return this.lblWorkingPathText.Text; }
      set {
        if (this.lblWorkingPathText.InvokeRequired) {
          this.Invoke((MethodInvoker)delegate { this.lblWorkingPathText.Text = value; });
          return;
        }

        this.lblWorkingPathText.Text = value;
      }
    }

    #region dispose & init
    protected override void Dispose(bool disposing) {
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.btnCancel = new Button();
      this.lblWorkingPathText = new Label();
      this.pnlBack = new Panel();

      this.pnlBack.SuspendLayout();
      this.SuspendLayout();

      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(512, 3);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(113, 20);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // lblWorkingPathText
      // 
      this.lblWorkingPathText.AutoSize = true;
      this.lblWorkingPathText.Location = new System.Drawing.Point(12, 9);
      this.lblWorkingPathText.Name = "lblWorkingPathText";
      this.lblWorkingPathText.Size = new System.Drawing.Size(22, 13);
      this.lblWorkingPathText.TabIndex = 3;
      this.lblWorkingPathText.Text = @"C:\";
      // 
      // pnlBack
      // 
      this.pnlBack.BackColor = System.Drawing.SystemColors.Control;
      this.pnlBack.BorderStyle = BorderStyle.Fixed3D;
      this.pnlBack.Controls.Add(this.btnCancel);
      this.pnlBack.Dock = DockStyle.Bottom;
      this.pnlBack.Location = new System.Drawing.Point(0, 36);
      this.pnlBack.Name = "pnlBack";
      this.pnlBack.Size = new System.Drawing.Size(632, 30);
      this.pnlBack.TabIndex = 4;
      // 
      // frmWait
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(632, 66);
      this.ControlBox = false;
      this.Controls.Add(this.pnlBack);
      this.Controls.Add(this.lblWorkingPathText);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(640, 100);
      this.Name = "frmWait";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = SizeGripStyle.Show;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = @"Working ...";
      this.pnlBack.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion  dispose & init
  }
}
