/*
 * Runs the actions a user starts on selected rows of the accounts-payable grid: issuing a receipt,
 * posting payments, settling against supplier advances, adding or viewing notes, and copying an
 * entry into a new one. Each public method checks a permission flag where it has one, validates
 * the selected indices, reads the row items, and calls the financial services or REST API. It then
 * opens a view dialog and, only if the user confirms, writes the returned data back into the row
 * view models and refreshes the bindings. Exceptions are shown through view.showMessage, and every
 * finally block resets the cursor, so a wait cursor left by a failed call is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using Domain.entity;
using Domain.selectable;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using PelvoVo.Interfaces;
using Infra.Type;
using Facilities.classes;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using WebserviceClients.Services;
using Newtonsoft.Json;
using WebserviceClients.Rest;
using F=WebserviceClients.Services.Financeiro3;

namespace PelvoVo.ViewModels
{
	public partial class ContasAPagarViewModel : VmBase
	{
		public void EmiteRecibo(IEnumerable<int> indices)
		{
			try
			{
				// The flag is checked before validation, so a user without permission gets a
				// message even when the selection is invalid.
				if (!IsEmissaoDeRecibosHabilitada)
					throw new Exception("Sem permissão!");

				// The upper bound is LastIndex - 1, so the row at LastIndex can never be chosen.
				// That is the position where SalvaComoNovaContaAPagar inserts new rows. Only the
				// first index is read below.
				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);

				ContasAPagarDTO.Item item = ContasAPagar[indices.First()].Item;

				EmpresaDTO empresa = Cache.EmpresaCache.Consulta(item.IdEmpresa);
				if (empresa == null)
					throw new Exception("Empresa não encontrada!");

				view.showWaitCursor();
				// A receipt already stored for this entry is reused, and a new one is generated
				// only when this lookup returns null.
				ReciboDTO recibo = F.ConsultaRecibo(Login.SessionId, "Conta a Pagar", item.Id);
				view.showDefaultCursor();
				if (recibo == null)
				{
					view.showWaitCursor();
					List<ModeloDeDocumentoDTO> modelos = Cache.ModeloDeDocumentoCache.Lista("RECIBO");
					view.showDefaultCursor();
					SelectableItem modelo = view.SelecionaItem("Selecione o modelo",
						new ExtendedSelectableListFactory().Create(modelos));
					// Closing the model chooser without a choice ends the action quietly. No
					// receipt is generated and no message is shown.
					if (modelo == null)
						return;
					view.showWaitCursor();
					recibo = F.GeraReciboDeContaAPagar(Login.SessionId, item.Id, modelo.Id);
					view.showDefaultCursor();
				}
				// The company fetched at the start is needed here only for its logo, but a missing
				// company stops the action before any service call.
				view.EditaRecibo(recibo, empresa.Logotipo);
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

		public void LancaPagamento(IEnumerable<int> indices)
		{
			try
			{
				if (!IsLancamentoDePagamentoHabilitado)
					throw new Exception("Sem permissão!");

				// No third argument is passed here, unlike the single-row actions, and every
				// selected index is used below.
				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);

				// itens is a deferred query, so each check below re-reads ContasAPagar through the
				// indices instead of working on a fixed list.
				var itens = indices.Select(i => ContasAPagar[i].Item);

				if (itens.Where(c => c.Tipo == "Previsao").Any())
				{
					view.showInfo("Para esta operação, selecione apenas títulos!");
					return;
				}

				if (itens.Where(c => c.SaldoAPagar <= 0).Any())
				{
					view.showInfo("Para esta operação, selecione apenas títulos com saldo a pagar!");
					return;
				}

				// For example, company ids 3 and 3 give one distinct value and pass, while 3 and 5
				// give two, and the batch is rejected.
				if (itens.Select(c => c.IdEmpresa).Distinct().Count() > 1)
				{
					view.showInfo("Para esta operação selecione apenas títulos do mesmo sacado!");
					return;
				}

				if (itens.Select(c => c.IdMoeda).Distinct().Count() > 1)
				{
					view.showInfo("Para esta operação selecione apenas títulos na mesma moeda!");
					return;
				}

				// Entries with no authorized amount block the whole batch unless the user also has
				// the separate unauthorized-payment permission.
				if (itens.Where(p => p.ValorAutorizado <= 0).ToList().Any() && !IsLancamentoDePagamentoNaoAutorizadoHabilitado)
				{
					view.showInfo("Sem permissão para lançamento de títulos sem pagamento autorizado!");
					return;
				}

				view.showWaitCursor();

				int[] idsDeContasAPagarIdentificadas = itens.Select(c => c.Id).ToArray();

				// Full entities are reloaded by id so the payment batch is built from server data
				// rather than from the grid summaries.
				List<ContaAPagar> contasAPagar =
					Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDeContasAPagarIdentificadas).ToList();

				PagamentoDeTitulosDTO lote = criaLoteDePagamento(contasAPagar);

				if (!view.EditaPagamento(lote))
					return;

				// The date, form and account are saved only after confirmation, as JSON under a
				// fixed preference key, so later payment batches can start from them.
				Preferencias.DataDePagamento = lote.DataDePagamento;
				Preferencias.FormaDePagamento = lote.FormaDePagamento;
				Preferencias.IdContaSacada = lote.IdContaSacada;
				Login.SetPreferencia("PreferenciasPagamentoDeTitulos", JsonConvert.SerializeObject(Preferencias));

				foreach (var item in lote.ContasAPagarAtualizadas.Itens)
				{
					// Returned items are matched to rows by Id. An item with no matching row is
					// skipped instead of added.
					ItemVM itemVM = ContasAPagar.FirstOrDefault(c => c.Id == item.Id);

					if (itemVM?.Item != null)
					{
						ContasAPagarDTO.Item.Copia(item, itemVM.Item);
						itemVM.NotifyAll();
					}
				}
				ContasAPagar.ResetBindings();
				notify("InfoRodape");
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

	    public void Compensa(IEnumerable<int> indices)
		{
			try
			{
				if (!IsBaixaPorAdiantamentoHabilitada)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);

				// The query keeps the ItemVM objects rather than only the items, because the first
				// one is needed for the advances lookup.
				var itens = indices.Select(i => ContasAPagar[i]);

				if (itens.Where(c => c.Item.Tipo == "Previsao").Any())
				{
					view.showInfo("Não é possível realizar esta operação com previsões!");
					return;
				}

				if (itens.Where(c => c.Item.SaldoAPagar <= 0).Any())
				{
					view.showInfo("Não é possível realizar esta operação com títulos sem saldo a pagar!");
					return;
				}

				if (itens.Select(c => c.Item.IdEmpresa).Distinct().Count() > 1)
				{
					view.showInfo("Não é possível realizar esta operação com títulos de sacados diferentes!");
					return;
				}

				// Besides the checks used in LancaPagamento, settlement also needs a single
				// supplier, because the advances are looked up per company and supplier. Currency
				// is compared by name here rather than by id.
				if (itens.Select(c => c.Item.IdFornecedor).Distinct().Count() > 1)
				{
					view.showInfo("Não é possível realizar esta operação com títulos de fornecedores diferentes!");
					return;
				}

				if (itens.Select(c => c.Item.NomeDaMoeda).Distinct().Count() > 1)
				{
					view.showInfo("Para esta operação selecione apenas títulos na mesma moeda!");
					return;
				}

				view.showWaitCursor();
				ItemVM primeiroItem = itens.First();
				// The first row is enough for the query because the checks above guarantee that
				// all rows share its company and supplier.
				var adiantamentos = RestClient.Get<AdiantamentosAFornecedoresParaBaixaDTO>("FinanceiroAPI/AdiantamentosAFornecedoresParaBaixa", primeiroItem.Item.IdEmpresa, primeiroItem.Item.IdFornecedor);
				if (adiantamentos == null)
					throw new Exception("Adiantamentos não encontrados!");

				// The balance entry whose account matches the advance account becomes the origin
				// account. If no entry matches, the origin id below is 0.
				var saldo = adiantamentos.Saldos.FirstOrDefault(s => s.IdContaDeAdiantamento == adiantamentos.IdContaDeAdiantamento);

				view.showDefaultCursor();
				view.showWaitCursor();
				int[] idsDeContasAPagarIdentificadas = itens.Select(c => c.Item.Id).ToArray();

				List<ContaAPagar> contasAPagar =
					Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDeContasAPagarIdentificadas).ToList();
				view.showDefaultCursor();

				CompensacaoDeContasAPagarDTO dataTransfer =
					new CompensacaoDeContasAPagarDTO
					{
						Baixas = new ExtendedBindingList<CompensacaoDeContasAPagarDTO.Baixa>(),
						DataDaBaixa = RecentData.CompensacaoDeContasAPagar == null ? DateTime.Today : RecentData.CompensacaoDeContasAPagar.DataDaBaixa,
						IdEmpresa = adiantamentos.IdEmpresa,
						IdContaDeAdiantamento = adiantamentos.IdContaDeAdiantamento,
						IdTitularDaContaDeAdiantamento = adiantamentos.IdFornecedor,
						IdContaContabilVinculadaAosAdiantamentos = adiantamentos.IdContaContabil,						
						IdContaDeAdiantamentoDeOrigem = saldo?.IdContaDeAdiantamento ?? 0,
						ClassificacaoDesconto = new CompensacaoDeContasAPagarDTO.ClassificacaoContabil
						{
							Referencia = "desconto"
						},
						ClassificacaoMulta = new CompensacaoDeContasAPagarDTO.ClassificacaoContabil
						{
							Referencia = "multa"
						},
						ClassificacaoJuros = new CompensacaoDeContasAPagarDTO.ClassificacaoContabil
						{
							Referencia = "juros"
						},
						ClassificacaoOutrosAcrescimos = new CompensacaoDeContasAPagarDTO.ClassificacaoContabil
						{
							Referencia = "outros acréscimos"
						},
						ClassificacaoVariacaoCambial = new CompensacaoDeContasAPagarDTO.ClassificacaoContabil
						{
							Referencia = "variação cambial"
						}
					};

				foreach (var titulo in contasAPagar)
				{
					// Each amount is the remaining balance, the original value minus what was
					// already paid. For example, a principal of 1000 with 400 paid gives 600.
					// Interest instead takes the full provisioned amount, and a missing
					// foreign-currency document counts as 0 before the paid amount is subtracted.
					CompensacaoDeContasAPagarDTO.Baixa baixa = new CompensacaoDeContasAPagarDTO.Baixa
					{
						DataEmissao = titulo.DataEmissao.Value,
						DataVencimento = titulo.DataVencimento,						
						IdContaAPagar = titulo.Id,
						IdFornecedor = titulo.IdFornecedor,
						NomeDoFornecedor = titulo.NomeDoFornecedor,
						IdAnoAgricola = titulo.IdAnoAgricola,
						NumeroDocumento = titulo.NumeroDocumento,
						NumeroParcela = titulo.NumeroParcela,
						ValorPrincipalDoTitulo = titulo.ValorPrincipal,
						ValorPrincipal = titulo.ValorPrincipal - titulo.ValorPrincipalPago,
						ValorDosJuros = titulo.ValorDosJurosProvisionados,
						ValorDaMulta = titulo.ValorDaMulta - titulo.ValorDaMultaPaga,
						ValorDeOutrosAcrescimos = titulo.ValorDeOutrosAcrescimos - titulo.ValorDeOutrosAcrescimosPagos,
						ValorDaVariacaoCambial = titulo.ValorDaVariacaoCambial - titulo.ValorDaVariacaoCambialPaga,
						ValorBaixaProvisaoJuros = titulo.ValorDosJurosProvisionados,
						ValorPrincipalEmMoedaEstrangeira = (titulo.DocumentoEmMoedaEstrangeira?.ValorPrincipal ?? 0) - titulo.ValorPrincipalEmMoedaEstrangeiraPago,
						ValorDosJurosEmMoedaEstrangeira = (titulo.DocumentoEmMoedaEstrangeira?.ValorDosJuros ?? 0) - titulo.ValorDosJurosEmMoedaEstrangeiraPago,
						TaxaDeCambio = titulo.DocumentoEmMoedaEstrangeira?.TaxaDeCambioFinal ?? 0
					};

					dataTransfer.Baixas.Add(baixa);
				}

				// The dialog receives the loaded entries and advances along with the drafted
				// write-offs. A cancel leaves the grid untouched.
				if (!view.EditaBaixaPorAdiantamento(dataTransfer, contasAPagar, adiantamentos))
					return;

				foreach (var item in dataTransfer.ContasAPagarAtualizadas.Itens)
				{
					ItemVM itemVM = ContasAPagar.FirstOrDefault(c => c.Id == item.Id);

					if (itemVM?.Item != null)
					{
						ContasAPagarDTO.Item.Copia(item, itemVM.Item);
						itemVM.NotifyAll();
					}
				}

				// The total is taken from ValorDaBaixa, which the dialog fills in, so it reflects
				// the amounts the user confirmed.
				decimal totalDaBaixa = dataTransfer.Baixas.Sum(c => c.ValorDaBaixa);

				// Every row for the same company and supplier, not only the selected ones, has the
				// total added to its advance balance. For example, write-offs of 200 and 300 add
				// 500 to each such row. Take(LastIndex) leaves out the row at LastIndex.
				foreach (var item in ContasAPagar.Take(ContasAPagar.LastIndex).Where(c => c.Item.IdEmpresa == adiantamentos.IdEmpresa && c.Item.IdFornecedor == adiantamentos.IdFornecedor).Select(c => c.Item).ToList())
				{
					item.SaldoDeAdiantamentos += totalDaBaixa;
				}

				ContasAPagar.ResetBindings();
				notify("InfoRodape");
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

		public void IncluiAnotacao(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);

				ItemVM itemVM = ContasAPagar[indices.First()];
				ContasAPagarDTO.Item item = itemVM.Item;

				// The note is linked to the entry through the accounts-payable link id and the
				// entry id. It is stamped with the current user and local time.
				AnotacaoDTO anotacao = new AnotacaoDTO
				{
					DataDeCriacao = DateTime.Now,
					IdVinculo = VinculoDeAnotacaoVO.ContaAPagar.Id,
					IdObjeto = item.Id,
					IdUsuario = Login.IdUsuario
				};

				if (!view.IncluiAnotacao(anotacao))
					return;

				// On confirmation the count is only raised locally, and the ImagemAnotacoes
				// notification lets the note indicator refresh without reloading the grid.
				item.ContagemDeAnotacoes = item.ContagemDeAnotacoes + 1;
				itemVM.Notify(nameof(ItemVM.ImagemAnotacoes));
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

		public void ConsultaAnotacoes(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);

				ItemVM itemVM = ContasAPagar[indices.First()];
				ContasAPagarDTO.Item item = itemVM.Item;

				view.showWaitCursor();
				List<AnotacaoDTO> anotacoes = Ferramentas.ListaAnotacoesVinculadas(Login.SessionId, VinculoDeAnotacaoVO.ContaAPagar.Id, item.Id).ToList();
				view.showDefaultCursor();

				// An empty list ends the action with an info message, and the stored count is left
				// as it was.
				if (!anotacoes.Any())
				{
					view.showInfo("Não há anotações relacionadas a este documento!");
					return;
				}

				view.ConsultaAnotacoes(anotacoes);
				// The count is replaced with the number fetched, so the row matches the server
				// after the notes are viewed.
				item.ContagemDeAnotacoes = anotacoes.Count;
				itemVM.Notify(nameof(ItemVM.ImagemAnotacoes));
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

		public void SalvaComoNovaContaAPagar(IEnumerable<int> indices)
		{
			try
			{
				if (!IsInclusaoHabilitada)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1, true);

				ContasAPagarDTO.Item item = ContasAPagar[indices.First()].Item;

				view.showWaitCursor();
				// The full entry is reloaded because the grid item does not carry every field that
				// the copy needs.
				ContaAPagar conta = Financeiro.ConsultaContaAPagar(Login.SessionId, item.Id);
				view.showDefaultCursor();

				// Payment progress is not copied, only descriptive and value fields. The cash-flow
				// date is set to the due date, and the accounting mode is kept only when it is
				// "Titulo", with "Nenhuma" used otherwise.
				ContaAPagar novaConta = new ContaAPagar
				{
					DataEmissao = conta.DataEmissao,
					DataVencimento = conta.DataVencimento,
					DataFluxoDeCaixa = conta.DataVencimento,
					IdAnoAgricola = conta.IdAnoAgricola,
					IdEmpresa = conta.IdEmpresa,
					IdFornecedor = conta.IdFornecedor,
					IdMoeda = conta.IdMoeda,
					IdUnidadeDeNegocio = conta.IdUnidadeDeNegocio,
					NomeDoAnoAgricola = conta.NomeDoAnoAgricola,
					NomeDaUnidadeDeNegocio = conta.NomeDaUnidadeDeNegocio,
					NomeDaMoeda = conta.NomeDaMoeda,
					NomeDoFornecedor = conta.NomeDoFornecedor,
					NomeFantasiaDoFornecedor = conta.NomeFantasiaDoFornecedor,
					RazaoSocialENomeFantasiaDoFornecedor = conta.RazaoSocialENomeFantasiaDoFornecedor,
					SimboloDaMoeda = conta.SimboloDaMoeda,
					ValorPrincipal = conta.ValorPrincipal,
					Valor = conta.Valor,
					Contabilizacao = conta.Contabilizacao == "Titulo" ? conta.Contabilizacao : "Nenhuma",
					LancamentoContabil = conta.LancamentoContabil,
					FormaDeCobranca = conta.FormaDeCobranca,
					Tag1 = conta.Tag1,
					Tag2 = conta.Tag2,
					CodigoDoTipoDeDocumento = conta.CodigoDoTipoDeDocumento
				};

				// The type follows the user's permissions. Without permission to add forecasts the
				// copy becomes "Titulo", without permission to add titles it becomes "Previsao",
				// and with both it keeps the original type.
				if (!IsInclusaoDePrevisoesHabilitada)
					novaConta.Tipo = "Titulo";
				else if (!IsInclusaoDeTitulosHabilitada)
					novaConta.Tipo = "Previsao";
				else
					novaConta.Tipo = conta.Tipo;

				// The ids and origin in the accounting entry and its lines are zeroed, and each
				// line's quantity is cleared, so that none of them point at the source entry's
				// records.
				novaConta.LancamentoContabil.Id = 0;
				novaConta.LancamentoContabil.IdOrigem = 0;

				foreach (var partida in novaConta.LancamentoContabil.Partidas)
				{
					partida.Id = 0;
					partida.IdLancamento = 0;
					partida.Quantidade = 0;
				}

				// The foreign-currency document is cloned and its ids and amounts are zeroed.
				// Calcula then recomputes its derived values from the cleared amounts.
				if (conta.DocumentoEmMoedaEstrangeira != null)
				{
					novaConta.DocumentoEmMoedaEstrangeira = conta.DocumentoEmMoedaEstrangeira.Clona();
					novaConta.DocumentoEmMoedaEstrangeira.Id = 0;
					novaConta.DocumentoEmMoedaEstrangeira.IdDocumento = 0;
					novaConta.DocumentoEmMoedaEstrangeira.ValorPrincipal = 0;
					novaConta.DocumentoEmMoedaEstrangeira.ValorDosJuros = 0;
					novaConta.DocumentoEmMoedaEstrangeira.Calcula();
				}

				// The row is added only after the edit dialog confirms, so a cancel leaves the
				// grid unchanged.
				if (!view.EditaContaAPagar(novaConta, false))
					return;

				// An empty item is inserted at LastIndex first and then filled from the saved
				// entry through Atualiza.
				ItemVM novoItemVM = new ItemVM(new ContasAPagarDTO.Item());
				ContasAPagar.InsertNewItem(ContasAPagar.LastIndex, novoItemVM);
				novoItemVM.Atualiza(novaConta);
				ContasAPagar.Last().NotifyAll();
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
