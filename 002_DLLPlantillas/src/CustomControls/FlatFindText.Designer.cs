using System.Drawing;
using System.Windows.Forms;
using System;

namespace DLL_Plantillas.CustomControls
{
    partial class FlatFindText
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlatFindText));
            Contenedor = new Panel();
            PlaceHolder = new Label();
            Titulo = new Label();
            Texto = new TextBox();
            arriba = new Label();
            abajo = new Label();
            izquierda = new Label();
            Linea = new Label();
            Icono = new Label();
            Contenedor.SuspendLayout();
            SuspendLayout();
            // 
            // Contenedor
            // 
            Contenedor.BackColor = Color.White;
            Contenedor.Controls.Add(PlaceHolder);
            Contenedor.Controls.Add(Titulo);
            Contenedor.Controls.Add(Texto);
            Contenedor.Controls.Add(arriba);
            Contenedor.Controls.Add(abajo);
            Contenedor.Controls.Add(izquierda);
            Contenedor.Controls.Add(Linea);
            Contenedor.Controls.Add(Icono);
            Contenedor.Dock = DockStyle.Fill;
            Contenedor.Location = new Point(0, 0);
            Contenedor.Name = "Contenedor";
            Contenedor.Size = new Size(278, 44);
            Contenedor.TabIndex = 0;
            // 
            // PlaceHolder
            // 
            PlaceHolder.AutoSize = true;
            PlaceHolder.BackColor = Color.Transparent;
            PlaceHolder.Cursor = Cursors.IBeam;
            PlaceHolder.Font = new Font("Verdana", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            PlaceHolder.ForeColor = Color.DarkGray;
            PlaceHolder.Location = new Point(46, 18);
            PlaceHolder.Name = "PlaceHolder";
            PlaceHolder.Size = new Size(0, 16);
            PlaceHolder.TabIndex = 0;
            PlaceHolder.Click += new EventHandler(PlaceHolder_Click);
            // 
            // Titulo
            // 
            Titulo.AutoSize = true;
            Titulo.Font = new Font("Verdana", 9F);
            Titulo.ForeColor = Color.Gray;
            Titulo.Location = new Point(36, 1);
            Titulo.Name = "Titulo";
            Titulo.Size = new Size(156, 14);
            Titulo.TabIndex = 0;
            Titulo.Text = "Identificador del control";
            // 
            // Texto
            // 
            Texto.BackColor = Color.White;
            Texto.BorderStyle = BorderStyle.None;
            Texto.CharacterCasing = CharacterCasing.Upper;
            Texto.Dock = DockStyle.Fill;
            Texto.Font = new Font("Verdana", 10F);
            Texto.Location = new Point(39, 18);
            Texto.Name = "Texto";
            Texto.Size = new Size(239, 17);
            Texto.TabIndex = 0;
            Texto.MouseClick += Texto_MouseClick;
            Texto.TextChanged += Texto_TextChanged;
            Texto.KeyDown += Texto_KeyDown;
            Texto.KeyPress += Texto_KeyPress;
            // 
            // arriba
            // 
            arriba.Dock = DockStyle.Top;
            arriba.Font = new Font("Verdana", 10F);
            arriba.Location = new Point(39, 0);
            arriba.Name = "arriba";
            arriba.Size = new Size(239, 18);
            arriba.TabIndex = 0;
            // 
            // abajo
            // 
            abajo.Dock = DockStyle.Bottom;
            abajo.Font = new Font("Verdana", 10F);
            abajo.Location = new Point(39, 40);
            abajo.Name = "abajo";
            abajo.Size = new Size(239, 2);
            abajo.TabIndex = 0;
            // 
            // izquierda
            // 
            izquierda.Dock = DockStyle.Left;
            izquierda.Font = new Font("Verdana", 10F);
            izquierda.Location = new Point(36, 0);
            izquierda.Name = "izquierda";
            izquierda.Size = new Size(3, 42);
            izquierda.TabIndex = 0;
            // 
            // Linea
            // 
            Linea.BackColor = Color.Gray;
            Linea.Dock = DockStyle.Bottom;
            Linea.Font = new Font("Verdana", 10F);
            Linea.Location = new Point(36, 42);
            Linea.Name = "Linea";
            Linea.Size = new Size(242, 2);
            Linea.TabIndex = 0;
            // 
            // Icono
            // 
            Icono.Cursor = Cursors.Hand;
            Icono.Dock = DockStyle.Left;
            Icono.Font = new Font("Verdana", 10F);
            Icono.Image = (Image)resources.GetObject("Icono.Image");
            Icono.Location = new Point(0, 0);
            Icono.Name = "Icono";
            Icono.Size = new Size(36, 44);
            Icono.TabIndex = 0;
            // 
            // FlatFindText
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(Contenedor);
            Name = "FlatFindText";
            Size = new Size(278, 44);
            Load += new System.EventHandler(FlatFindText_Load);
            Contenedor.ResumeLayout(false);
            Contenedor.PerformLayout();
            ResumeLayout(false);

        }

        private Panel Contenedor;
        private Label Titulo;
        private TextBox Texto;
        private Label arriba;
        private Label abajo;
        private Label izquierda;
        private Label Linea;
        private Label Icono;
        private Label PlaceHolder;
    }
}
