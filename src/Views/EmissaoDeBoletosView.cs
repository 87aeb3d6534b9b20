/*
 * Builds a modal form that lists one row per bank slip and hands the work to
 * EmissaoDeBoletosViewModel, which is given the form itself along with the account and both lists.
 * The constructor lays out the controls and wires the buttons. The Load handler then attaches the
 * view model's lists and bindings. SelecionaPasta and EditaModeloDeEmail each open a nested dialog
 * and report its outcome to their caller.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.generico;
using PelvoVo.Interfaces;
using PelvoVo.ViewModels;

namespace PelvoVo.Views
{
    /// <summary>
    /// Sends the bank slips of the selected receivables by e-mail, as PDF files or printed, over
    /// EmissaoDeBoletosViewModel.
    /// </summary>
    public class EmissaoDeBoletosView : GenericFormModal, IEmissaoDeBoletosRegistradosView
    {
        private readonly EmissaoDeBoletosViewModel viewModel;

        public EmissaoDeBoletosView(ContaCorrenteDTO contaCorrente, List<BoletoBancarioDTO> boletos, List<ContaAReceber> contasAReceber)
        {
            Text = "Emissão de boletos";
            Width = 760;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            viewModel = new EmissaoDeBoletosViewModel(this, contaCorrente, boletos, contasAReceber);
            var cbModoDeEnvio = new ComboBox { Name = "cbModoDeEnvio", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            var ckAnexar = new CheckBox { Name = "ckAnexarDocumentosDeOrigem", Text = "Anexar documentos de origem", AutoSize = true };
            var btModelo = new Button { Name = "btModeloDeEmail", Text = "Modelo de e-mail...", AutoSize = true };
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            topo.Controls.AddRange(new Control[] { new Label { Text = "Enviar por:", AutoSize = true, Anchor = AnchorStyles.Left }, cbModoDeEnvio, ckAnexar, btModelo });
            // Columns are declared by hand, so only these four properties appear. The first two
            // are read-only, which leaves the recipients and the update-customer flag editable.
            var grid = new DataGridView { Name = "grid", Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, AutoGenerateColumns = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NossoNumero", HeaderText = "Nosso número", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDoCliente", HeaderText = "Cliente", ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Destinatarios", HeaderText = "Destinatários" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "AtualizarCadastroDoCliente", HeaderText = "Atualizar cadastro do cliente" });
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var btEmitir = new Button { Name = "btEmitir", Text = "Emitir" };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btEmitir);
            // The filling grid is added before the docked panels. WinForms docks the last-added
            // controls first, so the top and bottom panels take their edges and the grid gets what
            // remains.
            Controls.Add(grid);
            Controls.Add(topo);
            Controls.Add(botoes);
            // Esc triggers Cancelar, whose DialogResult closes the dialog. Emitir sets no
            // DialogResult, so clicking it does not by itself close the form.
            CancelButton = btCancelar;
            // Validate() first pushes the focused control's pending value into its binding, so a
            // value still being edited counts in EmiteBoletos.
            btEmitir.Click += (s, e) => { Validate(); viewModel.EmiteBoletos(); };
            btModelo.Click += (s, e) => viewModel.AlteraModeloDeEmail();
            Load += (s, e) =>
            {
                cbModoDeEnvio.DataSource = viewModel.ModosDeEnvio;
                grid.DataSource = viewModel.Itens;
                cbModoDeEnvio.DataBindings.Add("SelectedItem", viewModel, "ModoDeEnvio", true, DataSourceUpdateMode.OnPropertyChanged);
                ckAnexar.DataBindings.Add("Checked", viewModel, "IsAnexarDocumentosDeOrigem", true, DataSourceUpdateMode.OnPropertyChanged);
                // The attach option and the template button show only while IsEnvioPorEmail is
                // true.
                ckAnexar.DataBindings.Add("Visible", viewModel, "IsEnvioPorEmail");
                btModelo.DataBindings.Add("Visible", viewModel, "IsEnvioPorEmail");
            };
        }

        public string SelecionaPasta(string pastaDefault)
        {
            // Returns the chosen folder with exactly one trailing separator, or null on cancel.
            // For example, picking C:\Boletos or C:\Boletos\ both give C:\Boletos\, and a null
            // default opens with an empty path.
            using (var dialogo = new FolderBrowserDialog { SelectedPath = pastaDefault ?? "" })
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.SelectedPath.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar : null;
        }

        public void EditaModeloDeEmail(List<ContaDeEmailDTO> contasDeEmail, ModeloDeEmailDTO modelo, List<global::Constants.Constants.Variavel> variaveisDeBoletos)
        {
            // The template is posted to the save route only when the editor closes with OK. The
            // editor is disposed either way.
            using (var view = new GRBase.cadastro.Views.ModeloDeEmailView(contasDeEmail, modelo, variaveisDeBoletos))
                if (view.ShowDialog(this) == DialogResult.OK)
                    WebserviceClients.Rest.RestClient.Post("AdministracaoAPI/ModelosDeEmail/Salva", modelo);
        }
    }
}
