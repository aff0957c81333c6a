using Microsoft.VisualBasic.CompilerServices;
namespace ControlesVB_DLL
{
    public partial class MessageBox
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBox));
            LabelMsg = new System.Windows.Forms.Label();
            pbInfo = new System.Windows.Forms.PictureBox();
            LabelTitulo = new System.Windows.Forms.Label();
            PanelPB = new System.Windows.Forms.Panel();
            pbAtencion = new System.Windows.Forms.PictureBox();
            pbAfirmacion = new System.Windows.Forms.PictureBox();
            pbError = new System.Windows.Forms.PictureBox();
            pbPregunta = new System.Windows.Forms.PictureBox();
            Panel1 = new System.Windows.Forms.Panel();
            UcBoton1 = new ucBoton();
            UcBoton2 = new ucBoton();
            UcBoton3 = new ucBoton();
            ((System.ComponentModel.ISupportInitialize)pbInfo).BeginInit();
            PanelPB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAtencion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAfirmacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbError).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPregunta).BeginInit();
            SuspendLayout();
            // 
            // LabelMsg
            // 
            LabelMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LabelMsg.Font = new System.Drawing.Font("DORNETEC Office Light", 15.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LabelMsg.Location = new System.Drawing.Point(12, 149);
            LabelMsg.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            LabelMsg.Name = "LabelMsg";
            LabelMsg.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            LabelMsg.Size = new System.Drawing.Size(747, 267);
            LabelMsg.TabIndex = 1;
            LabelMsg.Text = "Mensaje";
            LabelMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbInfo
            // 
            pbInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pbInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbInfo.Image = (System.Drawing.Image)resources.GetObject("pbInfo.Image");
            pbInfo.Location = new System.Drawing.Point(53, 0);
            pbInfo.Name = "pbInfo";
            pbInfo.Size = new System.Drawing.Size(75, 75);
            pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbInfo.TabIndex = 2;
            pbInfo.TabStop = false;
            pbInfo.Visible = false;
            // 
            // LabelTitulo
            // 
            LabelTitulo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            LabelTitulo.Font = new System.Drawing.Font("DORNETEC Office Light", 24.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LabelTitulo.ForeColor = System.Drawing.Color.FromArgb(0, 110, 193);
            LabelTitulo.Location = new System.Drawing.Point(12, 106);
            LabelTitulo.Name = "LabelTitulo";
            LabelTitulo.Size = new System.Drawing.Size(747, 40);
            LabelTitulo.TabIndex = 3;
            LabelTitulo.Text = "Titulo";
            LabelTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PanelPB
            // 
            PanelPB.Controls.Add(pbAtencion);
            PanelPB.Controls.Add(pbAfirmacion);
            PanelPB.Controls.Add(pbError);
            PanelPB.Controls.Add(pbPregunta);
            PanelPB.Controls.Add(pbInfo);
            PanelPB.Location = new System.Drawing.Point(12, 21);
            PanelPB.Name = "PanelPB";
            PanelPB.Size = new System.Drawing.Size(740, 75);
            PanelPB.TabIndex = 6;
            // 
            // pbAtencion
            // 
            pbAtencion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pbAtencion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbAtencion.Image = (System.Drawing.Image)resources.GetObject("pbAtencion.Image");
            pbAtencion.Location = new System.Drawing.Point(181, 0);
            pbAtencion.Name = "pbAtencion";
            pbAtencion.Size = new System.Drawing.Size(75, 75);
            pbAtencion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbAtencion.TabIndex = 6;
            pbAtencion.TabStop = false;
            pbAtencion.Visible = false;
            // 
            // pbAfirmacion
            // 
            pbAfirmacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pbAfirmacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbAfirmacion.Image = (System.Drawing.Image)resources.GetObject("pbAfirmacion.Image");
            pbAfirmacion.Location = new System.Drawing.Point(579, 0);
            pbAfirmacion.Name = "pbAfirmacion";
            pbAfirmacion.Size = new System.Drawing.Size(75, 75);
            pbAfirmacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbAfirmacion.TabIndex = 5;
            pbAfirmacion.TabStop = false;
            pbAfirmacion.Visible = false;
            // 
            // pbError
            // 
            pbError.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pbError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbError.Image = (System.Drawing.Image)resources.GetObject("pbError.Image");
            pbError.Location = new System.Drawing.Point(448, 0);
            pbError.Name = "pbError";
            pbError.Size = new System.Drawing.Size(75, 75);
            pbError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbError.TabIndex = 4;
            pbError.TabStop = false;
            pbError.Visible = false;
            // 
            // pbPregunta
            // 
            pbPregunta.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pbPregunta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbPregunta.Image = (System.Drawing.Image)resources.GetObject("pbPregunta.Image");
            pbPregunta.Location = new System.Drawing.Point(333, 0);
            pbPregunta.Name = "pbPregunta";
            pbPregunta.Size = new System.Drawing.Size(75, 75);
            pbPregunta.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pbPregunta.TabIndex = 3;
            pbPregunta.TabStop = false;
            pbPregunta.Visible = false;
            // 
            // Panel1
            // 
            Panel1.BackColor = System.Drawing.Color.FromArgb(0, 110, 193);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new System.Drawing.Point(0, 420);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(771, 110);
            Panel1.TabIndex = 7;
            // 
            // UcBoton1
            // 
            UcBoton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UcBoton1.BackColor = System.Drawing.Color.White;
            UcBoton1.Cursor = System.Windows.Forms.Cursors.Hand;
            UcBoton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            UcBoton1.EstiloMetro = false;
            UcBoton1.Font = new System.Drawing.Font("DORNETEC Office Light", 14.25f, System.Drawing.FontStyle.Bold);
            UcBoton1.ForeColor = System.Drawing.Color.FromArgb(0, 110, 193);
            UcBoton1.Image = null;
            UcBoton1.Location = new System.Drawing.Point(16, 442);
            UcBoton1.Margin = new System.Windows.Forms.Padding(10);
            UcBoton1.Name = "UcBoton1";
            UcBoton1.Size = new System.Drawing.Size(233, 69);
            UcBoton1.TabIndex = 5;
            UcBoton1.Text = "*";
            UcBoton1.TextBoxHint = "";
            // 
            // UcBoton2
            // 
            UcBoton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UcBoton2.BackColor = System.Drawing.Color.White;
            UcBoton2.Cursor = System.Windows.Forms.Cursors.Hand;
            UcBoton2.DialogResult = System.Windows.Forms.DialogResult.No;
            UcBoton2.EstiloMetro = false;
            UcBoton2.Font = new System.Drawing.Font("DORNETEC Office Light", 14.25f, System.Drawing.FontStyle.Bold);
            UcBoton2.ForeColor = System.Drawing.Color.FromArgb(0, 110, 193);
            UcBoton2.Image = null;
            UcBoton2.Location = new System.Drawing.Point(266, 442);
            UcBoton2.Margin = new System.Windows.Forms.Padding(10);
            UcBoton2.Name = "UcBoton2";
            UcBoton2.Size = new System.Drawing.Size(233, 69);
            UcBoton2.TabIndex = 4;
            UcBoton2.Text = "*";
            UcBoton2.TextBoxHint = "";
            // 
            // UcBoton3
            // 
            UcBoton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UcBoton3.BackColor = System.Drawing.Color.White;
            UcBoton3.Cursor = System.Windows.Forms.Cursors.Hand;
            UcBoton3.DialogResult = System.Windows.Forms.DialogResult.Yes;
            UcBoton3.EstiloMetro = false;
            UcBoton3.Font = new System.Drawing.Font("DORNETEC Office Light", 14.25f, System.Drawing.FontStyle.Bold);
            UcBoton3.ForeColor = System.Drawing.Color.FromArgb(0, 110, 193);
            UcBoton3.Image = null;
            UcBoton3.Location = new System.Drawing.Point(519, 442);
            UcBoton3.Margin = new System.Windows.Forms.Padding(10);
            UcBoton3.Name = "UcBoton3";
            UcBoton3.Size = new System.Drawing.Size(233, 69);
            UcBoton3.TabIndex = 0;
            UcBoton3.Text = "*";
            UcBoton3.TextBoxHint = "";
            // 
            // MessageBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(771, 530);
            ControlBox = false;
            Controls.Add(PanelPB);
            Controls.Add(UcBoton1);
            Controls.Add(UcBoton2);
            Controls.Add(LabelTitulo);
            Controls.Add(LabelMsg);
            Controls.Add(UcBoton3);
            Controls.Add(Panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "MessageBox";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)pbInfo).EndInit();
            PanelPB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbAtencion).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAfirmacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbError).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPregunta).EndInit();
            ResumeLayout(false);
        }

        public virtual System.Windows.Forms.Label LabelMsg { get; set; }

        public virtual System.Windows.Forms.Label LabelTitulo { get; set; }

        private ucBoton _UcBoton3;

        public virtual ucBoton UcBoton3
        {
            get
            {
                return _UcBoton3;
            }

            set
            {
                if (_UcBoton3 is object)
                {
                    _UcBoton3.Click -= UcbOK_Click;
                }

                _UcBoton3 = value;
                if (_UcBoton3 is object)
                {
                    _UcBoton3.Click += UcbOK_Click;
                }
            }
        }

        private ucBoton _UcBoton2;

        public virtual ucBoton UcBoton2
        {
            get
            {
                return _UcBoton2;
            }

            set
            {
                if (_UcBoton2 is object)
                {
                    _UcBoton2.Click -= UcbOK_Click;
                }

                _UcBoton2 = value;
                if (_UcBoton2 is object)
                {
                    _UcBoton2.Click += UcbOK_Click;
                }
            }
        }

        private ucBoton _UcBoton1;

        public virtual ucBoton UcBoton1
        {
            get
            {
                return _UcBoton1;
            }

            set
            {
                if (_UcBoton1 is object)
                {
                    _UcBoton1.Click -= UcbOK_Click;
                }

                _UcBoton1 = value;
                if (_UcBoton1 is object)
                {
                    _UcBoton1.Click += UcbOK_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel PanelPB { get; set; }

        public virtual System.Windows.Forms.PictureBox pbInfo { get; set; }

        public virtual System.Windows.Forms.PictureBox pbAfirmacion { get; set; }

        public virtual System.Windows.Forms.PictureBox pbError { get; set; }

        public virtual System.Windows.Forms.PictureBox pbPregunta { get; set; }

        internal virtual System.Windows.Forms.Panel Panel1 { get; set; }

        public virtual System.Windows.Forms.PictureBox pbAtencion { get; set; }
    }
}
