/*
 * Edits one revenue record held in a ReceitaESocialDTO and saves it through the REST API. The code
 * and description setters trim input, store empty text as null and validate at once, and the code
 * check also asks the server whether the code is taken. Choosing a debit account copies its
 * details from the account cache into the record for display. Salva reruns all checks, posts only
 * when none fail, then copies the returned Id and TimeStamp back into the record.
 */
namespace PelvoVo.ViewModels
{
    using DataTransfer.DTO;
    using Facilities.Caches;
    using GRBase;
    using GRBase.Interfaces;
    using GRBase.viewModel;
    using Infra.TypeExtension;
    using System;
    using WebserviceClients.Rest;

    public class ReceitaESocialViewModel : VmBase
    {
        private readonly ReceitaESocialDTO receita;
        private readonly IViewServices view = new ViewServices();

        public string Codigo
        {
            get => this.receita.Codigo;
            set
            {
                // Compared before trimming: typing " A1 " over a stored "A1" counts as a change,
                // so "A1" is stored again and revalidated.
                if (string.Equals(this.Codigo, value, StringComparison.Ordinal))
                    return;

                // Whitespace-only input trims to an empty string rather than null; validaCodigo
                // still rejects it as missing.
                this.receita.Codigo = string.IsNullOrEmpty(value) ? null : value.Trim();
                this.validaCodigo();
                this.RaisePropertyChanged();
            }
        }

        public string Descricao
        {
            get => this.receita.Descricao;
            set
            {
                if (string.Equals(this.Descricao, value, StringComparison.Ordinal))
                    return;

                this.receita.Descricao = string.IsNullOrEmpty(value) ? null : value.Trim();
                this.validaDescricao();
                this.RaisePropertyChanged();
            }
        }

        public int? IdContaDebito
        {
            get => this.receita.IdContaDebito;
            set
            {
                if (this.IdContaDebito == value)
                    return;

                this.receita.IdContaDebito = value;

                var conta = Cache.ContaContabilCache.ConsultaContaPorId(this.receita.IdContaDebito);

                // ContaDebito is null whenever the id is null. With an id the cache does not know,
                // ContaDebito still gets that Id, but with null Classificacao and Nome and a
                // CodigoReduzido of 0.
                this.receita.ContaDebito = this.receita.IdContaDebito.HasValue ? new ReceitaESocialDTO.ContaContabil()
                {
                    Classificacao = conta?.Classificacao ?? null,
                    CodigoReduzido = conta?.CodigoReduzido ?? 0,
                    Id = this.receita.IdContaDebito.Value,
                    Nome = conta?.Nome ?? null
                } : null;

                // DescricaoContaDebito depends on ContaDebito, so it is announced along with the
                // id.
                this.notify(nameof(DescricaoContaDebito));
                this.RaisePropertyChanged();
            }
        }

        public string DescricaoContaDebito
        {
            get
            {
                if (this.receita.ContaDebito == null)
                    return null;

                // For example, Classificacao "1.01", Nome "Caixa" and CodigoReduzido 5 give "1.01
                // - Caixa (5)".
                return $"{this.receita.ContaDebito.Classificacao} - {this.receita.ContaDebito.Nome} ({this.receita.ContaDebito.CodigoReduzido})";
            }
        }

        public ReceitaESocialViewModel(ReceitaESocialDTO receita)
        {
            this.receita = receita;
        }

        public bool Salva()
        {
            try
            {
                this.view.ShowWaitCursor();
                this.validaFormulario();

                if (this.HasErrors)
                    return false;

                this.view.ShowWaitCursor();
                var retorno = RestClient.Post<IdentificadorDTO>("FinanceiroAPI/ReceitasESocial/Salva", this.receita);

                // Writing back the Id lets the duplicate-code check treat the saved record as
                // itself on later edits.
                this.receita.Id = retorno.Id;
                this.receita.TimeStamp = retorno.TimeStamp;

                return true;
            }
            catch (Exception ex)
            {
                this.view.ShowError(ex);
                return false;
            }
            finally
            {
                this.view.ShowDefaultCursor();
            }
        }

        private void validaFormulario()
        {
            // All errors are cleared first so both fields are checked afresh; the code check
            // queries the server again on each save.
            this.errors.Clear();
            this.validaCodigo();
            this.validaDescricao();
        }

        private void validaCodigo()
        {
            try
            {
                this.RemoveErrors(nameof(this.Codigo));

                if (String.IsNullOrWhiteSpace(this.receita.Codigo))
                {
                    this.AddError(nameof(this.Codigo), "O código é obrigatório");
                    this.RaiseErrorsChanged(nameof(this.Codigo));
                }
                else if (!this.receita.Codigo.IsAsciiReceitaFederal())
                {
                    this.AddError(nameof(this.Codigo), "O código contém caracteres não permitidos");
                    this.RaiseErrorsChanged(nameof(this.Codigo));
                }
                else
                {
                    this.view.ShowWaitCursor();

                    // Runs only after the local checks pass, so blank or disallowed codes never
                    // reach the server.
                    var receita = RestClient.Get<ReceitaESocialDTO>("FinanceiroAPI/ReceitasESocial/ConsultaPeloCodigo", this.receita.Codigo);

                    // A match counts as a conflict only when its Id differs from this record's, so
                    // a saved record edited under its own code is accepted.
                    if (receita != null && receita.Id != this.receita.Id)
                    {
                        this.AddError(nameof(this.Codigo), "Código já utilizado");
                        this.RaiseErrorsChanged(nameof(this.Codigo));
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed lookup is shown and swallowed, leaving no error on Codigo, so it does
                // not stop Salva from posting.
                this.view.ShowError(ex);
            }
            finally
            {
                this.view.ShowDefaultCursor();
            }
        }

        private void validaDescricao()
        {
            this.RemoveErrors(nameof(this.Descricao));

            if (String.IsNullOrWhiteSpace(this.receita.Descricao))
            {
                this.AddError(nameof(this.Descricao), "A descrição é obrigatória");
                this.RaiseErrorsChanged(nameof(this.Descricao));
            }
            else if (!this.receita.Descricao.IsAsciiReceitaFederal())
            {
                this.AddError(nameof(this.Descricao), "A descrição contém caracteres não permitidos");
                this.RaiseErrorsChanged(nameof(this.Descricao));
            }
        }
    }
}
