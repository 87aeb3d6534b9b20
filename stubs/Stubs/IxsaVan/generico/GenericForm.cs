// Stand-in for the UI framework's base forms: a plain Windows Forms form that implements IView
// with message boxes and cursors. GenericFormChild is opened as an MDI child, GenericFormModal
// with ShowDialog.
using System;
using System.Collections.Generic;
using Domain.selectable;
using IxsaVan.generico.Views;
using System.Windows.Forms;
using Facilities.classes;
using PdfUtility;

namespace IxsaVan.generico
{
    public class GenericForm : Form, GRBase.generico.IView, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A screen's designer may ask the form to size itself to its docked contents; Mono's
        /// layout of such a form never settles (it loops at full CPU), so the framework's forms
        /// keep the size that the designer gives them.
        /// </summary>
        public override bool AutoSize { get => false; set { } }

        /// <summary>Tells the controls bound to the form's own properties that one changed.</summary>
        public void NotifyPropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>Drops the control's binding of the property named, if it has one.</summary>
        public void removeDataBinding(Control controle, string propriedade)
        {
            var binding = controle.DataBindings[propriedade];
            if (binding != null)
                controle.DataBindings.Remove(binding);
        }

        public void showMessage(string message, MessageBoxIcon icone)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, icone);
        }

        /// <summary>Asks for the first and last dates of the period; false when cancelled.</summary>
        public bool EditaPeriodo(DataTransfer.DTO.PeriodoDTO periodo)
        {
            using (var form = new Form { Text = "Período", Width = 320, Height = 150, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var inicial = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = periodo.DataInicial, Left = 10, Top = 10, Width = 130 };
                var final = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = periodo.DataFinal, Left = 160, Top = 10, Width = 130 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 130, Top = 50 };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 215, Top = 50 };
                form.Controls.AddRange(new Control[] { inicial, final, ok, cancelar });
                form.AcceptButton = ok;
                form.CancelButton = cancelar;
                if (form.ShowDialog(this) != DialogResult.OK) return false;
                periodo.DataInicial = inicial.Value.Date;
                periodo.DataFinal = final.Value.Date;
                return true;
            }
        }

        public DataTransfer.DTO.EmpresaDTO SelecionaEmpresa()
        {
            var empresas = Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas;
            var item = SelecionaItem("Selecione a empresa", empresas.ConvertAll(e => new SelectableItem(false, e.Id, e.Nome, e)));
            return item?.Item as DataTransfer.DTO.EmpresaDTO;
        }

        public DataTransfer.DTO.ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaClienteFornecedor(clientesFornecedores))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ClienteFornecedorSelecionado : null;
        }

        public DataTransfer.DTO.UnidadeDeNegocioDTO SelecionaUnidadeDeNegocio(IEnumerable<DataTransfer.DTO.UnidadeDeNegocioDTO> unidades)
        {
            using (var selecao = new IxsaVan.selecao.FSelecionaUnidadeDeNegocio(unidades))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.UnidadeSelecionada : null;
        }

        /// <summary>Offers the next Monday for a weekend due date: Yes takes it, No keeps the date, Cancel gives null.</summary>
        public DateTime? AjustaDataDeVencimento(DateTime data)
        {
            var segunda = data.AddDays(data.DayOfWeek == DayOfWeek.Saturday ? 2 : 1);
            var resposta = MessageBox.Show(this, $"Vencimento em final de semana. Alterar para {segunda:dd/MM/yyyy}?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return resposta == DialogResult.Yes ? segunda : resposta == DialogResult.No ? data : (DateTime?)null;
        }

        /// <summary>Asks the question with a check box for the extra option; the answers go into the confirmation.</summary>
        public void Confirma(DataTransfer.DTO.ConfirmacaoDTO confirmacao)
        {
            using (var form = new Form { Text = Text, Width = 460, Height = 170, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var pergunta = new Label { Text = confirmacao.Pergunta, Left = 10, Top = 10, Width = 420, Height = 40 };
                var opcao = new CheckBox { Name = "ckOpcaoAdicional", Text = confirmacao.OpcaoAdicional, Left = 10, Top = 55, Width = 420 };
                var sim = new Button { Text = "Sim", DialogResult = DialogResult.Yes, Left = 265, Top = 90 };
                var nao = new Button { Text = "Não", DialogResult = DialogResult.No, Left = 350, Top = 90 };
                form.Controls.AddRange(new Control[] { pergunta, opcao, sim, nao });
                form.AcceptButton = sim;
                form.CancelButton = nao;
                confirmacao.Confirmou = form.ShowDialog(this) == DialogResult.Yes;
                confirmacao.MarcouOpcaoAdicional = confirmacao.Confirmou && opcao.Checked;
            }
        }

        /// <summary>Asks for a date (starting at data, or padrao when data is not set); null when cancelled.</summary>
        public DateTime? EditaData(DateTime data, DateTime padrao)
        {
            using (var form = new Form { Text = "Data", Width = 260, Height = 130, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var seletor = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = data == DateTime.MinValue ? padrao : data, Left = 10, Top = 10, Width = 220 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 70, Top = 50 };
                var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 155, Top = 50 };
                form.Controls.AddRange(new Control[] { seletor, ok, cancelar });
                form.AcceptButton = ok;
                form.CancelButton = cancelar;
                return form.ShowDialog(this) == DialogResult.OK ? seletor.Value.Date : (DateTime?)null;
            }
        }

        /// <summary>The ids of the customers or suppliers checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaClientesFornecedores(IEnumerable<DataTransfer.DTO.ClienteFornecedorDTO> clientesFornecedores, IEnumerable<int> selecionados) =>
            SelecionaMultiplosItens("Selecione", new ExtendedSelectableListFactory().Create(clientesFornecedores), selecionados == null ? new List<int>() : new List<int>(selecionados), false);

        public void ApresentaHistoricoDeTransacoes(string tabela, int idObjeto, string descricao)
        {
            using (var historico = new IxsaVan.generico.Views.FHistoricoDeTransacoesPorObjeto(tabela, idObjeto, descricao))
                historico.ShowDialog(this);
        }

        /// <summary>Lists the files attached to the record (the server stand-in's table "DocumentoVinculado").</summary>
        public void ConsultaDocumentosVinculados(string descricao, string origem, int idOrigem)
        {
            var documentos = WebserviceClients.ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("DocumentoVinculado")
                .FindAll(d => (string)d["Origem"] == origem && (int?)d["IdOrigem"] == idOrigem);
            showInfo(documentos.Count == 0 ? descricao + ": nenhum documento anexado." :
                descricao + ":\n" + string.Join("\n", documentos.ConvertAll(d => (string)d["NomeDoArquivo"])));
        }

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }
        public virtual void AplicaModoConsulta() { }

        public void showMessage(Exception exception)
        {
            showDefaultCursor();
            MessageBox.Show(this, exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void showMessage(string message)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void showInfo(string message)
        {
            showDefaultCursor();
            MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void showWaitCursor() => Cursor.Current = Cursors.WaitCursor;

        public void showDefaultCursor() => Cursor.Current = Cursors.Default;

        public bool Confirma(string pergunta) =>
            MessageBox.Show(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        /// <summary>Writes the grid as a PDF and shows it.</summary>
        public void exportToPdf(DataGridView grid, string titulo, string filtros, string rodape, bool paisagem = true) =>
            PdfViewer.View(FileWriter.Write(new GridPdfBuilder().Build(grid, titulo, filtros, rodape, paisagem)));

        /// <summary>The chosen item, or null when the dialog is cancelled.</summary>
        public SelectableItem SelecionaItem(string titulo, IEnumerable<SelectableItem> itens) =>
            SelecionaItem(titulo, null, itens, false, false);

        public SelectableItem SelecionaItem(string titulo, string subtitulo, IEnumerable<SelectableItem> itens, bool permiteNulo, bool mostraCodigo)
        {
            using (var selecao = new SelecionaItemView(titulo, itens, permiteNulo, mostraCodigo))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ItemSelecionado : null;
        }

        /// <summary>The ids checked, or null when the dialog is cancelled.</summary>
        public List<int> SelecionaMultiplosItens(string titulo, IEnumerable<SelectableItem> itens, List<int> selecionados, bool exigeSelecao)
        {
            var lista = new List<SelectableItem>(itens);
            foreach (var item in lista)
                item.Selected = selecionados != null && selecionados.Contains(item.Id);
            using (var selecao = new SelecionaMultiplosItensView(titulo, lista, exigeSelecao))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ItensSelecionados.ConvertAll(i => i.Id) : null;
        }

        public void Fecha(bool resultado)
        {
            DialogResult = resultado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }

    public class GenericFormModal : GenericForm { }

    public class GenericFormChild : GenericForm { }
}
