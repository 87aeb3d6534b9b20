/*
 * Modal form for editing a currency's name and symbol. The constructor builds the controls,
 * creates the presenter with this form and the DTO, and keeps the presenter's view model. When the
 * form loads, both text boxes are bound to that view model's DTO. Save goes through the presenter,
 * and Cancel closes the form through the dialog result set on its button.
 */
using System;
using System.Windows.Forms;
using PelvoVo.Interfaces;
using GRBase.generico;
using PelvoVo.Presenters;
using DataTransfer.DTO;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    public class MoedaView : GenericFormModal, IMoedaView, IView
    {

        private readonly MoedaPresenter presenter;
        private readonly MoedaViewModel viewModel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbSimbolo;
        private System.Windows.Forms.TableLayoutPanel layoutExterno;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TableLayoutPanel layoutInterno;
        private System.Windows.Forms.Label lbMoeda;
        private System.Windows.Forms.TextBox tbSimbolo;
        private System.Windows.Forms.TextBox tbNome;

        public MoedaView(MoedaDTO moeda)
        {
            InitializeComponent();
			presenter = new MoedaPresenter(this, moeda);
			// The view model comes from the presenter, so the presenter must exist before this
			// line. The Load handler then binds to the view model set here.
			viewModel = presenter.ViewModel;
		}

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged copies each keystroke into the DTO, so the DTO is current even
            // when Enter fires Save while focus is still in the box.
            tbNome.DataBindings.Add("Text", viewModel.MoedaDTO, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
            tbSimbolo.DataBindings.Add("Text", viewModel.MoedaDTO, "Simbolo", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void MoedaView_Load(object sender, EventArgs e)
        {
            // Bindings are added once, on Load. A second call would add a duplicate binding for
            // the same property, and WinForms throws on that.
            AtribuiDataBindings();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            presenter.SalvaMoeda();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbSimbolo = new System.Windows.Forms.Label();
            this.layoutExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelDados = new System.Windows.Forms.Panel();
            this.layoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbSimbolo = new System.Windows.Forms.TextBox();
            this.lbMoeda = new System.Windows.Forms.Label();
            this.tbNome = new System.Windows.Forms.TextBox();
            this.layoutExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.layoutInterno.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSimbolo
            // 
            this.lbSimbolo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSimbolo.AutoSize = true;
            this.lbSimbolo.ForeColor = System.Drawing.Color.Black;
            this.lbSimbolo.Location = new System.Drawing.Point(3, 36);
            this.lbSimbolo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lbSimbolo.Name = "lbSimbolo";
            this.lbSimbolo.Size = new System.Drawing.Size(47, 13);
            this.lbSimbolo.TabIndex = 2;
            this.lbSimbolo.Text = "Símbolo:";
            // 
            // layoutExterno
            // 
            this.layoutExterno.AutoSize = true;
            this.layoutExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutExterno.ColumnCount = 1;
            this.layoutExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.layoutExterno.Controls.Add(this.panelDados, 0, 0);
            this.layoutExterno.Location = new System.Drawing.Point(0, 0);
            this.layoutExterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutExterno.MinimumSize = new System.Drawing.Size(200, 70);
            this.layoutExterno.Name = "layoutExterno";
            this.layoutExterno.Padding = new System.Windows.Forms.Padding(10);
            this.layoutExterno.RowCount = 2;
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutExterno.Size = new System.Drawing.Size(489, 168);
            this.layoutExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.BackColor = System.Drawing.SystemColors.Control;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 126);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(469, 32);
            this.panelBotoes.TabIndex = 1;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(394, 6);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSalvar.Location = new System.Drawing.Point(316, 6);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.layoutInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(30);
            this.panelDados.Size = new System.Drawing.Size(469, 116);
            this.panelDados.TabIndex = 0;
            // 
            // layoutInterno
            // 
            this.layoutInterno.AutoSize = true;
            this.layoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutInterno.ColumnCount = 2;
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.layoutInterno.Controls.Add(this.tbSimbolo, 1, 1);
            this.layoutInterno.Controls.Add(this.lbMoeda, 0, 0);
            this.layoutInterno.Controls.Add(this.lbSimbolo, 0, 1);
            this.layoutInterno.Controls.Add(this.tbNome, 1, 0);
            this.layoutInterno.Location = new System.Drawing.Point(30, 30);
            this.layoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.layoutInterno.MinimumSize = new System.Drawing.Size(200, 40);
            this.layoutInterno.Name = "layoutInterno";
            this.layoutInterno.RowCount = 2;
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutInterno.Size = new System.Drawing.Size(407, 54);
            this.layoutInterno.TabIndex = 0;
            // 
            // tbSimbolo
            // 
            this.tbSimbolo.Location = new System.Drawing.Point(106, 30);
            this.tbSimbolo.MaxLength = 10;
            this.tbSimbolo.Name = "tbSimbolo";
            this.tbSimbolo.Size = new System.Drawing.Size(91, 21);
            this.tbSimbolo.TabIndex = 3;
            // 
            // lbMoeda
            // 
            this.lbMoeda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbMoeda.AutoSize = true;
            this.lbMoeda.ForeColor = System.Drawing.Color.Black;
            this.lbMoeda.Location = new System.Drawing.Point(3, 9);
            this.lbMoeda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lbMoeda.Name = "lbMoeda";
            this.lbMoeda.Size = new System.Drawing.Size(97, 13);
            this.lbMoeda.TabIndex = 0;
            this.lbMoeda.Text = "Nome da moeda: *";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(106, 3);
            this.tbNome.MaxLength = 60;
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(298, 21);
            this.tbNome.TabIndex = 1;
            // 
            // MoedaView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(489, 168);
            this.Controls.Add(this.layoutExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 100);
            this.Name = "MoedaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "139 - Moeda";
            this.Load += new System.EventHandler(this.MoedaView_Load);
            this.layoutExterno.ResumeLayout(false);
            this.layoutExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.layoutInterno.ResumeLayout(false);
            this.layoutInterno.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
