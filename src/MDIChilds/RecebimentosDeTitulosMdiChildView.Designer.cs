namespace PelvoVo.MDIChilds
{
    partial class RecebimentosDeTitulosMdiChildView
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
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.elementHost = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.tbLocalizar.Location = new System.Drawing.Point( 612, 9 );
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size( 234, 21 );
            this.tbLocalizar.TabIndex = 9;
            this.tbLocalizar.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point( 556, 13 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 52, 13 );
            this.label1.TabIndex = 11;
            this.label1.Text = "Localizar:";
            // 
            // elementHost
            // 
            this.elementHost.BackColor = System.Drawing.Color.Transparent;
            this.elementHost.BackColorTransparent = true;
            this.elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost.Location = new System.Drawing.Point( 0, 0 );
            this.elementHost.Name = "elementHost";
            this.elementHost.Size = new System.Drawing.Size( 848, 312 );
            this.elementHost.TabIndex = 12;
            this.elementHost.Visible = false;
            this.elementHost.Child = null;
            // 
            // view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 848, 312 );
            this.Controls.Add( this.elementHost );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.tbLocalizar );
            this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "PagamentosDeTitulosMdiChildView";
            this.ShowInTaskbar = false;
            this.Text = "247 - Recebimentos de títulos";
            this.Load += new System.EventHandler( this.view_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbLocalizar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Integration.ElementHost elementHost;
    }
}
