using System.Drawing;
using System.Windows.Forms;

namespace Escritorio.Forms.Login
{
    partial class frmImpArticulos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            label1 = new Label();
            btnMasVendidos = new FontAwesome.Sharp.IconButton();
            btnCancelar = new FontAwesome.Sharp.IconButton();
            btnInventario = new FontAwesome.Sharp.IconButton();
            btnBajoMinimos = new FontAwesome.Sharp.IconButton();
            btnListado = new FontAwesome.Sharp.IconButton();
            panelPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // panelPrincipal
            // 
            panelPrincipal.BackColor = Color.Lavender;
            panelPrincipal.Controls.Add(btnListado);
            panelPrincipal.Controls.Add(btnBajoMinimos);
            panelPrincipal.Controls.Add(btnInventario);
            panelPrincipal.Controls.Add(btnCancelar);
            panelPrincipal.Controls.Add(btnMasVendidos);
            panelPrincipal.Margin = new Padding(4);
            panelPrincipal.Size = new Size(357, 313);
            panelPrincipal.Paint += panelPrincipal_Paint;
            panelPrincipal.Controls.SetChildIndex(btnMasVendidos, 0);
            panelPrincipal.Controls.SetChildIndex(btnCancelar, 0);
            panelPrincipal.Controls.SetChildIndex(btnInventario, 0);
            panelPrincipal.Controls.SetChildIndex(btnBajoMinimos, 0);
            panelPrincipal.Controls.SetChildIndex(btnListado, 0);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Century Gothic", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(632, -37);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(125, 40);
            label1.TabIndex = 13;
            label1.Text = "LOGIN";
            // 
            // btnMasVendidos
            // 
            btnMasVendidos.AutoSize = true;
            btnMasVendidos.BackColor = Color.FromArgb(0, 122, 204);
            btnMasVendidos.Cursor = Cursors.Hand;
            btnMasVendidos.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            btnMasVendidos.FlatAppearance.BorderSize = 2;
            btnMasVendidos.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnMasVendidos.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnMasVendidos.FlatStyle = FlatStyle.Flat;
            btnMasVendidos.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMasVendidos.ForeColor = Color.White;
            btnMasVendidos.IconChar = FontAwesome.Sharp.IconChar.Print;
            btnMasVendidos.IconColor = Color.White;
            btnMasVendidos.IconFont = FontAwesome.Sharp.IconFont.Regular;
            btnMasVendidos.IconSize = 32;
            btnMasVendidos.ImageAlign = ContentAlignment.MiddleLeft;
            btnMasVendidos.Location = new Point(20, 58);
            btnMasVendidos.Margin = new Padding(2);
            btnMasVendidos.Name = "btnMasVendidos";
            btnMasVendidos.Size = new Size(316, 44);
            btnMasVendidos.TabIndex = 11;
            btnMasVendidos.Text = "Más vendidos";
            btnMasVendidos.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMasVendidos.UseCompatibleTextRendering = true;
            btnMasVendidos.UseVisualStyleBackColor = false;
            btnMasVendidos.Click += btnMasVendidos_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.AutoSize = true;
            btnCancelar.BackColor = Color.FromArgb(0, 122, 204);
            btnCancelar.Cursor = Cursors.Hand;
            btnCancelar.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            btnCancelar.FlatAppearance.BorderSize = 2;
            btnCancelar.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnCancelar.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancelar.ForeColor = Color.White;
            btnCancelar.IconChar = FontAwesome.Sharp.IconChar.RightFromBracket;
            btnCancelar.IconColor = Color.White;
            btnCancelar.IconFont = FontAwesome.Sharp.IconFont.Regular;
            btnCancelar.IconSize = 32;
            btnCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancelar.Location = new Point(20, 251);
            btnCancelar.Margin = new Padding(2);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(316, 44);
            btnCancelar.TabIndex = 13;
            btnCancelar.Text = "Cancelar";
            btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCancelar.UseCompatibleTextRendering = true;
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnInventario
            // 
            btnInventario.AutoSize = true;
            btnInventario.BackColor = Color.FromArgb(0, 122, 204);
            btnInventario.Cursor = Cursors.Hand;
            btnInventario.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            btnInventario.FlatAppearance.BorderSize = 2;
            btnInventario.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnInventario.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnInventario.FlatStyle = FlatStyle.Flat;
            btnInventario.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnInventario.ForeColor = Color.White;
            btnInventario.IconChar = FontAwesome.Sharp.IconChar.Print;
            btnInventario.IconColor = Color.White;
            btnInventario.IconFont = FontAwesome.Sharp.IconFont.Regular;
            btnInventario.IconSize = 32;
            btnInventario.ImageAlign = ContentAlignment.MiddleLeft;
            btnInventario.Location = new Point(20, 106);
            btnInventario.Margin = new Padding(2);
            btnInventario.Name = "btnInventario";
            btnInventario.Size = new Size(316, 44);
            btnInventario.TabIndex = 14;
            btnInventario.Text = "Inventario";
            btnInventario.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnInventario.UseCompatibleTextRendering = true;
            btnInventario.UseVisualStyleBackColor = false;
            btnInventario.Click += btnInventario_Click;
            // 
            // btnBajoMinimos
            // 
            btnBajoMinimos.AutoSize = true;
            btnBajoMinimos.BackColor = Color.FromArgb(0, 122, 204);
            btnBajoMinimos.Cursor = Cursors.Hand;
            btnBajoMinimos.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            btnBajoMinimos.FlatAppearance.BorderSize = 2;
            btnBajoMinimos.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnBajoMinimos.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnBajoMinimos.FlatStyle = FlatStyle.Flat;
            btnBajoMinimos.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBajoMinimos.ForeColor = Color.White;
            btnBajoMinimos.IconChar = FontAwesome.Sharp.IconChar.Print;
            btnBajoMinimos.IconColor = Color.White;
            btnBajoMinimos.IconFont = FontAwesome.Sharp.IconFont.Regular;
            btnBajoMinimos.IconSize = 32;
            btnBajoMinimos.ImageAlign = ContentAlignment.MiddleLeft;
            btnBajoMinimos.Location = new Point(20, 154);
            btnBajoMinimos.Margin = new Padding(2);
            btnBajoMinimos.Name = "btnBajoMinimos";
            btnBajoMinimos.Size = new Size(316, 44);
            btnBajoMinimos.TabIndex = 15;
            btnBajoMinimos.Text = "Bajo mínimos";
            btnBajoMinimos.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnBajoMinimos.UseCompatibleTextRendering = true;
            btnBajoMinimos.UseVisualStyleBackColor = false;
            btnBajoMinimos.Click += btnBajoMinimos_Click;
            // 
            // btnListado
            // 
            btnListado.AutoSize = true;
            btnListado.BackColor = Color.FromArgb(0, 122, 204);
            btnListado.Cursor = Cursors.Hand;
            btnListado.FlatAppearance.BorderColor = Color.FromArgb(0, 122, 204);
            btnListado.FlatAppearance.BorderSize = 2;
            btnListado.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 122, 204);
            btnListado.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            btnListado.FlatStyle = FlatStyle.Flat;
            btnListado.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnListado.ForeColor = Color.White;
            btnListado.IconChar = FontAwesome.Sharp.IconChar.Print;
            btnListado.IconColor = Color.White;
            btnListado.IconFont = FontAwesome.Sharp.IconFont.Regular;
            btnListado.IconSize = 32;
            btnListado.ImageAlign = ContentAlignment.MiddleLeft;
            btnListado.Location = new Point(20, 202);
            btnListado.Margin = new Padding(2);
            btnListado.Name = "btnListado";
            btnListado.Size = new Size(316, 44);
            btnListado.TabIndex = 16;
            btnListado.Text = "Listado";
            btnListado.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnListado.UseCompatibleTextRendering = true;
            btnListado.UseVisualStyleBackColor = false;
            btnListado.Click += btnListado_Click;
            // 
            // frmImpArticulos
            // 
            BackColor = Color.Gainsboro;
            ClientSize = new Size(357, 313);
            Controls.Add(label1);
            Margin = new Padding(4);
            Name = "frmImpArticulos";
            Text = "frmLogin";
            Controls.SetChildIndex(panelPrincipal, 0);
            Controls.SetChildIndex(label1, 0);
            panelPrincipal.ResumeLayout(false);
            panelPrincipal.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        public FontAwesome.Sharp.IconButton btnMasVendidos;
        public FontAwesome.Sharp.IconButton btnCancelar;
        public FontAwesome.Sharp.IconButton btnListado;
        public FontAwesome.Sharp.IconButton btnBajoMinimos;
        public FontAwesome.Sharp.IconButton btnInventario;
    }
}
