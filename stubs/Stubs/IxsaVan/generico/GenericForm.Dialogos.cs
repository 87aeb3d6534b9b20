// Stand-in for the framework's base forms (continued): the selection and editing dialogs that
// IView offers (period, company, customer/supplier, accounting classification, transaction
// log, linked documents), the forms' property notifications and read-only mode.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches.Cache;
using IxsaVan.generico.Views;
using WebserviceClients;

namespace IxsaVan.generico
{
    public partial class GenericForm : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(string propriedade) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));

        /// <summary>Removes the control's binding of the property, when there is one.</summary>
        protected void removeDataBinding(Control controle, string propriedade)
        {
            var binding = controle.DataBindings[propriedade];
            if (binding != null)
                controle.DataBindings.Remove(binding);
        }

        /// <summary>Read-only mode: every input of the container is disabled, buttons stay.</summary>
        public void AplicaModoConsulta(Control container)
        {
            foreach (Control controle in container.Controls)
            {
                if (controle is TextBoxBase caixa) caixa.ReadOnly = true;
                else if (controle is ComboBox || controle is CheckBox || controle is RadioButton || controle is DateTimePicker) controle.Enabled = false;
                else if (!(controle is Button)) AplicaModoConsulta(controle);
            }
        }

        /// <summary>Asks for the period's ends (each one counted when checked).</summary>
        public bool EditaPeriodo(PeriodoDTO periodo)
        {
            using (var form = new EdicaoDePeriodoView(periodo))
                return form.ShowDialog(this) == DialogResult.OK;
        }

        public EmpresaDTO SelecionaEmpresa()
        {
            var itens = EmpresaCache.EmpresasAtivas.Select(e => new SelectableItem(false, e.Id, e.Nome, e));
            return SelecionaItem("Selecione a empresa", itens)?.Item as EmpresaDTO;
        }

        public ClienteFornecedorDTO SelecionaClienteFornecedor(IEnumerable<ClienteFornecedorDTO> clientesFornecedores)
        {
            using (var selecao = new selecao.FSelecionaClienteFornecedor(clientesFornecedores))
                return selecao.ShowDialog(this) == DialogResult.OK ? selecao.ClienteFornecedorSelecionado : null;
        }

        public List<int> SelecionaClientesFornecedores(IEnumerable<ClienteFornecedorDTO> clientesFornecedores, List<int> selecionados) =>
            SelecionaMultiplosItens("Selecione os fornecedores", clientesFornecedores.Select(c => new SelectableItem(false, c.Id, c.Nome, c)), selecionados, false);

        /// <summary>Asks for the account of the classification's (single) item.</summary>
        public bool EditaClassificacaoContabil(string titulo, bool permiteRateio, ClassificacaoContabilDTO classificacao)
        {
            using (var selecao = new selecao.Views.SelecaoDeContaContabilView(true) { Text = titulo })
            {
                if (selecao.ShowDialog(this) != DialogResult.OK || selecao.ContaSelecionada == null)
                    return false;
                if (!classificacao.Itens.Any())
                    classificacao.Itens.Add(new ClassificacaoContabilDTO.Item { Valor = classificacao.Valor });
                classificacao.Itens[0].IdContaContabil = selecao.ContaSelecionada.Id;
                return true;
            }
        }

        /// <summary>The log of the record's transactions (table "HistoricoDeTransacao").</summary>
        public void ApresentaHistoricoDeTransacoes(string tabela, int id, string identificadorExtra)
        {
            var linhas = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("HistoricoDeTransacao")
                .Where(h => (string)h["Tabela"] == tabela && (int?)h["IdRegistro"] == id)
                .Select(h => $"{(DateTime?)h["Data"]:dd/MM/yyyy HH:mm} {(string)h["Usuario"]}: {(string)h["Descricao"]}").ToList();
            showInfo(identificadorExtra + Environment.NewLine + (linhas.Any() ? string.Join(Environment.NewLine, linhas) : "Nenhuma transação registrada."));
        }

        /// <summary>The documents attached to the record (table "DocumentoVinculado").</summary>
        public void ConsultaDocumentosVinculados(string descricao, string tipoDeVinculo, int idVinculo)
        {
            var nomes = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("DocumentoVinculado")
                .Where(d => (string)d["TipoDeVinculo"] == tipoDeVinculo && (int?)d["IdVinculo"] == idVinculo)
                .Select(d => (string)d["Nome"]).ToList();
            showInfo(descricao + Environment.NewLine + (nomes.Any() ? string.Join(Environment.NewLine, nomes) : "Nenhum documento anexado."));
        }
    }

    /// <summary>The period dialog: two checked dates.</summary>
    public class EdicaoDePeriodoView : Form
    {
        public EdicaoDePeriodoView(PeriodoDTO periodo)
        {
            Text = "Período";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 110);
            var inicial = new DateTimePicker { Name = "dtInicial", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 80, Top = 10, Width = 130, Value = periodo.DataInicial, Checked = periodo.ConsiderarDataInicial };
            var final = new DateTimePicker { Name = "dtFinal", Format = DateTimePickerFormat.Short, ShowCheckBox = true, Left = 80, Top = 40, Width = 130, Value = periodo.DataFinal, Checked = periodo.ConsiderarDataFinal };
            var ok = new Button { Name = "btOk", Text = "OK", Left = 130, Top = 75, DialogResult = DialogResult.OK };
            var cancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 210, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "De:", Left = 10, Top = 14, AutoSize = true }, inicial, new Label { Text = "Até:", Left = 10, Top = 44, AutoSize = true }, final, ok, cancelar });
            AcceptButton = ok;
            CancelButton = cancelar;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                periodo.ConsiderarDataInicial = inicial.Checked;
                periodo.DataInicial = inicial.Value.Date;
                periodo.ConsiderarDataFinal = final.Checked;
                periodo.DataFinal = final.Value.Date;
            };
        }
    }
}
