using System.Drawing;
using System.Windows.Forms;

namespace DLL_Plantillas.Objects
{
    partial class frmMaestroEditar
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelLista = new Panel();
            this.lblTitulo = new Label();
            this.btnClose = new Button();
            this.panelLista.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.btnClose);
            this.panelLista.Controls.Add(this.lblTitulo);
            this.panelLista.Dock = DockStyle.Fill;
            this.panelLista.Location = new Point(0, 0);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new Size(800, 450);
            this.panelLista.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = Color.White;
            this.lblTitulo.Location = new Point(12, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(0, 20);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.MouseDown += new MouseEventHandler(this.lblTitulo_MouseDown);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(766, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(32, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmMaestroEditar
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(76, 160, 207);
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.panelLista);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMaestroEditar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmMaestroEditar";
            this.panelLista.ResumeLayout(false);
            this.panelLista.PerformLayout();
            this.ResumeLayout(false);
        }

        public Panel panelLista;
        public Button btnClose;
        private Label lblTitulo;
    }
}
