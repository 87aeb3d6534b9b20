using DataTransfer.DTO;
using Domain.selectable;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using WebserviceClients.Services;

namespace PelvoVo.ViewModels
{
    public class AdiantamentosAFornecedoresViewModel : VmBase
    {
        private readonly IAdiantamentosAFornecedoresView view;
        /// <summary>
        /// List bound to the grid. Its last element is the summary row, so the account methods
        /// treat index LastIndex as not editable.
        /// </summary>
        private readonly ExtendedBindingList<ItemVM> itensVM = new ExtendedBindingList<ItemVM>();
        private readonly FilterManager<ItemVM> filterManager = new FilterManager<ItemVM>();
        /// <summary>
        /// Every loaded row before column filters are applied. It is kept in step with creations
        /// and deletions so that filtering again neither drops new rows nor brings deleted ones
        /// back.
        /// </summary>
        private List<ItemVM> todosOsItens = new List<ItemVM>();
        private string textoParaBusca;
        /// <summary>
        /// Last service response. carregaItens reads its Itens, so recuperaItens has to run before
        /// it.
        /// </summary>
        private AdiantamentosAFornecedoresDTO adiantamentos;
        private FiltroDeAdiantamentosAFornecedoresDTO filtro;
        /// <summary>
        /// Snapshot of the filter as last committed. CancelaFiltro copies it back into Filtro.
        /// </summary>
        private FiltroDeAdiantamentosAFornecedoresDTO cloneDoFiltro;
        /// <summary>
        /// True while the filter has edits that have not been applied yet.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        public ExtendedBindingList<ItemVM> Itens => itensVM;
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                // Skipping equal values avoids a search, and its full grid reset, when the binding
                // writes back the same text.
                if (textoParaBusca == value) return;
                textoParaBusca = value;
                notify(nameof(TextoParaBusca));
                // Every change runs the search at once. Setting it to empty in carregaItens and
                // FiltraComAutoFiltro also clears the search results.
                pesquisaItens();
            }
        }
        public FiltroDeAdiantamentosAFornecedoresDTO Filtro
        {
            get
            {
                // Built lazily on first read, from the saved JSON preference when one exists and
                // from defaults otherwise.
                if (filtro != null) return filtro;
                string json = Login.GetPreferencia("FiltroDeAdiantamentosAFornecedores", null);
                if (json != null)
                {
                    filtro = JsonConvert.DeserializeObject<FiltroDeAdiantamentosAFornecedoresDTO>(json);
                    // The saved date is overwritten, so a saved filter brings back its options but
                    // the reference date always starts as today.
                    filtro.DataDeReferencia = DateTime.Today;
                }
                else
                {
                    filtro = new FiltroDeAdiantamentosAFornecedoresDTO()
                    {
                        DataDeReferencia = DateTime.Today,
                        IsOmitirFornecedoresSemSaldo = false,
                    };
                }
                // Taking the snapshot here means a cancel before any apply returns to the filter
                // as loaded.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
            set
            {
                if (Equals(filtro, value)) return;
                filtro = value;
                // Dependent properties all read through Filtro, so they are notified along with
                // it.
                notify(nameof(DataDeReferencia));
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsOmitirFornecedoresSemSaldo));
                notify(nameof(Filtro));
            }
        }
        public bool IsBotoesDoFiltroVisiveis
        {
            get => isBotoesDoFiltroVisiveis;
            private set
            {
                if (isBotoesDoFiltroVisiveis == value) return;
                isBotoesDoFiltroVisiveis = value;
                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }
        public string DataDeReferencia
        {
            // DateTime.MinValue means no date and is shown as empty text. Any other date is shown
            // as dd/MM/yyyy.
            get => Filtro.DataDeReferencia == DateTime.MinValue ? string.Empty : Filtro.DataDeReferencia.ToString("dd/MM/yyyy");
            set
            {
                // Comparing the formatted text means retyping the same date does not mark the
                // filter as dirty.
                if (DataDeReferencia == value) return;
                // The date goes straight into Filtro. Its range is only checked when AplicaFiltro
                // runs validaFitro.
                Filtro.DataDeReferencia = value.FormatAndParse();
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(DataDeReferencia));
            }
        }
        public bool IsOmitirFornecedoresSemSaldo
        {
            get => Filtro.IsOmitirFornecedoresSemSaldo;
            set
            {
                if (IsOmitirFornecedoresSemSaldo == value) return;
                Filtro.IsOmitirFornecedoresSemSaldo = value;
                IsBotoesDoFiltroVisiveis = true;
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsOmitirFornecedoresSemSaldo));
            }
        }
        /// <summary>
        /// A new dictionary is built on each read, so the view gets current label and value pairs
        /// after a DescricoesDosFiltros notification.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros => new Dictionary<string, string>()
        {
            { "Data de referência: ",             DataDeReferencia },
            { "Omitir fornecedores sem saldo: ",  IsOmitirFornecedoresSemSaldo ? "Sim" : "Não" },
        };

        /// <summary>
        /// Permissions are checked with Login.PodeAcessar on every read, not cached.
        /// </summary>
        public bool IsCriacaoDeContasPermitida => Login.PodeAcessar(310);
        public bool IsAlteracaoDeContasPermitida => Login.PodeAcessar(311);
        public bool IsExclusaoDeContasPermitida => Login.PodeAcessar(312);

        public AdiantamentosAFornecedoresViewModel(IAdiantamentosAFornecedoresView view)
        {
            this.view = view;
            // Reading Filtro inside recuperaItens initializes the filter from preferences.
            // Failures in either step are shown by the view and are not thrown out of the
            // constructor.
            recuperaItens();
            carregaItens();
        }

        /// <summary>
        /// Aplica os critérios do filtro.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                // The limit dates are cleared before validation and saving, so both the query and
                // the stored preference carry them as null.
                Filtro.DataLimiteDeAdiantamento = null;
                Filtro.DataLimiteDeBaixa = null;
                // Throws on an invalid filter. The catch below then shows the message, and the
                // filter stays dirty with its buttons visible because the lines below are skipped.
                validaFitro();
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona(); // aplica o filtro e faz um clone para eventualmente restaurar o filtro posteriormente
                // Saved as JSON under the same key the Filtro getter reads when it next builds the
                // filter.
                Login.SetPreferencia("FiltroDeAdiantamentosAFornecedores", JsonConvert.SerializeObject(Filtro));
                // Querying comes before loading, because carregaItens uses the response stored by
                // recuperaItens.
                recuperaItens();
                carregaItens();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Cancela as alterações e restaura o filtro para o estado do último commit.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            // Copies the snapshot into the existing Filtro object instead of replacing it, so
            // bindings that hold Filtro keep working.
            FiltroDeAdiantamentosAFornecedoresDTO.Copia(cloneDoFiltro, Filtro);
            // Bindings read through Filtro, so they must be told the values changed.
            notify(nameof(DataDeReferencia));
            notify(nameof(IsOmitirFornecedoresSemSaldo));
        }

        /// <summary>
        /// Atualiza os itens apresentados na tela, refazendo a consulta de acordo com o filtro.
        /// </summary>
        public void Atualiza()
        {
            // A refresh is the same as applying, so any filter edits still pending are committed
            // along with it.
            AplicaFiltro();
        }

        /// <summary>
        /// Ordena os itens conforme uma determinada propriedade, em sentido descendente.
        /// </summary>
        public void OrdenaItens(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                itensVM.Sort(nomeDaPropriedade, ListSortDirection.Descending);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public bool FiltroAtivado(string nomeDaPropriedade)
        {
            // True when the manager has a selection that restricts the named column.
            return filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        }

        public void FiltraComAutoFiltro(string nomeDaPropriedade)
        {
            try
            {
                SelectableList opcoesOriginais = filterManager.GetOptions(nomeDaPropriedade);
                // The dialog edits a clone, so cancelling leaves the manager's options untouched.
                SelectableList op = CloneObject<SelectableList>.Clone(opcoesOriginais);
                if (!view.SelecionaOpcoesDeAutoFiltro(op)) return;
                // On confirm, the edited selections are copied back into the options instance the
                // manager holds before the filters are applied again.
                CloneObject<SelectableList>.Clone(op, ref opcoesOriginais);
                filterManager.ApplyFilters();
                // The shown rows are replaced with the filtered rows, and a new summary row is
                // appended so the total covers only what is visible.
                itensVM.Replace(filterManager.FilteredData.ToList());
                itensVM.AddItem(new SumarioVM(itensVM));
                // Clearing the search keeps the text box consistent with the newly filtered rows.
                TextoParaBusca = string.Empty;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Returns true only when the user confirms the editor and the new row is added.
        /// </summary>
        public bool CriaConta()
        {
            try
            {
                if (!IsCriacaoDeContasPermitida) return false;
                // The accounting account comes from a parameter key. When it is not found, the
                // account fields default to null and 0.
                ContaContabilDTO cc = Cache.ContaContabilCache.ConsultaContaParametrizada("CONTA_CONTABIL_ADIANTAMENTOS_A_FORNECEDORES");
                // A company is preset only when exactly one company is active. Otherwise its id is
                // 0 and the name is null.
                EmpresaDTO emp = Cache.EmpresaCache.EmpresasAtivas.Count == 1 ? Cache.EmpresaCache.EmpresasAtivas.First() : null;
                ContaDeAdiantamentoDTO conta = new ContaDeAdiantamentoDTO
                {
                    Ativa = true,
                    Classificacao = cc?.Classificacao,
                    IdContaContabil = cc?.Id ?? 0,
                    IdEmpresa = emp?.Id ?? 0,
                    NomeDaContaContabil = cc?.Nome,
                    NomeDaEmpresa = emp?.RazaoSocial,
                };
                bool readOnly = !IsCriacaoDeContasPermitida;
                // Returns false when the user closes the editor without confirming.
                if (!view.EditaConta(conta, readOnly)) return false;
                AdiantamentosAFornecedoresDTO.Item item = new AdiantamentosAFornecedoresDTO.Item();
                // Copies the editor's fields into a fresh DTO item. Saldo and the last-movement
                // dates keep their default values.
                adapta(conta, item);
                ItemVM vm = new ItemVM(item);
                itensVM.InsertNewItem(itensVM.LastIndex, vm); // insere o novo item acima do sumário
                // Adding to the full list and handing it to the manager lets later auto-filters
                // include the new row.
                todosOsItens.Add(vm);
                filterManager.ReplaceOriginalData(todosOsItens);
                ((BindingList<ItemVM>)itensVM).ResetBindings(); // faz com que o grid reapresente os itens
                // The account has already been created, so the local cache is cleared.
                CacheLocal.ContasDeAdiantamento = null; // descarta o cache de data local para garantir que a próxima consulta seja à API
                return true;
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraConta(int indice)
        {
            try
            {
                if (indice < 0 || indice == itensVM.LastIndex) return; // ignora tentativa de alterar o sumário
                ItemVM vm = itensVM[indice];
                // Rows without an account id are skipped.
                if (!vm.IdContaAdiantamento.HasValue) return;
                // Loads the current account from the service instead of using the row's fields.
                ContaDeAdiantamentoDTO conta = Financeiro2.ConsultaContaDeAdiantamento(Login.SessionId, vm.IdContaAdiantamento.Value);
                // The exception is caught below and shown as a message.
                if (conta == null) throw new Exception("Conta não encontrada!");
                // Without change permission the editor still opens, but read-only.
                bool readOnly = !IsAlteracaoDeContasPermitida;
                if (!view.EditaConta(conta, readOnly)) return;
                adapta(conta, vm.Item);
                ((BindingList<ItemVM>)itensVM).ResetBindings(); // faz com que o grid reapresente os itens
            }
            catch (IndexOutOfRangeException) // ignora linhas totalizadoras
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiConta(int indice)
        {
            try
            {
                // Without delete permission the method returns silently.
                if (!IsExclusaoDeContasPermitida) return;
                if (indice < 0 || indice == itensVM.LastIndex) return; // ignora tentativa de excluir o sumário
                ItemVM vm = itensVM[indice];
                if (!vm.IdContaAdiantamento.HasValue) return;
                if (!view.Confirma("Confirma a exclusão?")) return;
                view.showWaitCursor();
                // The service delete runs first. If it throws, the row stays in place and the
                // error is shown.
                Financeiro2.ExcluiContaDeAdiantamento(Login.SessionId, vm.IdContaAdiantamento.Value);
                // Removes the row from the shown list, the full list and the manager, so a later
                // auto-filter does not bring it back.
                itensVM.RemoveItem(vm);
                todosOsItens.Remove(vm);
                filterManager.ReplaceOriginalData(todosOsItens);
                ((BindingList<ItemVM>)itensVM).ResetBindings(); // faz com que o grid reapresente os itens
                CacheLocal.ContasDeAdiantamento = null; // descarta o cache de data local para garantir que a próxima consulta seja à API
            }
            catch (IndexOutOfRangeException) // ignora linhas totalizadoras
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaLancamentos(int indice)
        {
            try
            {
                if (indice < 0 || indice == itensVM.LastIndex) return; // ignora tentativa de alterar o sumário
                // Asks the view to show the entries of the row's advance account.
                view.ApresentaLancamentos(itensVM[indice].IdContaAdiantamento.Value);
            }
            catch (ArgumentOutOfRangeException) { } // ignora linhas totalizadoras
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Atualiza os itens de acordo com o filtro atual com uma consulta à API.
        /// Apenas atualiza os itens, não atualiza na tela.
        /// </summary>
        private void recuperaItens()
        {
            try
            {
                view.showWaitCursor();
                // If the call throws, adiantamentos keeps its previous value and the error is
                // shown.
                adiantamentos = Financeiro2.ListaAdiantamentosAFornecedores(Login.SessionId, Filtro);
                // Denormaliza runs on the response before any ItemVM wraps its items.
                adiantamentos.Denormaliza();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Recupera os itens da lista em <see cref="adiantamentos"/> e os transfere para
        /// a lista de apresentação <see cref="itensVM"/>, substituindo-os. Aproveita e
        /// acrescenta na lista o sumário, para apresentação do resumo das colunas.
        /// </summary>
        private void carregaItens()
        {
            try
            {
                // Clears any search before rebuilding so no stale search text applies to the new
                // rows.
                TextoParaBusca = string.Empty;
                // Events are suppressed while rows are rebuilt, so the grid gets one reset at the
                // end instead of a change for every row.
                itensVM.RaiseListChangedEvents = false;
                itensVM.ClearAll();
                foreach (AdiantamentosAFornecedoresDTO.Item item in adiantamentos.Itens)
                {
                    itensVM.AddItem(new ItemVM(item));
                }
                // Snapshot of the wrapped rows, taken before filtering and before the summary row
                // is added.
                todosOsItens = itensVM.ToList();
                filterManager.ReplaceOriginalData(todosOsItens);
                // The shown list is replaced with the manager's filtered view of the new rows.
                itensVM.Replace(filterManager.FilteredData);
                // The summary row goes last, which the index checks in the account methods rely
                // on.
                itensVM.AddItem(new SumarioVM(itensVM));
                itensVM.RaiseListChangedEvents = true;
                ((BindingList<ItemVM>)itensVM).ResetBindings();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        private void validaFitro()
        {
            StringBuilder sb = new StringBuilder();
            // DateTime.MinValue, the default, means no date was entered.
            bool isValidaPeriodo = Filtro.DataDeReferencia > DateTime.MinValue;
            if (!isValidaPeriodo) sb.AppendLine(@"Data de referência não informada!");
            // The allowed range runs from 20 years before today up to today, both ends inclusive.
            // A future date fails this check, and so does one more than 20 years old.
            DateTime dataMinima = DateTime.Today.AddYears(-20);
            DateTime dataMaxima = DateTime.Today;
            if (isValidaPeriodo)
            {
                if (Filtro.DataDeReferencia < dataMinima || Filtro.DataDeReferencia > dataMaxima)
                {
                    sb.AppendLine($"Data de referência fora da faixa permitida!\nPermitido: {dataMinima:dd/MM/yyyy} a {dataMaxima:dd/MM/yyyy}");
                }
            }
            // Every message is joined into a single exception, one per line.
            if (sb.Length > 0) throw new Exception(sb.ToString());
        }

        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                // Events are turned off for the search and back on in finally, followed by one
                // reset, even if the search throws.
                itensVM.RaiseListChangedEvents = false;
                itensVM.Search(TextoParaBusca, 1);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                itensVM.RaiseListChangedEvents = true;
                ((BindingList<ItemVM>)itensVM).ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies the edited account into a grid item. NomeDoFornecedor also gets the trade name,
        /// and IdFornecedor is 0 when there is no holder.
        /// </summary>
        private void adapta(ContaDeAdiantamentoDTO conta, AdiantamentosAFornecedoresDTO.Item item)
        {
            item.CnpjDoFornecedor = conta.CnpjDoFornecedor;
            item.CpfDoFornecedor = conta.CpfDoFornecedor;
            item.IdContaAdiantamento = conta.Id;
            item.IdContaContabil = conta.Id;
            item.IdFornecedor = conta.IdTitular.GetValueOrDefault();
            item.NomeDaEmpresa = conta.NomeDaEmpresa;
            item.NomeDoFornecedor = conta.NomeFantasiaDoFornecedor;
            item.NomeFantasiaDoFornecedor = conta.NomeFantasiaDoFornecedor;
            item.RazaoSocialDaEmpresa = conta.RazaoSocialDaEmpresa;
            item.ContaContabil = new AdiantamentosAFornecedoresDTO.ContaContabil
            {
                Id = conta.IdContaContabil,
                Classificacao = conta.Classificacao,
                Nome = conta.NomeDaContaContabil,
            };
        }

        /// <summary>
        /// Item da grid de apresentação. A grid aponta para uma lista de itens
        /// derivada de <see cref="ItemVM"/>. Esta derivação <see cref="SumarioVM"/>
        /// apresenta a sumarização para as colunas numéricas, já que as colunas
        /// apresentadas cobrem propriedades não numéricas na maior parte.
        /// </summary>
        public class ItemVM : VmBase
        {
            public AdiantamentosAFornecedoresDTO.Item Item { get; }
            /// <summary>
            /// Virtual so the summary row can blank these columns.
            /// </summary>
            public virtual int? IdContaAdiantamento => Item.IdContaAdiantamento;
            public virtual int? IdFornecedor => Item.IdFornecedor;
            public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;
            public virtual string NomeFantasiaDoFornecedor => Item.NomeFantasiaDoFornecedor;
            /// <summary>
            /// The CNPJ is used when present. The CPF is used only when the CNPJ is null or empty.
            /// </summary>
            public virtual string CnpjCpfDoFornecedor => string.IsNullOrEmpty(Item.CnpjDoFornecedor) ? Item.CpfDoFornecedor.FormataCnpjCpf() : Item.CnpjDoFornecedor.FormataCnpjCpf();
            public virtual string RazaoSocialDaEmpresa => Item.RazaoSocialDaEmpresa;
            public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
            /// <summary>
            /// Shown as "classification - name", read from Item.ContaContabil.
            /// </summary>
            public virtual string DescricaoDaContaContabil => $"{Item.ContaContabil.Classificacao} - {Item.ContaContabil.Nome}";
            public virtual decimal Saldo => Item.Saldo;
            public virtual DateTime? DataDoUltimoAdiantamento => Item.DataDoUltimoAdiantamento;
            public virtual DateTime? DataDaUltimaBaixa => Item.DataDaUltimaBaixa;

            /// <summary>
            /// Leaves Item null. SumarioVM relies on it and overrides every property, so none of
            /// them read Item.
            /// </summary>
            public ItemVM() { }
            public ItemVM(AdiantamentosAFornecedoresDTO.Item item) => Item = item;
        }

        /// <summary>
        /// Sumariza os itens desta grid: carrega a última linha com os totais
        /// correspondentes à somatória de cada coluna da grid.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itensVM;
            /// <summary>
            /// Every row before LastIndex, which excludes the summary row itself while it is last.
            /// It is computed on each read, so the total follows inserts and removals.
            /// </summary>
            private IEnumerable<AdiantamentosAFornecedoresDTO.Item> Itens => itensVM.Take(itensVM.LastIndex).Select(i => i.Item);
            public override int? IdContaAdiantamento => null;
            public override int? IdFornecedor => null;
            public override string NomeDoFornecedor => null;
            public override string NomeFantasiaDoFornecedor => null;
            public override string CnpjCpfDoFornecedor => null;
            public override string RazaoSocialDaEmpresa => null;
            public override string NomeDaEmpresa => null;
            public override string DescricaoDaContaContabil => null;
            /// <summary>
            /// For example, rows with balances 100 and -30 give a summary balance of 70.
            /// </summary>
            public override decimal Saldo => Itens.Sum(i => i.Saldo);
            public override DateTime? DataDoUltimoAdiantamento => null;
            public override DateTime? DataDaUltimaBaixa => null;

            /// <summary>
            /// Keeps a reference to the live list, not a copy, so the total reflects later changes
            /// to it.
            /// </summary>
            public SumarioVM(ExtendedBindingList<ItemVM> itensVM) => this.itensVM = itensVM;
        }
    }
}
