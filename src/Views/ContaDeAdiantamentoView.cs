/*
 * Edits one supplier advance account held in a ContaDeAdiantamentoDTO, and changes that DTO in
 * place. The constructor fills the company and supplier lists from the caches, selects the DTO's
 * current values and locks the inputs in consulta mode. The ledger-account button opens a picker
 * that writes straight into the DTO. Salvar validates, copies the combo and check box values into
 * the DTO, sends it to the Financeiro2 service, and closes the form only if that call returns
 * without throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using IxsaVan.generico;
using Cache = Facilities.Caches.Cache;

namespace PelvoVo.Views
{
    /// <summary>
    /// A supplier advance account: company, supplier, ledger account and whether it is active.
    /// Saving stores it on the server; in consulta mode it only shows the account.
    /// </summary>
    public class ContaDeAdiantamentoView : GenericFormModal
    {
        /// <summary>
        /// The DTO passed in: the picker and salva write into this same object, so the caller sees
        /// the changes.
        /// </summary>
        private readonly ContaDeAdiantamentoDTO conta;
        private readonly bool isModoConsulta;
        private readonly ComboBox cbEmpresa = new ComboBox { Name = "cbEmpresa", DropDownStyle = ComboBoxStyle.DropDownList, Left = 120, Top = 10, Width = 300, DisplayMember = "Nome", ValueMember = "Id" };
        private readonly ComboBox cbFornecedor = new ComboBox { Name = "cbFornecedor", DropDownStyle = ComboBoxStyle.DropDownList, Left = 120, Top = 40, Width = 300, DisplayMember = "Nome", ValueMember = "Id" };
        /// <summary>
        /// Read-only: btContaContabil is the only way to set the ledger account, and it sets
        /// IdContaContabil, Classificacao and NomeDaContaContabil together.
        /// </summary>
        private readonly TextBox tbContaContabil = new TextBox { Name = "tbContaContabil", ReadOnly = true, Left = 120, Top = 70, Width = 270 };
        private readonly Button btContaContabil = new Button { Name = "btContaContabil", Text = "…", Left = 395, Top = 69, Width = 25 };
        private readonly CheckBox ckAtiva = new CheckBox { Name = "ckAtiva", Text = "Ativa", Left = 120, Top = 100 };
        private readonly Button btSalvar = new Button { Name = "btSalvar", Text = "Salvar", Left = 260, Top = 135 };
        /// <summary>
        /// DialogResult Cancel together with CancelButton closes the form without calling salva.
        /// </summary>
        private readonly Button btCancelar = new Button { Name = "btCancelar", Text = "Cancelar", Left = 345, Top = 135, DialogResult = DialogResult.Cancel };

        public ContaDeAdiantamentoView(ContaDeAdiantamentoDTO conta, bool isModoConsulta)
        {
            this.conta = conta;
            this.isModoConsulta = isModoConsulta;
            Text = "Conta de adiantamento";
            Width = 460;
            Height = 210;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Empresa", Left = 10, Top = 13 }, cbEmpresa,
                new Label { Text = "Fornecedor", Left = 10, Top = 43 }, cbFornecedor,
                new Label { Text = "Conta contábil", Left = 10, Top = 73 }, tbContaContabil, btContaContabil,
                ckAtiva, btSalvar, btCancelar,
            });
            AcceptButton = btSalvar;
            CancelButton = btCancelar;
            // Inactive companies are left out except the one the account already uses, so an
            // existing account still shows its company. For example, an account on inactive
            // company 7 lists 7 alongside the active ones.
            cbEmpresa.DataSource = Cache.EmpresaCache.Empresas.Where(e => e.Ativa || e.Id == conta.IdEmpresa).ToList();
            // Same rule for suppliers: active suppliers plus the current holder, whatever its
            // state, sorted by name.
            cbFornecedor.DataSource = Cache.ClienteFornecedorCache.ClientesFornecedores.Where(c => (c.IsFornecedor && c.Ativo) || c.Id == conta.IdTitular).OrderBy(c => c.Nome).ToList();
            cbEmpresa.SelectedValue = conta.IdEmpresa;
            // Binding a DataSource selects the first item, so a new account (IdEmpresa 0) is
            // cleared here. Without this, salva would read the first company even though the user
            // never chose it.
            if (conta.IdEmpresa == 0) cbEmpresa.SelectedIndex = -1;
            // IdTitular is nullable. When it is null, the supplier box is cleared for the same
            // reason as the company box.
            if (conta.IdTitular != null) cbFornecedor.SelectedValue = conta.IdTitular.Value; else cbFornecedor.SelectedIndex = -1;
            ckAtiva.Checked = conta.Ativa;
            mostraContaContabil();
            btContaContabil.Click += (s, e) => selecionaContaContabil();
            btSalvar.Click += (s, e) => salva();
            // btCancelar stays enabled in every mode so a consulta form can still be closed;
            // tbContaContabil is read-only anyway.
            foreach (Control controle in new Control[] { cbEmpresa, cbFornecedor, btContaContabil, ckAtiva, btSalvar })
                controle.Enabled = !isModoConsulta;
        }

        /// <summary>
        /// IdContaContabil 0 means no account is chosen and shows an empty box. Otherwise,
        /// classification 2.1.01 with name Adiantamentos shows as "2.1.01 - Adiantamentos".
        /// </summary>
        private void mostraContaContabil() =>
            tbContaContabil.Text = conta.IdContaContabil == 0 ? string.Empty : $"{conta.Classificacao} - {conta.NomeDaContaContabil}";

        private void selecionaContaContabil()
        {
            using (var selecao = new IxsaVan.selecao.Views.SelecaoDeContaContabilView(true))
            {
                // Cancel, closing the dialog, or OK with nothing chosen all return before the DTO
                // or the text box is touched.
                if (selecao.ShowDialog(this) != DialogResult.OK || selecao.ContaSelecionada == null) return;
                // The three fields are written together so that mostraContaContabil and salva's
                // IdContaContabil check agree.
                conta.IdContaContabil = selecao.ContaSelecionada.Id;
                conta.Classificacao = selecao.ContaSelecionada.Classificacao;
                conta.NomeDaContaContabil = selecao.ContaSelecionada.Nome;
            }
            mostraContaContabil();
        }

        private void salva()
        {
            try
            {
                // Guard for consulta mode; returning inside try still runs finally, which restores
                // the cursor.
                if (isModoConsulta) return;
                var erros = new System.Text.StringBuilder();
                // Every missing field is collected before failing, so one message lists them all;
                // the exception is caught below and shown through showMessage.
                if (cbEmpresa.SelectedValue == null) erros.AppendLine("Empresa não informada!");
                if (cbFornecedor.SelectedValue == null) erros.AppendLine("Fornecedor não informado!");
                if (conta.IdContaContabil == 0) erros.AppendLine("Conta contábil não informada!");
                if (erros.Length > 0) throw new Exception(erros.ToString());
                // These casts come only after the null checks above; SelectedValue holds the bound
                // item's Id because ValueMember is Id.
                conta.IdEmpresa = (int)cbEmpresa.SelectedValue;
                conta.IdTitular = (int)cbFornecedor.SelectedValue;
                conta.Ativa = ckAtiva.Checked;
                // The wait cursor is set only after validation passes; finally resets it on every
                // path, including validation failures and server errors.
                showWaitCursor();
                WebserviceClients.Services.Financeiro2.SalvaContaDeAdiantamento(Login.SessionId, conta);
                // Reached only when the server call did not throw; an exception leaves the form
                // open with the message shown.
                Fecha(true);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }
    }
}
