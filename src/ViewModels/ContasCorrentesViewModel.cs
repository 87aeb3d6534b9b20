/*
 * Lists current accounts for a selection and maintenance screen. The full list is fetched from the
 * Financeiro service into contasCorrentes, narrowed by seven per-user display preferences in
 * filtraContas, and copied as ContaCorrenteVM rows into the bound ContasCorrentes list; the
 * constructor and Atualiza run these three steps in that order. Search text narrows the bound rows
 * further without refetching, and each preference change refilters the fetched list. Inclusion,
 * change and deletion are gated by permissions and go through the view's edit dialog or
 * confirmation. They keep both lists in step and clear the cached account list in CacheLocal.
 */
using Constants;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Constants;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class ContasCorrentesViewModel :
        VmBase
    {
        private readonly IContasCorrentesView view;
        /// <summary>
        /// Every account returned by the service, ordered by Id. filtraContas always starts from
        /// this list, and the rows shown hold these same DTO objects. The list starts empty, so a
        /// failed first fetch leaves nothing to show.
        /// </summary>
        private List<ContaCorrenteDTO> contasCorrentes = new List<ContaCorrenteDTO>();
        private string textoParaBusca;

        #region [ Properties ]

        public string TextoParaBusca
        {
            get
            {
                return this.textoParaBusca;
            }
            set
            {
                if (string.Equals(this.textoParaBusca, value))
                {
                    return;
                }

                this.textoParaBusca = value;

                this.notify(nameof(TextoParaBusca));

                // Each change of text reruns the search over the rows loaded in the bound list,
                // not over contasCorrentes.
                this.pesquisaContas();
            }
        }

        public bool IsListarContasAtivas
        {
            get
            {
                // Stored as a user preference that defaults to true, so with no saved choice every
                // kind of account is listed; the other six toggles work the same way.
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_ATIVAS, true);
            }
            set
            {
                if (this.IsListarContasAtivas == value)
                {
                    return;
                }

                // The preference is saved before refiltering because filtraContas reads the flags
                // back from the preferences, not from a field. Refiltering uses the list already
                // fetched, with no service call.
                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_ATIVAS, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasAtivas));
            }
        }

        public bool IsListarContasInativas
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_INATIVAS, true);
            }
            set
            {
                if (this.IsListarContasInativas == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_INATIVAS, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasInativas));
            }
        }

        public bool IsListarContasBancarias
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_BANCARIAS, true);
            }
            set
            {
                if (this.IsListarContasBancarias == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_BANCARIAS, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasBancarias));
            }
        }

        public bool IsListarContasDeDinheiro
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_DINHEIRO, true);
            }
            set
            {
                if (this.IsListarContasDeDinheiro == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_DINHEIRO, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasDeDinheiro));
            }
        }

        public bool IsListarContasDeAplicacao
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_APLICACAO, true);
            }
            set
            {
                if (this.IsListarContasDeAplicacao == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_APLICACAO, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasDeAplicacao));
            }
        }

        public bool IsListarContasDePassivo
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_PASSIVO, true);
            }
            set
            {
                if (this.IsListarContasDePassivo == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_PASSIVO, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasDePassivo));
            }
        }

        public bool IsListarContasDeCompensacao
        {
            get
            {
                return Login.GetPreferenciaAsBool(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_COMPENSACAO, true);
            }
            set
            {
                if (this.IsListarContasDeCompensacao == value)
                {
                    return;
                }

                Login.SetPreferencia(PreferenceName.SELECAO_DE_CONTAS_CORRENTES_LISTAR_CONTAS_DE_COMPENSACAO, value);

                var queryContasCorrentes =
                    this.filtraContas();

                this.carregaContas(queryContasCorrentes);

                this.notify(nameof(IsListarContasDeCompensacao));
            }
        }

        public bool IsInclusaoDeContasPermitida
        {
            get
            {
                // Checked on each read; IncluiConta, AlteraConta and ExcluiConta test these before
                // doing anything else.
                return Login.PodeAcessar(Acao.INCLUIR_CONTAS_CORRENTES);
            }
        }

        public bool IsAlteracaoDeContasPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.ALTERAR_CONTAS_CORRENTES);
            }
        }

        public bool IsExclusaoDeContasPermitida
        {
            get
            {
                return Login.PodeAcessar(Acao.EXCLUIR_CONTAS_CORRENTES);
            }
        }

        /// <summary>
        /// The rows bound to the view. They may be a filtered, searched or re-sorted subset of
        /// contasCorrentes.
        /// </summary>
        public ExtendedBindingList<ContaCorrenteVM>
            ContasCorrentes { get; } = new ExtendedBindingList<ContaCorrenteVM>();

        #endregion

        #region [ Constructors ]

        public ContasCorrentesViewModel(IContasCorrentesView view)
        {
            this.view = view;

            // Fetching must come before filtering, since filtraContas reads contasCorrentes.
            this.recuperaContas();

            var queryContasCorrentes =
                this.filtraContas();

            this.carregaContas(queryContasCorrentes);
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Refetches from the service and rebuilds the rows with the current filters; carregaContas
        /// also clears any search text.
        /// </summary>
        public void Atualiza()
        {
            this.recuperaContas();

            var queryContasCorrentes =
                this.filtraContas();

            this.carregaContas(queryContasCorrentes);
        }

        public void OrdenaContas(string nomeDaPropriedade)
        {
            try
            {
                this.view.showWaitCursor();

                // Sorts only the bound rows; the next carregaContas puts them back in Nome order.
                this
                    .ContasCorrentes
                    .Sort(nomeDaPropriedade);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Returns true only when a new account was confirmed and added; a denied permission, a
        /// cancel or any error yields false.
        /// </summary>
        public bool IncluiConta()
        {
            try
            {
                if (this.IsInclusaoDeContasPermitida == false)
                {
                    return false;
                }

                // A new account starts active, as a movement bank account, with the current user
                // as its only authorized user.
                var contaCorrente =
                    new ContaCorrenteDTO
                    {
                        IdsUsuariosAutorizados = new List<int> { Login.IdUsuario },
                        Situacao = "Ativa".ToUpper(),
                        ProximoNossoNumero = string.Empty,
                        TipoDeConta = "BANCO CONTA MOVIMENTO"
                    };

                // The view edits this DTO directly and reports whether the edit was confirmed; on
                // false nothing is added.
                var alterado =
                    this.view.EditaConta(contaCorrente);

                if (alterado == false)
                {
                    return false;
                }

                var contaCorrenteVM =
                    new ContaCorrenteVM(contaCorrente);

                // The new row is appended to both lists without going through filtraContas, so it
                // shows at the end whatever the filters or sort order, until the next reload.
                this.ContasCorrentes.AddItem(contaCorrenteVM);

                this.contasCorrentes.Add(contaCorrente);

                this.ContasCorrentes.ResetBindings();

                // Setting the CacheLocal account list to null discards it, so it is not read stale
                // after this change; the same happens after a change or a deletion.
                Facilities.Caches.CacheLocal.ContasCorrentes =
                    null;

                return true;
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);

                return false;
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        public void AlteraConta(int indice)
        {
            try
            {
                if (this.IsAlteracaoDeContasPermitida == false)
                {
                    return;
                }

                var contaCorrenteVM =
                    this.ContasCorrentes[indice];

                // A fresh copy is fetched by Id instead of editing the row's DTO, so a cancelled
                // edit leaves the row untouched.
                var contaCorrente =
                    Financeiro
                        .ConsultaContaCorrente(Login.SessionId, contaCorrenteVM.Id);

                if (contaCorrente == null)
                {
                    throw new Exception("Conta não encontrada!");
                }

                var alterado =
                    this.view.EditaConta(contaCorrente);

                if (alterado == false)
                {
                    return;
                }

                // Copia receives the edited DTO and the row's DTO. The row's DTO is the same
                // object kept in contasCorrentes, so both lists stay in step without replacing the
                // row, and ResetBindings refreshes values that ContaCorrenteVM reads live from
                // that DTO.
                ContaCorrenteDTO.Copia(contaCorrente, contaCorrenteVM.ContaCorrente);

                this.ContasCorrentes.ResetBindings();

                Facilities.Caches.CacheLocal.ContasCorrentes =
                    null;
            }
            catch (IndexOutOfRangeException)
            {
                // não faz nada
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        public void ExcluiConta(int indice)
        {
            try
            {
                if (this.IsExclusaoDeContasPermitida == false)
                {
                    return;
                }

                var contaCorrenteVM =
                    this.ContasCorrentes[indice];

                // Confirmation is asked before the wait cursor appears.
                var confirma = this
                    .view
                    .Confirma("Confirma a exclusão?");

                if (confirma == false)
                {
                    return;
                }

                this.view.showWaitCursor();

                // The service deletion runs first; if it throws, both lists stay unchanged and
                // only the message is shown.
                Financeiro
                    .ExcluiContaCorrente(Login.SessionId, contaCorrenteVM.Id);

                this.ContasCorrentes.RemoveItem(contaCorrenteVM);

                // Removes, by reference, the same DTO object that the row wraps.
                this.contasCorrentes.Remove(contaCorrenteVM.ContaCorrente);

                this.ContasCorrentes.ResetBindings();

                Facilities.Caches.CacheLocal.ContasCorrentes =
                    null;
            }
            catch (IndexOutOfRangeException)
            {
                // não faz nada
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void recuperaContas()
        {
            try
            {
                this.view.showWaitCursor();

                // On failure the message is shown and contasCorrentes keeps its previous contents.
                this.contasCorrentes =
                    Financeiro
                        .ListaContasCorrentes(Login.SessionId)
                        .OrderBy(c => c.Id)
                        .ToList();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.view.showDefaultCursor();
            }
        }

        private void carregaContas(IEnumerable<ContaCorrenteDTO> queryContasCorrentes)
        {
            try
            {
                // Clears the search box first. When it held text, this runs pesquisaContas once
                // over the rows still loaded, before they are rebuilt.
                this.TextoParaBusca = string.Empty;

                // List-changed events are held off during the bulk rebuild and replaced by a
                // single ResetBindings, so the view refreshes once instead of once per row.
                this.ContasCorrentes.RaiseListChangedEvents = false;

                this.ContasCorrentes.ClearAll();

                foreach (var contaCorrente in queryContasCorrentes)
                {
                    this
                        .ContasCorrentes
                        .AddItem(new ContaCorrenteVM(contaCorrente));
                }

                this.ContasCorrentes.RaiseListChangedEvents = true;

                this.ContasCorrentes.ResetBindings();
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
        }

        private void pesquisaContas()
        {
            try
            {
                this.view.showWaitCursor();

                // Events stay off while Search changes the rows; the finally block turns them back
                // on and resets the bindings even if the search fails.
                this.ContasCorrentes.RaiseListChangedEvents = false;

                this.ContasCorrentes.Search(this.TextoParaBusca);
            }
            catch (Exception ex)
            {
                this.view.showMessage(ex);
            }
            finally
            {
                this.ContasCorrentes.RaiseListChangedEvents = true;

                this.ContasCorrentes.ResetBindings();

                this.view.showDefaultCursor();
            }
        }

        private List<ContaCorrenteDTO> filtraContas()
        {
            var query =
                this
                    .contasCorrentes
                    .AsQueryable();

            // When unchecked, each of the two status toggles keeps only the opposite status. With
            // Ativas off only inactive accounts remain, with Inativas off only active ones remain,
            // and with both off the result is empty.
            if (this.IsListarContasAtivas == false)
            {
                query =
                    query
                        .Where(c => c.IsAtiva == false);
            }

            if (this.IsListarContasInativas == false)
            {
                query =
                    query
                        .Where(c => c.IsAtiva == true);
            }

            // Each type toggle removes accounts whose TipoDeConta equals exactly that text. An
            // account whose type matches none of these five strings is always kept.
            if (this.IsListarContasDeDinheiro == false)
            {
                query =
                    query
                        .Where(c => c.TipoDeConta != "DINHEIRO");
            }

            if (this.IsListarContasBancarias == false)
            {
                query =
                    query
                        .Where(c => c.TipoDeConta != "BANCO CONTA MOVIMENTO");
            }

            if (this.IsListarContasDeAplicacao == false)
            {
                query =
                    query
                        .Where(c => c.TipoDeConta != "APLICAÇÃO");
            }

            if (this.IsListarContasDePassivo == false)
            {
                query =
                    query
                        .Where(c => c.TipoDeConta != "PASSIVO");
            }

            if (this.IsListarContasDeCompensacao == false)
            {
                query =
                    query
                        .Where(c => c.TipoDeConta != "COMPENSAÇÃO");
            }

            // The result is always ordered by Nome, whatever the Id order of contasCorrentes.
            query = query.OrderBy(c => c.Nome);

            return
                query
                    .ToList();
        }

        #endregion

        #region [ Model ]

        /// <summary>
        /// A read-only row over one DTO. Every property reads the DTO on each access, so changes
        /// made in place to that DTO appear once the list's bindings are reset.
        /// </summary>
        public class ContaCorrenteVM : VmBase
        {
            #region [ Properties ]

            public ContaCorrenteDTO ContaCorrente { get; }

            public int Id => this.ContaCorrente.Id;

            public string NomeDaEmpresa => this.ContaCorrente.NomeDaEmpresa;

            public string Nome => this.ContaCorrente.Nome;

            public string CodigoDoBanco => this.ContaCorrente.CodigoDoBanco;

            public string NomeDoBanco => this.ContaCorrente.NomeDoBanco;

            public string CodigoAgencia => this.ContaCorrente.CodigoAgencia;

            public string Numero => this.ContaCorrente.Numero;

            public string NomeDaUnidadeDeNegocio => this.ContaCorrente.NomeDaUnidadeDeNegocio;

            public string NomeDaContaContabil => this.ContaCorrente.NomeDaContaContabil;

            public string NomeDaContaCorrenteVinculada => this.ContaCorrente.NomeDaContaCorrenteVinculada;

            public string TipoDeConta => this.ContaCorrente.TipoDeConta;

            public int? DiaDeVencimento => this.ContaCorrente.DiaDeVencimento;

            public string Situacao => this.ContaCorrente.Situacao;

            #endregion

            #region [ Constructor ]

            public ContaCorrenteVM(ContaCorrenteDTO contaCorrente)
            {
                this.ContaCorrente = contaCorrente;
            }

            #endregion
        }

        #endregion
    }
}
