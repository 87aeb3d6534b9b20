/*
 * Handles actions the user runs on selected rows of the ContasAPagar list: recording or clearing a
 * boleto barcode, editing two tags, editing the payment-notification email template, attaching and
 * listing documents, creating, linking or unlinking financing contracts, and creating cheques to
 * issue. Most row actions follow one sequence: check a permission flag, validate the selected
 * indices, read the row items, ask the user through view, call a remote service with
 * Login.SessionId, then update the local items and call ContasAPagar.ResetBindings so the grid
 * shows the change. Where a method catches ArgumentOutOfRangeException it swallows it without a
 * message, while other exceptions are shown by view.showMessage; finally blocks restore the
 * default cursor. idContaCorrente keeps its value across calls to IncluiChequesAEmitir.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.type;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using Facilities.classes;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Newtonsoft.Json;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public partial class ContasAPagarViewModel : VmBase
    {
        /// <summary>
        /// Records the barcode typed by the user for the first selected row after checking it
        /// against the title. A barcode value below SaldoAPagar is refused, a higher value can be
        /// booked as an interest provision, and a different due date can be written back to the
        /// title. Server calls run in that order, and each refusal returns before the barcode
        /// itself is saved, so steps already sent stay in place. A permission failure is thrown and
        /// shown as a message; an ArgumentOutOfRangeException is ignored without a message.
        /// </summary>
        public void LancaCodigoDeBarras(IEnumerable<int> indices)
        {
            try
            {
                if (!IsCodigoDeBarrasHabilitado)
                {
                    throw new Exception("Sem permissão!");
                }

                // Only the first index is used below, even when several rows are selected.
                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                var item = ContasAPagar[indices.First()].Item;

                // Rows of type "Previsao" are forecasts, so the action stops with an info message.
                if (item.Tipo == "Previsao")
                {
                    view.showInfo("Essa operação não se aplica a previsões!");
                    return;
                }

                // A null result means the user cancelled the editor; nothing is changed.
                var codigoDeBarras = view.EditaCodigoDeBarras();

                if (codigoDeBarras == null)
                {
                    return;
                }

                // The parsed Valor and DataDeVencimento drive every check below; if this
                // constructor throws, the general catch shows the error and nothing is saved.
                var codigoDeBarrasDeBoleto = new CodigoDeBarrasDeBoleto(codigoDeBarras);

                // A lower barcode value is not covered by any adjustment here, so the barcode is
                // not saved at all.
                if (codigoDeBarrasDeBoleto.Valor < item.SaldoAPagar)
                {
                    view.showMessage("O valor contido no código de barras é inferior ao valor do título");
                    return;
                }

                // Equal values skip this block. Example: SaldoAPagar 100.00 and a barcode value of
                // 103.50 lead to a confirmation, then a provision of 3.50.
                if (codigoDeBarrasDeBoleto.Valor > item.SaldoAPagar)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Saldo a pagar difere do valor contido no código de barras!");
                    sb.AppendLine();
                    sb.AppendLine($"Título: {item.SaldoAPagar:#,##0.00}");
                    sb.AppendLine($"Código de barras: {codigoDeBarrasDeBoleto.Valor:#,##0.00}");
                    sb.AppendLine();
                    sb.AppendLine("Lançar a diferença como provisão de juros?");
                    if (!view.Confirma(sb.ToString()))
                    {
                        view.showMessage("O código de barras não foi salvo!");
                        return;
                    }

                    // Always positive here because the barcode value is strictly above
                    // SaldoAPagar.
                    var valor = codigoDeBarrasDeBoleto.Valor - item.SaldoAPagar;
                    var classificacao = new ClassificacaoContabilDTO(ClassificacaoDeProvisaoDeJuros, valor);
                    if (!view.EditaClassificacaoContabil("Informe a conta de débito da provisão de juros", false,
                        classificacao))
                    {
                        return;
                    }

                    view.showWaitCursor();
                    // The provision is sent before the due-date check, so declining the date
                    // correction later still leaves this adjustment recorded.
                    WebserviceClients.Services.Financeiro.AjustaProvisaoDeJurosDeContaAPagar(Login.SessionId, item.Id, valor,
                        classificacao);
                    // After the server call, the edited classification goes through adapta with
                    // ClassificacaoDeProvisaoDeJuros, which is then stored as JSON in the user
                    // preference of the same name; the next provision builds its DTO from it.
                    adapta(classificacao, ClassificacaoDeProvisaoDeJuros);
                    Login.SetPreferencia("ClassificacaoDeProvisaoDeJuros",
                        JsonConvert.SerializeObject(ClassificacaoDeProvisaoDeJuros));
                    // The local row mirrors the adjustment without reloading the list: with the
                    // 3.50 example, Valor and ValorPago both grow by 3.50.
                    item.Valor += valor;
                    item.ValorPago += valor;
                }

                // Checked after the value steps; if the user accepts, the barcode date replaces
                // the title date.
                if (codigoDeBarrasDeBoleto.DataDeVencimento != item.DataVencimento)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Vencimento difere do código de barras!");
                    sb.AppendLine();
                    sb.AppendLine($"Título: {item.DataVencimento:dd/MM/yyyy}");
                    sb.AppendLine($"Código de barras: {codigoDeBarrasDeBoleto.DataDeVencimento:dd/MM/yyyy}");
                    sb.AppendLine();
                    sb.AppendLine("Corrigir o título?");
                    if (!view.Confirma(sb.ToString()))
                    {
                        view.showMessage("O código de barras não foi salvo!");
                        return;
                    }

                    // Sends a one-item list, because this action only handles the first selected
                    // row.
                    var dto = new AlteracaoDeVencimentoDeContasAPagarDTO
                    {
                        DataDeVencimento = codigoDeBarrasDeBoleto.DataDeVencimento,
                        IdsContasAPagar = new List<int> { item.Id },
                    };
                    // Goes through the REST client instead of the session-based service; the local
                    // DataVencimento changes only after this call returns.
                    RestClient.Post("FinanceiroAPI/ContasAPagar/AlteraVencimento", dto);
                    view.showDefaultCursor();
                    item.DataVencimento = codigoDeBarrasDeBoleto.DataDeVencimento;
                }

                // Reached when the values match or the difference was provisioned, and the due
                // dates agree or were corrected; the raw barcode string is saved, not the parsed
                // form.
                view.showWaitCursor();
                WebserviceClients.Services.Financeiro.SalvaCodigoDeBarrasDeContaAPagar(Login.SessionId, item.Id, codigoDeBarras);
                // The local copy is updated and the grid refreshed only after the save returns; an
                // exception skips both.
                item.CodigoDeBarras = codigoDeBarras;
                ContasAPagar.ResetBindings();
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
        /// Clears the barcode of the first selected row by saving null through the same service
        /// that records it. The guard reads SituacaoDoCodigoDeBarras, so a row whose situation is
        /// null or empty is treated as having no barcode. Exceptions follow the same catch rules as
        /// LancaCodigoDeBarras.
        /// </summary>
        public void RemoveCodigoDeBarras(IEnumerable<int> indices)
        {
            try
            {
                if (!IsCodigoDeBarrasHabilitado)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                var item = ContasAPagar[indices.First()].Item;

                if (string.IsNullOrEmpty(item.SituacaoDoCodigoDeBarras))
                {
                    view.showInfo("O título não possui código de barras!");
                    return;
                }

                view.showWaitCursor();
                // Null marks removal in this call, and the local CodigoDeBarras is set to null to
                // match.
                WebserviceClients.Services.Financeiro.SalvaCodigoDeBarrasDeContaAPagar(Login.SessionId, item.Id, null);
                item.CodigoDeBarras = null;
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
        /// Lets the user edit Tag1 and Tag2 of every selected row in one dialog and writes the
        /// results back only to the in-memory items; no service call is made here. Requires
        /// IsAlteracaoHabilitada.
        /// </summary>
        public void AtribuiTags(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracaoHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);
                // Deferred query: each enumeration of itens reads ContasAPagar by index again, so
                // both loops below get the same items as long as the list is unchanged in between.
                var itens = indices.Select(i => ContasAPagar[i].Item);
                if (!itens.Any())
                {
                    return;
                }

                // Keyed by Id. After the dialog, results are read back from these same instances,
                // so the view must change them in place.
                var tags1 = new Dictionary<int, string>();
                var tags2 = new Dictionary<int, string>();
                foreach (var item in itens)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so a duplicated
                    // index ends in the general catch and an error message.
                    tags1.Add(item.Id, item.Tag1);
                    tags2.Add(item.Id, item.Tag2);
                }

                // False means the dialog was cancelled, leaving all tags untouched.
                if (!view.AtribuiTags(tags1, tags2))
                {
                    return;
                }

                foreach (var item in itens)
                {
                    item.Tag1 = tags1[item.Id];
                    item.Tag2 = tags2[item.Id];
                }

                ContasAPagar.ResetBindings();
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
        /// Opens the editor for the "Notificação de pagamento" email template of one company,
        /// passing the email accounts sorted by description and the allowed template variables.
        /// Requires IsAlteracaoDeModeloDeNotificacaoHabilitada.
        /// </summary>
        public void AlteraModeloDeNotificacaoDePagamento()
        {
            try
            {
                if (!IsAlteracaoDeModeloDeNotificacaoHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                // Exactly one active company is chosen without asking; with any other count,
                // including zero, the user picks one, and null cancels.
                var empresa = Cache.EmpresaCache.EmpresasAtivas.Count == 1
                    ? Cache.EmpresaCache.EmpresasAtivas.First()
                    : view.SelecionaEmpresa();
                if (empresa == null)
                {
                    return;
                }

                view.showWaitCursor();
                var contasDeEmail =
                    CacheLocal.ContasDeEmail.OrderBy(conta => conta.Descricao).ToList();
                // Fetches the stored template by type string and company id; the new template
                // built below uses the same type string, so the two must stay equal.
                var modelo = RestClient.Get<ModeloDeEmailDTO>("AdministracaoAPI/ModelosDeEmail/Modelo",
                    "Notificação de pagamento",
                    empresa.Id);
                // When no template is stored, the editor gets a new DTO with only the company and
                // the type set.
                if (modelo == null)
                {
                    modelo = new ModeloDeEmailDTO
                    {
                        IdEmpresa = empresa.Id,
                        Tipo = "Notificação de pagamento",
                    };
                }

                // The cursor is restored before the editor opens, so the wait cursor is not shown
                // while the user edits.
                view.showDefaultCursor();
                view.EditaModeloDeNotificacao(contasDeEmail, modelo,
                    Constants.Constants.VariaveisDeNotificacaoDePagamento.Variaveis);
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
        /// Imports shared documents into a folder named after the first selected row, then raises
        /// that row's file count by one. Validation here uses Count - 1 as the bound and passes
        /// true as an extra argument.
        /// </summary>
        public void AnexaDocumentos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, ContasAPagar.Count - 1, true);
                var item = ContasAPagar[indices.First()].Item;
                // The folder name joins the supplier name, the word VENCIMENTO, the due date as
                // dd/MM/yyyy and the document number, separated by spaces.
                var nomeDaPasta =
                    $"{item.NomeDoFornecedor} VENCIMENTO {item.DataVencimento:dd/MM/yyyy} {item.NumeroDocumento}";
                var importador = new GRBase.servicos.ImportadorDeDocumentosCompartilhados(view);
                importador.Importa(nomeDaPasta, "Conta a Pagar", item.Id);
                // GetValueOrDefault turns a null count into 0, so the first attachment gives 1;
                // each call adds exactly one, whatever the importer brought in.
                item.ContagemDeArquivos = item.ContagemDeArquivos.GetValueOrDefault() + 1;
                ContasAPagar.ResetBindings();
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Shows the documents linked to the first selected row, titled with "Conta a pagar", the
        /// row Id and the supplier name; nothing changes locally.
        /// </summary>
        public void ConsultaAnexos(int[] indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, ContasAPagar.Count - 1, true);
                var item = ContasAPagar[indices.First()].Item;
                var descricao = $"Conta a pagar {item.Id} - {item.NomeDoFornecedor}";
                view.ConsultaDocumentosVinculados(descricao, "Conta a Pagar", item.Id);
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
        /// Creates one financing contract from the selected rows and links them to it. No row may
        /// be a "Previsao", and all rows must share one supplier and one company. The contract
        /// takes its date, company, supplier, currency and number from the first row. Requires
        /// IsInclusaoDeContratoDeFinanciamentoHabilitada.
        /// </summary>
        public void CriaContratoDeFinanciamento(int[] indices)
        {
            try
            {
                if (!IsInclusaoDeContratoDeFinanciamentoHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.Count - 2);
                var items = indices.Select(i => ContasAPagar[i].Item);
                // items is a deferred query, evaluated again by each check below.
                if (items.Any(c => c.Tipo == "Previsao"))
                {
                    view.showInfo("Operação não permitida para previsões!");
                    return;
                }

                // A distinct count above 1 means the rows have mixed suppliers.
                var contagemDeFornecedores = items.Select(c => c.IdFornecedor).Distinct().Count();
                if (contagemDeFornecedores > 1)
                {
                    view.showInfo(
                        "Para esta operação todas as contas selecionadas devem pertencer ao mesmo fornecedor!");
                    return;
                }

                var contagemDeEmpresas = items.Select(c => c.IdEmpresa).Distinct().Count();
                if (contagemDeEmpresas > 1)
                {
                    view.showInfo("Para esta operação todas as contas selecionadas devem pertencer à mesma empresa!");
                    return;
                }

                if (!view.Confirma("Confirma a criação do contrato?"))
                {
                    return;
                }

                // DataEmissao.Value throws InvalidOperationException when the first row has no
                // issue date, and the general catch shows that as a message.
                var item = items.First();
                var contrato = new ContratoDeFinanciamentoProxy
                {
                    DataDaContratacao = item.DataEmissao.Value,
                    IdEmpresa = item.IdEmpresa,
                    IdFornecedor = item.IdFornecedor,
                    IdMoeda = item.IdMoeda,
                    NumeroDoContrato = item.NumeroDocumento,
                };
                view.showWaitCursor();
                var ids = items.Select(c => c.Id).ToList();
                // A single call creates the contract and links every listed id.
                WebserviceClients.Services.Financeiro3.CriaContratoDeFinanciamentoEVinculaContasAPagar(Login.SessionId,
                    contrato, ids);
                view.showDefaultCursor();
                // The rows take contrato.Id and NumeroDoContrato as the proxy holds them after the
                // call.
                foreach (var containerDeViewModel in items)
                {
                    containerDeViewModel.IdContratoDeFinanciamento = contrato.Id;
                    containerDeViewModel.NumeroDoContratoDeFinanciamento = contrato.NumeroDoContrato;
                }

                ContasAPagar.ResetBindings();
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
        /// Links the selected rows to an existing financing contract, picked by the user from those
        /// of the same company and supplier. It applies the same forecast, supplier and company
        /// checks as CriaContratoDeFinanciamento, but the permission it checks is
        /// IsInclusaoHabilitada.
        /// </summary>
        public void VinculaContratoDeFinanciamento(int[] indices)
        {
            try
            {
                if (!IsInclusaoHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.Count - 2);
                var items = indices.Select(i => ContasAPagar[i].Item);
                if (items.Any(c => c.Tipo == "Previsao"))
                {
                    view.showInfo("Operação não permitida para previsões!");
                    return;
                }

                var contagemDeFornecedores = items.Select(c => c.IdFornecedor).Distinct().Count();
                if (contagemDeFornecedores > 1)
                {
                    view.showInfo(
                        "Para esta operação todas as contas selecionadas devem pertencer ao mesmo fornecedor!");
                    return;
                }

                var contagemDeEmpresas = items.Select(c => c.IdEmpresa).Distinct().Count();
                if (contagemDeEmpresas > 1)
                {
                    view.showInfo("Para esta operação todas as contas selecionadas devem pertencer à mesma empresa!");
                    return;
                }

                // After the checks above, every row shares these two values, so the first row
                // stands for all.
                var idEmpresa = items.First().IdEmpresa;
                var idFornecedor = items.First().IdFornecedor;
                view.showWaitCursor();
                var contratos =
                    WebserviceClients.Services.Financeiro3.ListaContratosDeFinanciamentoDaEmpresaEFornecedor(Login.SessionId, idEmpresa,
                        idFornecedor);
                view.showDefaultCursor();
                // Stops before the selection dialog when the server lists no contract.
                if (!contratos.Any())
                {
                    view.showInfo("Não há contratos de financiamento da empresa e fornecedor selecionados!");
                    return;
                }

                // Null means the user cancelled the selection.
                var escolhido = view.SelecionaContratoDeFinanciamento(contratos);
                if (escolhido == null)
                {
                    return;
                }

                view.showWaitCursor();
                var ids = items.Select(c => c.Id).ToList();
                WebserviceClients.Services.Financeiro3.VinculaContasAPagarAContratoDeFinanciamento(Login.SessionId, ids, escolhido.Id);
                view.showDefaultCursor();
                // The local rows now show the chosen contract, matching the ids that were sent.
                foreach (var containerDeViewModel in items)
                {
                    containerDeViewModel.IdContratoDeFinanciamento = escolhido.Id;
                    containerDeViewModel.NumeroDoContratoDeFinanciamento = escolhido.NumeroDoContrato;
                }

                ContasAPagar.ResetBindings();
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
        /// Removes the contract link from the selected rows that have one. Rows without a contract
        /// are dropped from the selection, and the remaining rows must all point to the same
        /// contract.
        /// </summary>
        public void DesvinculaContratoDeFinanciamento(int[] indices)
        {
            try
            {
                if (!IsInclusaoDeContratoDeFinanciamentoHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.Count - 2);
                // ToList fixes the filtered rows, so the checks and the update below work on one
                // snapshot.
                var items = indices.Select(i => ContasAPagar[i].Item)
                    .Where(i => i.IdContratoDeFinanciamento.HasValue).ToList();
                if (!items.Any())
                {
                    view.showInfo("Nenhuma das contas selecionadas possui vínculo com contrato!");
                    return;
                }

                // Example: rows linked to contracts 7, 7 and 9 give two distinct ids and the
                // action stops; rows linked to 7 and 7 give one.
                var idsDeContrato = items.Select(c => c.IdContratoDeFinanciamento.Value).Distinct().ToList();
                if (idsDeContrato.Count > 1)
                {
                    view.showInfo("Para esta operação selecione apenas contas vinculadas ao mesmo contrato!");
                    return;
                }

                if (!view.Confirma("Confirma a desvinculação?"))
                {
                    return;
                }

                view.showWaitCursor();
                var ids = items.Select(c => c.Id).ToList();
                var idContrato = idsDeContrato.First();
                // The single contract id is sent together with the row ids.
                WebserviceClients.Services.Financeiro3.DesvinculaContasAPagarDeContratoDeFinanciamento(Login.SessionId, ids, idContrato);
                view.showDefaultCursor();
                foreach (var containerDeViewModel in items)
                {
                    containerDeViewModel.IdContratoDeFinanciamento = null;
                    containerDeViewModel.NumeroDoContratoDeFinanciamento = null;
                }

                ContasAPagar.ResetBindings();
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
        /// Builds cheques to issue for the selected rows, one per supplier, dated today and drawn
        /// on a current account the user chooses. Requires IsInclusaoDeChequesAEmitirHabilitada;
        /// nothing is updated locally after the call.
        /// </summary>
        public void IncluiChequesAEmitir(int[] indices)
        {
            try
            {
                if (!IsInclusaoDeChequesAEmitirHabilitada)
                {
                    throw new Exception("Sem permissão!");
                }

                ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex);
                var items = indices.Select(i => ContasAPagar[i].Item);
                // A single row with SaldoAPagar of zero or below blocks the whole action.
                if (items.Any(c => c.SaldoAPagar <= 0))
                {
                    view.showInfo("Operação não permitida para contas pagas!");
                    return;
                }

                // The stored idContaCorrente is passed along with the account list; null cancels.
                var conta = view.SelecionaContaCorrente(ContasCorrentes, idContaCorrente);
                if (conta == null)
                {
                    return;
                }

                // Kept in the field, so the next call passes it again.
                idContaCorrente = conta.Id;
                // Groups the rows by supplier. Example: supplier A with balances 100 and 50 and
                // supplier B with 30 give two cheques, 150 for A carrying both row ids and 30 for
                // B.
                var lookup = items.ToLookup(c => c.IdFornecedor);
                var chequesAEmitir = new List<ChequeAEmitirDTO>();
                foreach (var grupo in lookup)
                {
                    // The payee name comes from the first row of the group, and the value is the
                    // sum of every row's SaldoAPagar in it.
                    var cheque = new ChequeAEmitirDTO
                    {
                        Data = DateTime.Today,
                        IdContaCorrente = idContaCorrente,
                        IdClienteFornecedor = grupo.First().IdFornecedor,
                        NomeDoFavorecido = grupo.First().NomeDoFornecedor,
                        Valor = grupo.Sum(c => c.SaldoAPagar),
                        IdsContasAPagar = grupo.Select(c => c.Id).ToList()
                    };
                    chequesAEmitir.Add(cheque);
                }

                view.showWaitCursor();
                WebserviceClients.Services.Financeiro3.CriaChequesAEmitir(Login.SessionId, chequesAEmitir);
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
    }
}
