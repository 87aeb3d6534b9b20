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
using Facilities.Caches;
using IxsaVan.generico.Views;
using WebserviceClients;

namespace IxsaVan.generico
{
    public partial class GenericForm
    {
        /// <summary>Bindings that a screen adds when it is shown are joined too (see LigaBindings).</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LigaBindings(this);
        }

        /// <summary>
        /// Once closed, a form lets go of the forms that it owns (its message boxes and pickers):
        /// Mono's Form, left to the finalizer, takes itself out of its owner's owned forms, and the
        /// owner lays itself out on the finalizer thread, where drawing can end the program (.NET's
        /// leaves its owner alone).
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            SoltaOsPossuidos(this);
        }

        public static void SoltaOsPossuidos(Form form)
        {
            foreach (var possuido in form.OwnedForms)
                form.RemoveOwnedForm(possuido);
        }

        /// <summary>Removes the control's binding of the property, when there is one.</summary>
        protected void removeDataBinding(Control controle, string propriedade)
        {
            var binding = controle.DataBindings[propriedade];
            if (binding != null)
                controle.DataBindings.Remove(binding);
        }

        /// <summary>Read-only mode: every input of the container is disabled, and the form's accept (save) button; other buttons stay.</summary>
        public void AplicaModoConsulta(Control container)
        {
            foreach (Control controle in container.Controls)
            {
                if (controle is TextBoxBase caixa) caixa.ReadOnly = true;
                else if (controle is ComboBox || controle is CheckBox || controle is RadioButton || controle is DateTimePicker) controle.Enabled = false;
                else if (controle is Button && controle == AcceptButton) controle.Enabled = false;
                else if (!(controle is Button)) AplicaModoConsulta(controle);
            }
        }

        /// <summary>
        /// A due date on a weekend: Yes moves it to the next Monday, No keeps it, Cancel gives null.
        /// </summary>
        public DateTime? AjustaDataDeVencimento(DateTime data)
        {
            if (data.DayOfWeek != DayOfWeek.Saturday && data.DayOfWeek != DayOfWeek.Sunday)
                return data;
            var proxima = data.AddDays(data.DayOfWeek == DayOfWeek.Saturday ? 2 : 1);
            switch (MessageBox.Show(this, $"O vencimento {data:dd/MM/yyyy} cai em um final de semana. Ajustar para {proxima:dd/MM/yyyy}?", Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes: return proxima;
                case DialogResult.No: return data;
                default: return null;
            }
        }

        public EmpresaDTO SelecionaEmpresa()
        {
            var itens = Cache.EmpresaCache.EmpresasAtivas.Select(e => new SelectableItem(false, e.Id, e.Nome, e));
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

        /// <summary>The documents attached to the record (table "DocumentoVinculado").</summary>
        public void ConsultaDocumentosVinculados(string descricao, string tipoDeVinculo, int idVinculo)
        {
            var nomes = ErpServer.Lista<Newtonsoft.Json.Linq.JObject>("DocumentoVinculado")
                .Where(d => (string)d["TipoDeVinculo"] == tipoDeVinculo && (int?)d["IdVinculo"] == idVinculo)
                .Select(d => (string)d["Nome"]).ToList();
            showInfo(descricao + Environment.NewLine + (nomes.Any() ? string.Join(Environment.NewLine, nomes) : "Nenhum documento anexado."));
        }
    }
}
