using System.Drawing;
using System.Windows.Forms;

namespace SimpleDragEventApp
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnDrag;
        private Label lblInfo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnDrag = new Button();
            lblInfo = new Label();
            SuspendLayout();

            // btnDrag
            btnDrag.Location = new Point(120, 80);
            btnDrag.Name = "btnDrag";
            btnDrag.Size = new Size(140, 50);
            btnDrag.TabIndex = 0;
            btnDrag.Text = "Σύρε με";
            btnDrag.UseVisualStyleBackColor = true;
            btnDrag.MouseDown += btnDrag_MouseDown;
            btnDrag.MouseMove += btnDrag_MouseMove;
            btnDrag.MouseUp += btnDrag_MouseUp;

            // lblInfo
            lblInfo.BorderStyle = BorderStyle.FixedSingle;
            lblInfo.Location = new Point(70, 180);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(250, 50);
            lblInfo.TabIndex = 1;
            lblInfo.Text = "Πιάσε και σύρε το κουμπί";
            lblInfo.TextAlign = ContentAlignment.MiddleCenter;

            // Form1
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 280);
            Controls.Add(lblInfo);
            Controls.Add(btnDrag);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Απλό Drag Event";

            ResumeLayout(false);
        }
    }
}
