/*
 * Shows a client's advance statement for one company and lets the user act on its entries. Rows
 * come from a POST of the current filter to "FinanceiroAPI/ListaAdiantamentosDeCliente". The
 * result is kept in adiantamentos and copied into Itens as one ItemVM per entry, followed by a
 * single SumarioVM totals row. Filter edits are staged: period changes show the filter buttons,
 * AplicaFiltro commits the filter, saves it as a preference and reloads, and CancelaFiltro
 * restores the last applied snapshot. Actions on the selected row call web services and then
 * either reload or patch the row in place; recuperaAdiantamentos must always run before
 * carregaAdiantamentos, which reads the field it fills.
 */
using Facilities;
using Facilities.Caches;
using Facilities.classes;
using PelvoVo.Interfaces;
using Infra.Type;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelvoVo.ViewModels
{
    public class AdiantamentosDeClienteViewModel : GRBase.viewModel.VmBase
    {
        private readonly IAdiantamentosDeClienteView view;
        /// <summary>
        /// Last server result; the transfer methods read its final entry's balance directly.
        /// </summary>
        private AdiantamentosDeClienteDTO adiantamentos;
        /// <summary>
        /// Snapshot of Filtro as last applied (or as passed in), which CancelaFiltro copies back.
        /// </summary>
        private FiltroDeAdiantamentosDeClienteDTO cloneDoFiltro;
        private string textoParaBusca;
        private FiltroDeAdiantamentosDeClienteDTO filtro;
        /// <summary>
        /// True while the filter has staged edits that are neither applied nor cancelled.
        /// </summary>
        private bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// The filter must be non-null, since it is cloned at once, and data is loaded before the
        /// constructor returns.
        /// </summary>
        public AdiantamentosDeClienteViewModel(IAdiantamentosDeClienteView view, FiltroDeAdiantamentosDeClienteDTO filtro)
        {
            this.view = view;
            Filtro = filtro;
            cloneDoFiltro = (FiltroDeAdiantamentosDeClienteDTO)filtro.Clona();

            recuperaAdiantamentos();
            carregaAdiantamentos();
        }

        /// <summary>
        /// Data rows followed by exactly one SumarioVM as the last element; SumarioVM's totals
        /// depend on that order.
        /// </summary>
        public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

        /// <summary>
        /// Each real change reruns the search over Itens; setting the same text does nothing.
        /// </summary>
        public string TextoParaBusca
        {
            get { return textoParaBusca; }
            set
            {
                if (textoParaBusca == value) return;
                else textoParaBusca = value;

                notify(nameof(TextoParaBusca));

                pesquisaItens();
            }
        }

        /// <summary>
        /// Replacing the filter only raises notifications for the properties derived from it and
        /// does not reload; data changes only through AplicaFiltro or an action's reload.
        /// </summary>
        public FiltroDeAdiantamentosDeClienteDTO Filtro
        {
            get { return filtro; }
            set
            {
                if (Equals(filtro, value)) return;
                else filtro = value;

                notify(nameof(IsFiltrarPeriodo));
                notify(nameof(DescricoesDosFiltros));
                notify(nameof(NomeDoCliente));
                notify(nameof(NomesDaEmpresa));
                notify(nameof(DescricaoDoPeriodo));
                notify(nameof(Filtro));
            }
        }

        public bool IsBotoesDoFiltroVisiveis
        {
            get { return isBotoesDoFiltroVisiveis; }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value) return;
                else isBotoesDoFiltroVisiveis = value;

                notify(nameof(IsBotoesDoFiltroVisiveis));
            }
        }

        /// <summary>
        /// Writes straight into Filtro, so the change is staged until applied or cancelled, and the
        /// filter buttons appear.
        /// </summary>
        public bool IsFiltrarPeriodo
        {
            get { return Filtro.IsFiltrarPeriodo; }
            set
            {
                if (IsFiltrarPeriodo == value) return;
                else Filtro.IsFiltrarPeriodo = value;

                IsBotoesDoFiltroVisiveis = true;

                notify(nameof(DescricoesDosFiltros));
                notify(nameof(IsFiltrarPeriodo));
            }
        }

        public string NomeDoCliente => Cache.ClienteFornecedorCache.Consulta(Filtro.IdCliente)?.Nome;

        public string NomesDaEmpresa => Cache.EmpresaCache.Consulta(Filtro.IdEmpresa)?.Nome;

        /// <summary>
        /// With period filtering off this yields the placeholder "Período" rather than the period's
        /// description.
        /// </summary>
        public string DescricaoDoPeriodo => Filtro.IsFiltrarPeriodo ? Filtro.Periodo.Descricao : "Período";

        /// <summary>
        /// Built anew on each read; client and company keys are always present, even when their
        /// names are null, while the period entry appears only when period filtering is on.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                var filtros = new Dictionary<string, string>();

                filtros.Add("Cliente: ", NomeDoCliente);
                filtros.Add("Empresa: ", NomesDaEmpresa);

                if (IsFiltrarPeriodo) filtros.Add("Período: ", DescricaoDoPeriodo);

                return filtros;
            }
        }

        /// <summary>
        /// The permission properties query the login on every read; inside this class only
        /// IsTransferenciaPermitida is enforced.
        /// </summary>
        public bool IsVinculacaoPermitida => Login.PodeAcessar((int)PermissoesDeContabilidadeGerencial.VincularAdiantamentoDeClienteDeManutencao);

        public bool IsDesvinculacaoPermitida => Login.PodeAcessar((int)PermissoesDeContabilidadeGerencial.DesvincularAdiantamentoDeClienteDeManutencao);

        public bool IsTransferenciaPermitida => Login.PodeAcessar((int)PermissoesDeFinanceiro.TransferirAdiantamentoDeClienteDeManutencao);

        /// <summary>
        /// Edits a clone of the period, so cancelling the dialog leaves Filtro.Periodo untouched;
        /// on confirmation the values are copied into the existing period instance and period
        /// filtering is turned on, still staged without a reload.
        /// </summary>
        public void SelecionaPeriodo()
        {
            try
            {
                view.showWaitCursor();

                var clone = Filtro.Periodo.Clone();
                if (!view.EditaPeriodo(clone)) return;

                BasicPeriodoDTO.Copy(clone, Filtro.Periodo);

                Filtro.IsFiltrarPeriodo = true;
                notify(nameof(IsFiltrarPeriodo));
                notify(nameof(DescricaoDoPeriodo));

                IsBotoesDoFiltroVisiveis = true;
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
        /// Commits in this order: hides the buttons, snapshots the filter so a later cancel returns
        /// here, stores it as a JSON preference, then reloads.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = (FiltroDeAdiantamentosDeClienteDTO)Filtro.Clona();

                Login.SetPreferencia("FiltroDeAdiantamentosDeCliente", JsonConvert.SerializeObject(Filtro));

                recuperaAdiantamentos();
                carregaAdiantamentos();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Copia writes into the same Filtro instance, so the Filtro setter never runs and the
        /// dependent properties must be notified by hand.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            FiltroDeAdiantamentosDeClienteDTO.Copia(cloneDoFiltro, Filtro);

            notify(nameof(IsFiltrarPeriodo));
            notify(nameof(DescricoesDosFiltros));
            notify(nameof(NomeDoCliente));
            notify(nameof(NomesDaEmpresa));
            notify(nameof(DescricaoDoPeriodo));
        }

        /// <summary>
        /// Reloading goes through AplicaFiltro, so it also commits any staged filter edits.
        /// </summary>
        public void Atualiza() => AplicaFiltro();

        /// <summary>
        /// Opens the accounting entry behind the selected row and reloads if the dialog reports a
        /// change.
        /// </summary>
        public void AlteraLancamento(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);

                // For the totals row IdMovimentacao is null and Convert.ToInt32 of a null string
                // gives 0, so the method returns here; a non-numeric id throws FormatException,
                // which is shown as a message.
                var idLancamento = Convert.ToInt32(Itens[indices.First()].IdMovimentacao);
                if (idLancamento <= 0) return;

                view.showWaitCursor();

                var lancamento = WebserviceClients.Services.ContabilidadeGerencial.ConsultaLancamentoContabil(Login.SessionId, idLancamento);
                if (lancamento == null) throw new Exception("Lançamento não encontrado!");

                // The wait cursor is cleared before the modal dialog opens; the finally block
                // clears it again on every exit.
                view.showDefaultCursor();
                if (!view.ApresentaLancamentoContabil(lancamento)) return;

                recuperaAdiantamentos();
                carregaAdiantamentos();
            }
            catch (ArgumentOutOfRangeException)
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

        /// <summary>
        /// Links a credit entry to a grain sale contract of the filtered company and client, then
        /// patches the row instead of reloading.
        /// </summary>
        public void VinculaLancamento(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.Count - 1, true);

                var item = Itens[indices.First()].Item;
                // The totals row has no Item, because SumarioVM uses the parameterless ItemVM
                // constructor, so selecting it ends here without a message.
                if (item == null || item.IdPartida == 0) return;
                if (item.IdContrato != null) throw new Exception("Adiantamento já vinculado!");
                // Only rows with a credit value can be linked; a null credit means a debit-only
                // entry.
                if (item.ValorCredito == null) throw new Exception("Para esta operação selecione apenas lançamentos a crédito!");

                view.showWaitCursor();
                var contratos = WebserviceClients.Rest.RestClient.Get<List<ContratoDeVendaDeGraosProxy>>(
                    "VendasAPI/ContratosDaEmpresaECliente", Filtro.IdEmpresa, Filtro.IdCliente);
                view.showDefaultCursor();

                // The contract list is fetched for the filtered company and client; a null result
                // from the selection dialog is treated as a cancellation.
                var contrato = view.SelecionaContratoDeVendaDeGraos(contratos);
                if (contrato == null) return;

                view.showWaitCursor();
                WebserviceClients.Services.ContabilidadeGerencial.AlteraVinculoDePartidaContabil(
                    Login.SessionId, item.IdPartida, "Contrato de venda de grãos", contrato.IdContrato);
                view.showDefaultCursor();

                // After the server accepts the link, the same DTO object is updated and
                // ResetBindings redraws the grid, so no reload is needed.
                item.IdContrato = contrato.IdContrato;
                item.NumeroDoContrato = contrato.Numero;
                Itens.ResetBindings();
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
        /// Removes an existing contract link after confirmation; passing null as both the link type
        /// and the id is what the service is given to clear it.
        /// </summary>
        public void DesvinculaLancamento(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Itens.Count - 1, true);

                var item = Itens[indices.First()].Item;
                if (item == null || item.IdPartida == 0) return;

                var idContrato = item.IdContrato;
                if (idContrato == null) throw new Exception("Adiantamento não vinculado a nenhum contrato!");
                if (!view.Confirma("Confirma desvinculação?")) return;

                view.showWaitCursor();
                WebserviceClients.Services.ContabilidadeGerencial.AlteraVinculoDePartidaContabil(
                    Login.SessionId, item.IdPartida, null, null);
                view.showDefaultCursor();

                item.IdContrato = null;
                item.NumeroDoContrato = null;
                Itens.ResetBindings();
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
        /// Moves part or all of the remaining advance balance to another active client within the
        /// same company, then reloads.
        /// </summary>
        public void TransfereAdiantamentoParaOutroCliente()
        {
            try
            {
                if (!IsTransferenciaPermitida) throw new Exception("Sem permissão!");

                var data = view.EditaData(DateTime.Today, DateTime.Today.AddYears(-30), DateTime.Today.AddYears(1));
                if (data == null) return;
                // The chosen date keeps its clock value and is only marked as UTC, with no
                // time-zone conversion.
                data = DateTime.SpecifyKind(data.Value, DateTimeKind.Utc);

                view.showWaitCursor();
                // The transferable amount is the negated balance of the server list's final entry,
                // excluding the totals row. For example, a balance of -1500 allows up to 1500,
                // while a positive or null balance gives at most 0 and stops with an info message.
                var valorSaldo = adiantamentos.Itens.Last().ValorSaldo;
                var valorMaximo = (valorSaldo != null ? -valorSaldo.GetValueOrDefault() : 0);
                if (valorMaximo <= 0)
                {
                    view.showInfo("Não há saldo a transferir!");
                    return;
                }

                view.showDefaultCursor();
                var valor = view.EditaNumeroDecimal("Valor a transferir", valorMaximo, 0.01M, valorMaximo);
                if (valor == null) return;

                var clienteOrigem = Cache.ClienteFornecedorCache.Consulta(Filtro.IdCliente);
                if (clienteOrigem == null) throw new Exception("Cliente de origem não encontrado!");

                // Candidates are active clients other than the origin, sorted by name.
                var clientes = from f in Cache.ClienteFornecedorCache.ClientesAtivos
                               where (f.Id != Filtro.IdCliente)
                               orderby f.Nome
                               select f;
                var clienteDestino = view.SelecionaClienteFornecedor(clientes);
                // Unlike the company variant, closing the client selection without a choice is
                // reported as an error message.
                if (clienteDestino == null) throw new Exception("Cliente de destino não encontrado!");

                if (!view.Confirma($"Confirma transferência de R$ {valor:#,##0.00}\n" +
                    $"De {clienteOrigem.Nome} - {clienteOrigem.CpfCnpjFormatado}\n" +
                    $"Para {clienteDestino.Nome} - {clienteDestino.CpfCnpjFormatado}?")) return;

                // Company stays the same on both sides; only the client changes.
                var transferencia = new TransferenciaDeAdiantamentoDeClienteDTO
                {
                    DataReferencia = data.Value,
                    IdClienteDeDestino = clienteDestino.Id,
                    IdClienteDeOrigem = Filtro.IdCliente,
                    IdEmpresaDeDestino = Filtro.IdEmpresa,
                    IdEmpresaDeOrigem = Filtro.IdEmpresa,
                    Valor = valor.Value
                };

                view.showWaitCursor();
                WebserviceClients.Rest.RestClient.Post("FinanceiroAPI/TransfereAdiantamentoDeCliente", transferencia);
                view.showDefaultCursor();

                recuperaAdiantamentos();
                carregaAdiantamentos();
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
        /// Moves the balance to another company for the same client, then reloads; the amount limit
        /// works as in the client transfer.
        /// </summary>
        public void TransfereAdiantamentoParaOutraEmpresa()
        {
            try
            {
                if (!IsTransferenciaPermitida) throw new Exception("Sem permissão!");

                var data = view.EditaData(DateTime.Today, DateTime.Today.AddYears(-30), DateTime.Today.AddYears(1));
                if (data == null) return;
                data = DateTime.SpecifyKind(data.Value, DateTimeKind.Utc);

                view.showWaitCursor();
                var valorSaldo = adiantamentos.Itens.Last().ValorSaldo;
                var valorMaximo = (valorSaldo != null ? -valorSaldo.GetValueOrDefault() : 0);
                if (valorMaximo <= 0)
                {
                    view.showInfo("Não há saldo a transferir!");
                    return;
                }

                view.showDefaultCursor();
                var valor = view.EditaNumeroDecimal("Valor a transferir", valorMaximo, 0.01M, valorMaximo);
                if (valor == null) return;

                var empresaOrigem = Cache.EmpresaCache.Consulta(Filtro.IdEmpresa);
                if (empresaOrigem == null) throw new Exception("Empresa de origem não encontrada!");

                var empresaDestino = view.SelecionaEmpresa();
                // A null selection cancels silently, but choosing the filtered company itself is
                // rejected.
                if (empresaDestino == null) return;
                if (empresaDestino.Id == Filtro.IdEmpresa) throw new Exception("Para esta operação, selecione uma empresa diferente!");

                if (!view.Confirma($"Confirma transferência de R$ {valor:#,##0.00}\n" +
                    $"De {empresaOrigem.Nome} - {empresaOrigem.CnpjCpf}\n" +
                    $"Para {empresaDestino.Nome} - {empresaDestino.CnpjCpf}?")) return;

                var transferencia = new TransferenciaDeAdiantamentoDeClienteDTO
                {
                    DataReferencia = data.Value,
                    IdClienteDeDestino = Filtro.IdCliente,
                    IdClienteDeOrigem = Filtro.IdCliente,
                    IdEmpresaDeDestino = empresaDestino.Id,
                    IdEmpresaDeOrigem = Filtro.IdEmpresa,
                    Valor = valor.Value
                };

                view.showWaitCursor();
                WebserviceClients.Rest.RestClient.Post("FinanceiroAPI/TransfereAdiantamentoDeCliente", transferencia);
                view.showDefaultCursor();

                recuperaAdiantamentos();
                carregaAdiantamentos();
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
        /// Posts the whole filter as the request body. On failure a message is shown and
        /// adiantamentos keeps its previous value, so the following carregaAdiantamentos redraws
        /// the old data.
        /// </summary>
        private void recuperaAdiantamentos()
        {
            try
            {
                view.showWaitCursor();
                adiantamentos = WebserviceClients.Rest.RestClient.Post<AdiantamentosDeClienteDTO>("FinanceiroAPI/ListaAdiantamentosDeCliente", Filtro);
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
        /// Rebuilds Itens from adiantamentos with change events suspended, so the grid refreshes
        /// once through ResetBindings instead of once per row; the SumarioVM is appended last so it
        /// can total every row before it.
        /// </summary>
        private void carregaAdiantamentos()
        {
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;
                Itens.ClearAll();

                foreach (var item in adiantamentos.Itens) Itens.AddItem(new ItemVM(item));
                Itens.AddItem(new SumarioVM(Itens));

                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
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
        /// Events are suspended during Search and always re-enabled with a single reset in finally,
        /// even when the search throws.
        /// </summary>
        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;

                Itens.Search(TextoParaBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Read-only wrapper over one DTO entry; its members are virtual so that SumarioVM can
        /// replace them with totals, and the parameterless constructor leaves Item null for that
        /// subclass.
        /// </summary>
        public class ItemVM : GRBase.viewModel.VmBase
        {
            public ItemVM()
            {
            }

            public ItemVM(AdiantamentosDeClienteDTO.Item item) => Item = item;

            public AdiantamentosDeClienteDTO.Item Item { get; }

            public virtual DateTime? Data => Item.Data;

            public virtual string IdMovimentacao => Item.IdMovimentacao;

            public virtual string Documento => Item.Documento;

            public virtual string TextoVinculo => null;

            public virtual string NumeroDoContrato => Item.NumeroDoContrato;

            public virtual string Descricao => Item.Descricao;

            public virtual decimal? ValorDebito => Item.ValorDebito;

            public virtual decimal? ValorCredito => Item.ValorCredito;

            public virtual decimal? ValorSaldo => Item.ValorSaldo;

            public virtual bool IsSaldoFinal => false;

            public virtual bool IsSaldoInicial => Item.IsSaldoInicial;
        }

        /// <summary>
        /// Totals row that keeps a reference to the live list and recomputes on every read instead
        /// of storing values.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            private readonly ExtendedBindingList<ItemVM> itensVM;

            public SumarioVM(ExtendedBindingList<ItemVM> itensVM) => this.itensVM = itensVM;

            /// <summary>
            /// Skips the last element, assumed to be this summary itself, and materializes the
            /// remaining DTOs on each property access.
            /// </summary>
            private IEnumerable<AdiantamentosDeClienteDTO.Item> itens => itensVM.Take(itensVM.Count - 1).Select(i => i.Item).ToList();

            /// <summary>
            /// Sum over nullable decimals ignores nulls and gives 0 for no rows; debits of 100,
            /// null and 50 total 150.
            /// </summary>
            public override decimal? ValorDebito => itens.Sum(i => i.ValorDebito);

            public override decimal? ValorCredito => itens.Sum(i => i.ValorCredito);

            /// <summary>
            /// The closing balance is the last data row's running balance, or 0 when there are no
            /// data rows.
            /// </summary>
            public override decimal? ValorSaldo => itens.Any() ? itens.Last().ValorSaldo : 0;

            public override DateTime? Data => null;

            public override string IdMovimentacao => null;

            public override string Documento => null;

            public override string TextoVinculo => null;

            public override string NumeroDoContrato => null;

            public override string Descricao => null;

            public override bool IsSaldoFinal => true;

            public override bool IsSaldoInicial => false;
        }
    }
}
