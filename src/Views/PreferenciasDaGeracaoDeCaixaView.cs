/*
 * Windows Forms modal dialog where the user picks a Grau and an Ordem for cash generation. On Load
 * the combo boxes are first filled from the view model's Graus and Ordens lists. Their
 * SelectedItem is then bound to the view model's Grau and Ordem, so each pick reaches the view
 * model at once. OK hands control to the view model's Aplica; Cancel, or the Esc key, closes with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GRBase.generico;
using PelvoVo.ViewModels;
using DataTransfer.DTO;

namespace PelvoVo.Views
{
    public class PreferenciasDaGeracaoDeCaixaView : GenericFormModal
    {
        private readonly PreferenciasDaGeracaoDeCaixaViewModel viewModel;

        private IContainer components;
        private Button btCancelar;
        private Button btOk;
        private Label label10;
        private BindingSource bindingSource;
        private Label label2;
        private ComboBox cbGrau;
        private ComboBox cbOrdem;
        private TableLayoutPanel panelExterno;
        private Panel panelDados;
        private FlowLayoutPanel panelBotoes;
        private TableLayoutPanel panelLayoutInterno;
        private TableLayoutPanel panelListas;
        private FlowLayoutPanel panelEmpresas;

        public PreferenciasDaGeracaoDeCaixaView(PreferenciasDaGeracaoDeCaixaDTO preferencias)
        {
            InitializeComponent();

            this.viewModel = new PreferenciasDaGeracaoDeCaixaViewModel(this, preferencias);
        }

        public override void AtribuiDataSources()
        {
            this.cbGrau.DataSource = this.viewModel.Graus;
            this.cbOrdem.DataSource = this.viewModel.Ordens;
        }

        public override void AtribuiDataBindings()
        {
            this.cbGrau.DataBindings.Add("SelectedItem", this.viewModel, "Grau", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbOrdem.DataBindings.Add("SelectedItem", this.viewModel, "Ordem", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Sources come before bindings so the bound Grau and Ordem can be matched among items
            // already in the lists.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            this.viewModel.Aplica();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancelar is added to the right-to-left button row before OK, so it sits rightmost; Enter
        /// triggers OK through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btCancelar = new Button();
            this.label10 = new Label();
            this.btOk = new Button();
            this.bindingSource = new BindingSource(this.components);
            this.label2 = new Label();
            this.cbGrau = new ComboBox();
            this.cbOrdem = new ComboBox();
            this.panelExterno = new TableLayoutPanel();
            this.panelDados = new Panel();
            this.panelLayoutInterno = new TableLayoutPanel();
            this.panelListas = new TableLayoutPanel();
            this.panelEmpresas = new FlowLayoutPanel();
            this.panelBotoes = new FlowLayoutPanel();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelListas.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();

            this.btCancelar.DialogResult = DialogResult.Cancel;
            this.btCancelar.Location = new Point(153, 10);
            this.btCancelar.Margin = new Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;

            this.label10.Anchor = AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(3, 7);
            this.label10.Name = "label10";
            this.label10.Size = new Size(34, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Grau:";

            this.btOk.Location = new Point(75, 10);
            this.btOk.Margin = new Padding(3, 10, 0, 0);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new EventHandler(this.btOk_Click);

            this.bindingSource.DataSource = typeof(Domain.selectable.SelectableItem);

            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ordem:";

            this.cbGrau.Cursor = Cursors.Default;
            this.cbGrau.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrau.FormattingEnabled = true;
            this.cbGrau.Location = new Point(52, 3);
            this.cbGrau.Name = "cbGrau";
            this.cbGrau.Size = new Size(151, 21);
            this.cbGrau.TabIndex = 5;

            this.cbOrdem.Cursor = Cursors.Default;
            this.cbOrdem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOrdem.FormattingEnabled = true;
            this.cbOrdem.Location = new Point(52, 30);
            this.cbOrdem.Name = "cbOrdem";
            this.cbOrdem.Size = new Size(151, 21);
            this.cbOrdem.TabIndex = 7;

            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new ColumnStyle());
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Location = new Point(0, 0);
            this.panelExterno.Margin = new Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new RowStyle());
            this.panelExterno.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.panelExterno.Size = new Size(248, 129);
            this.panelExterno.TabIndex = 0;

            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = Color.White;
            this.panelDados.BorderStyle = BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new Point(10, 10);
            this.panelDados.Margin = new Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new Padding(10);
            this.panelDados.Size = new Size(228, 76);
            this.panelDados.TabIndex = 0;

            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.panelLayoutInterno.Controls.Add(this.panelListas, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.cbOrdem, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.cbGrau, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.label10, 0, 0);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 1);
            this.panelLayoutInterno.Location = new Point(10, 10);
            this.panelLayoutInterno.Margin = new Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 3;
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new RowStyle());
            this.panelLayoutInterno.Size = new Size(206, 54);
            this.panelLayoutInterno.TabIndex = 0;

            this.panelListas.AutoSize = true;
            this.panelListas.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelListas.ColumnCount = 2;
            this.panelLayoutInterno.SetColumnSpan(this.panelListas, 2);
            this.panelListas.ColumnStyles.Add(new ColumnStyle());
            this.panelListas.ColumnStyles.Add(new ColumnStyle());
            this.panelListas.Controls.Add(this.panelEmpresas, 0, 0);
            this.panelListas.Location = new Point(0, 54);
            this.panelListas.Margin = new Padding(0);
            this.panelListas.Name = "panelListas";
            this.panelListas.RowCount = 1;
            this.panelListas.RowStyles.Add(new RowStyle());
            this.panelListas.Size = new Size(0, 0);
            this.panelListas.TabIndex = 21;

            this.panelEmpresas.AutoSize = true;
            this.panelEmpresas.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelEmpresas.FlowDirection = FlowDirection.TopDown;
            this.panelEmpresas.Location = new Point(0, 0);
            this.panelEmpresas.Margin = new Padding(0);
            this.panelEmpresas.Name = "panelEmpresas";
            this.panelEmpresas.Size = new Size(0, 0);
            this.panelEmpresas.TabIndex = 0;

            this.panelBotoes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelBotoes.AutoSize = true;
            this.panelBotoes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.FlowDirection = FlowDirection.RightToLeft;
            this.panelBotoes.Location = new Point(10, 86);
            this.panelBotoes.Margin = new Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new Size(228, 33);
            this.panelBotoes.TabIndex = 1;

            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new Size(248, 129);
            this.Controls.Add(this.panelExterno);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreferenciasDaGeracaoDeCaixaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "230 - Preferências da geração de caixa";
            this.Load += new EventHandler(this.view_Load);
            ((ISupportInitialize)this.bindingSource).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelListas.ResumeLayout(false);
            this.panelListas.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
