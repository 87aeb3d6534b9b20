/*
 * Implements the payables-list commands that copy, split, merge and re-date payable records or
 * show their payments and change history. Each command takes the selected row indices, checks a
 * permission flag and validates the indices, fetches the full record from Services.Financeiro by
 * id, and hands a prepared object to a view dialog. Only when the dialog returns a result does it
 * change the ContasAPagar rows, by removing, inserting or updating them. The wait cursor is shown
 * around service calls, and errors go to view.showMessage. After a split or a merge, the shared
 * PrevisoesDeFornecedorSingleton cache is reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GRBase.viewModel;
using DataTransfer.DTO;
using Domain.entity;
using Infra.Type;
using Facilities.classes;
using WebserviceClients;
using Services = WebserviceClients.Services;
using PelvoVo.Interfaces;

namespace PelvoVo.ViewModels
{
	public partial class ContasAPagarViewModel : VmBase
	{
		/// <summary>
		/// Builds an unsaved copy of the first selected payable and lets the user split it into
		/// installments, appending every returned installment as a new row while the source row
		/// stays in the list.
		/// </summary>
		public void SalvaComoNovaContaAPagarParcelada(IEnumerable<int> indices)
		{
			try
			{
				if (!this.IsInclusaoHabilitada)
					throw new Exception("Sem permissão!");

				// The trailing true is passed by every command here that then reads only
				// indices.First(); the commands that act on the whole selection omit it.
				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1, true);

				var item = this.ContasAPagar[indices.First()].Item;

				// A failing service call leaves the wait cursor on here, but the finally block
				// restores it.
				this.view.showWaitCursor();
				var contaAPagar = Services.Financeiro.ConsultaContaAPagar(Login.SessionId, item.Id);
				this.view.showDefaultCursor();

				// DataFluxoDeCaixa is taken from the source's due date, not its own cash-flow
				// date. A Contabilizacao other than Titulo is reduced to Nenhuma.
				var novaContaAPagar = new ContaAPagar
				{
					IdMoeda = contaAPagar.IdMoeda,
					NomeDaMoeda = contaAPagar.NomeDaMoeda,
					SimboloDaMoeda = contaAPagar.SimboloDaMoeda,
					IdAnoAgricola = contaAPagar.IdAnoAgricola,
					NomeDoAnoAgricola = contaAPagar.NomeDoAnoAgricola,
					IdEmpresa = contaAPagar.IdEmpresa,
					IdFornecedor = contaAPagar.IdFornecedor,
					IdUnidadeDeNegocio = contaAPagar.IdUnidadeDeNegocio,
					NomeDoFornecedor = contaAPagar.NomeDoFornecedor,
					NomeFantasiaDoFornecedor = contaAPagar.NomeFantasiaDoFornecedor,
					RazaoSocialENomeFantasiaDoFornecedor = contaAPagar.RazaoSocialENomeFantasiaDoFornecedor,
					NomeDaUnidadeDeNegocio = contaAPagar.NomeDaUnidadeDeNegocio,
					DataEmissao = contaAPagar.DataEmissao,
					DataVencimento = contaAPagar.DataVencimento,
					DataFluxoDeCaixa = contaAPagar.DataVencimento,
					ValorPrincipal = contaAPagar.ValorPrincipal,
					Valor = contaAPagar.Valor,
					Contabilizacao = (contaAPagar.Contabilizacao == ContaAPagar.Contabilizacoes.Titulo) ? contaAPagar.Contabilizacao : ContaAPagar.Contabilizacoes.Nenhuma,
					LancamentoContabil = contaAPagar.LancamentoContabil,
					FormaDeCobranca = contaAPagar.FormaDeCobranca,
					Tag1 = contaAPagar.Tag1,
					Tag2 = contaAPagar.Tag2,
					CodigoDoTipoDeDocumento = contaAPagar.CodigoDoTipoDeDocumento
				};

				// The type follows the user's inclusion rights. For example, a user who may add
				// forecasts but not titles gets a Previsao even when the source is a Titulo. The
				// source type is kept only when both kinds are allowed.
				if (!this.IsInclusaoDePrevisoesHabilitada)
					novaContaAPagar.Tipo = ContaAPagar.Tipos.Titulo;
				else if (!this.IsInclusaoDeTitulosHabilitada)
					novaContaAPagar.Tipo = ContaAPagar.Tipos.Previsao;
				else
					novaContaAPagar.Tipo = contaAPagar.Tipo;

				// Ids, origin and quantities of the accounting entry and its lines are zeroed so
				// that they are saved as new records rather than tied to the source.
				novaContaAPagar.LancamentoContabil.Id = 0;
				novaContaAPagar.LancamentoContabil.IdOrigem = 0;
				foreach (var partida in novaContaAPagar.LancamentoContabil.Partidas)
				{
					partida.Id = 0;
					partida.IdLancamento = 0;
					partida.Quantidade = 0;
				}

				if (contaAPagar.DocumentoEmMoedaEstrangeira != null)
				{
					// The foreign-currency document is cloned, its ids and amounts are zeroed, and
					// Calcula is then run on the cleared values.
					novaContaAPagar.DocumentoEmMoedaEstrangeira = contaAPagar.DocumentoEmMoedaEstrangeira.Clona();
					novaContaAPagar.DocumentoEmMoedaEstrangeira.Id = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.IdDocumento = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros = 0;

					novaContaAPagar.DocumentoEmMoedaEstrangeira.Calcula();
				}

				// The false flag marks this as a new payable built from a copy. ParcelaContaAPagar
				// passes true when it splits an existing record.
				var novasContaAPagar = this.view.EditaContaAPagarParcelada(novaContaAPagar, false);

				if (novasContaAPagar == null || !novasContaAPagar.Any())
					return;

				foreach (var cap in novasContaAPagar)
				{
					// Each row starts from an empty DTO item and is then filled from the
					// installment by Atualiza. Each insert uses LastIndex as read at that moment.
					var novoItem = new ItemVM(new ContasAPagarDTO.Item());
					this.ContasAPagar.InsertNewItem(this.ContasAPagar.LastIndex, novoItem);
					novoItem.Atualiza(cap);
				}

				this.ContasAPagar.Last().NotifyAll();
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
		/// Works like SalvaComoNovaContaAPagarParcelada, but builds a recurring-entry DTO with an
		/// empty Recorrencias list and opens the recurrence dialog.
		/// </summary>
		public void SalvaComoNovaContaAPagarRecorrente(IEnumerable<int> indices)
		{
			try
			{
				if (!this.IsInclusaoHabilitada)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1, true);

				var item = this.ContasAPagar[indices.First()].Item;

				this.view.showWaitCursor();
				var contaAPagar = Services.Financeiro.ConsultaContaAPagar(Login.SessionId, item.Id);
				this.view.showDefaultCursor();

				var novaContaAPagar = new LancamentoDeContasAPagarRecorrentesDTO
				{
					IdMoeda = contaAPagar.IdMoeda,
					NomeDaMoeda = contaAPagar.NomeDaMoeda,
					SimboloDaMoeda = contaAPagar.SimboloDaMoeda,
					IdAnoAgricola = contaAPagar.IdAnoAgricola,
					NomeDoAnoAgricola = contaAPagar.NomeDoAnoAgricola,
					IdEmpresa = contaAPagar.IdEmpresa,
					IdFornecedor = contaAPagar.IdFornecedor,
					IdUnidadeDeNegocio = contaAPagar.IdUnidadeDeNegocio,
					NomeDoFornecedor = contaAPagar.NomeDoFornecedor,
					NomeFantasiaDoFornecedor = contaAPagar.NomeFantasiaDoFornecedor,
					RazaoSocialENomeFantasiaDoFornecedor = contaAPagar.RazaoSocialENomeFantasiaDoFornecedor,
					NomeDaUnidadeDeNegocio = contaAPagar.NomeDaUnidadeDeNegocio,
					DataEmissao = contaAPagar.DataEmissao,
					DataVencimento = contaAPagar.DataVencimento,
					DataFluxoDeCaixa = contaAPagar.DataVencimento,
					FormaDeCobranca = contaAPagar.FormaDeCobranca,
					Tag1 = contaAPagar.Tag1,
					Tag2 = contaAPagar.Tag2,
					ValorPrincipal = contaAPagar.ValorPrincipal,
					Valor = contaAPagar.Valor,
					Contabilizacao = (contaAPagar.Contabilizacao == ContaAPagar.Contabilizacoes.Titulo) ? contaAPagar.Contabilizacao : ContaAPagar.Contabilizacoes.Nenhuma,
					LancamentoContabil = contaAPagar.LancamentoContabil,
					CodigoDoTipoDeDocumento = contaAPagar.CodigoDoTipoDeDocumento,
					Recorrencias = new List<LancamentoDeContasAPagarRecorrentesDTO.RecorrenciaDTO>()
				};

				if (!this.IsInclusaoDePrevisoesHabilitada)
					novaContaAPagar.Tipo = ContaAPagar.Tipos.Titulo;
				else if (!this.IsInclusaoDeTitulosHabilitada)
					novaContaAPagar.Tipo = ContaAPagar.Tipos.Previsao;
				else
					novaContaAPagar.Tipo = contaAPagar.Tipo;

				novaContaAPagar.LancamentoContabil.Id = 0;
				novaContaAPagar.LancamentoContabil.IdOrigem = 0;
				foreach (var partida in novaContaAPagar.LancamentoContabil.Partidas)
				{
					partida.Id = 0;
					partida.IdLancamento = 0;
					partida.Quantidade = 0;
				}

				if (contaAPagar.DocumentoEmMoedaEstrangeira != null)
				{
					novaContaAPagar.DocumentoEmMoedaEstrangeira = contaAPagar.DocumentoEmMoedaEstrangeira.Clona();
					novaContaAPagar.DocumentoEmMoedaEstrangeira.Id = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.IdDocumento = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.ValorPrincipal = 0;
					novaContaAPagar.DocumentoEmMoedaEstrangeira.ValorDosJuros = 0;

					novaContaAPagar.DocumentoEmMoedaEstrangeira.Calcula();
				}

				// Mensal is passed as the frequency the dialog starts with.
				var nap = this.view.EditaContaAPagarRecorrente(novaContaAPagar, FrequenciasDeRecorrencias.Mensal);

				if (nap.Itens == null || !nap.Itens.Any())
					return;

				foreach (var it in nap.Itens)
				{
					// Returned items are wrapped directly in rows with no Atualiza, so the whole
					// list is refreshed afterwards with ResetBindings.
					this.ContasAPagar.InsertNewItem(this.ContasAPagar.LastIndex, new ItemVM(it));
				}

				this.ContasAPagar.ResetBindings();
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
		/// Merges two or more unpaid payables that share company, supplier and year into one new
		/// payable dated today.
		/// </summary>
		public void ConsolidaContasAPagar(IEnumerable<int> indices)
		{
			try
			{
				if (!this.IsConsolidacaoHabilitada)
					throw new Exception("Sem permissão!");

				// No single-selection flag is passed, so several indices are accepted.
				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1);

				if (indices.Count() < 2)
				{
					this.view.showInfo("Para esta operação selecione pelo menos duas contas a pagar!");
					return;
				}

				var itensSelecionados = indices.Select(i => this.ContasAPagar[i]).ToList();

				var cs = itensSelecionados.Select(i => i.Item).ToList();

				// These checks use the rows already in the list, not fresh server data, and stop
				// at the first rule that fails.
				if (cs.Where(c => c.ValorPago > 0).Any())
				{
					this.view.showInfo("Não é possível consolidar títulos pagos!");
					return;
				}

				if (cs.Any(i => i.Origem == "Financiamento"))
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos originados em financiamentos!");
					return;
				}

				if (cs.Select(c => c.IdEmpresa).Distinct().Count() > 1)
				{
					this.view.showInfo("Todos os títulos selecionados devem pertencer ao mesmo sacado!");
					return;
				}

				if (cs.Select(c => c.IdFornecedor).Distinct().Count() > 1)
				{
					this.view.showInfo("Todos os títulos selecionados devem pertencer ao mesmo fornecedor!");
					return;
				}

				if (cs.Select(c => c.IdAnoAgricola).Distinct().Count() > 1)
				{
					this.view.showInfo("Todos os títulos selecionados devem pertencer ao mesmo ano!");
					return;
				}

				// This rejects the merge when any selected payable has IdMoeda above 1.
				if (cs.Where(c => c.IdMoeda > 1).Count() > 0)
				{
					this.view.showInfo("Operação não disponível para contas a pagar em moedas estrangeiras!");
					return;
				}

				// Full records are fetched so that the sums use server values, not the list
				// columns.
				this.view.showWaitCursor();
				var idsDasContasAPagar = cs.Select(p => p.Id).ToArray();
				var todosOsTitulos = Services.Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDasContasAPagar)
														.ToList();

				// The first fetched record supplies the supplier, currency, company and tags. The
				// checks above make company, supplier and year the same for all of them.
				var titulo = todosOsTitulos.First();

				// Amounts are summed, so principals of 100 and 250 give 350. The result is a
				// Titulo if any part is a Titulo, else a Previsao.
				var consolidada = new ContaAPagar
				{
					IdMoeda = titulo.IdMoeda,
					NomeDaMoeda = titulo.NomeDaMoeda,
					SimboloDaMoeda = titulo.SimboloDaMoeda,
					IdEmpresa = titulo.IdEmpresa,
					NomeDaEmpresa = titulo.NomeDaEmpresa,
					DataEmissao = DateTime.Today,
					DataVencimento = DateTime.Today,
					DataFluxoDeCaixa = DateTime.Today,
					IdAnoAgricola = titulo.IdAnoAgricola,
					Tipo = (todosOsTitulos.Any(c => c.Tipo == ContaAPagar.Tipos.Titulo)) ? ContaAPagar.Tipos.Titulo : ContaAPagar.Tipos.Previsao,
					IdFornecedor = titulo.IdFornecedor,
					NomeDoFornecedor = titulo.NomeDoFornecedor,
					FormaDeCobranca = titulo.FormaDeCobranca,
					Tag1 = titulo.Tag1,
					Tag2 = titulo.Tag2,
					ValorPrincipal = todosOsTitulos.Sum(c => c.ValorPrincipal),
					ValorDosJurosProvisionados = todosOsTitulos.Sum(c => c.ValorDosJurosProvisionados),
					Valor = todosOsTitulos.Sum(c => c.Valor)
				};

				// The dialog gets the merged draft and its parts. Rows are changed only if it
				// confirms.
				if (!this.view.EditaContaAPagarConsolidada(consolidada, todosOsTitulos))
					return;

				// The merged rows are removed before the single consolidated row is appended.
				foreach (var item in itensSelecionados)
					ContasAPagar.RemoveItem(item);

				var novoItem = new ItemVM(new ContasAPagarDTO.Item());
				this.ContasAPagar.InsertNewItem(this.ContasAPagar.LastIndex, novoItem);
				novoItem.Atualiza(consolidada);

				this.ContasAPagar.Last().NotifyAll();
				// The cached supplier forecasts are cleared so that they are loaded again after
				// this change.
				PrevisoesDeFornecedorSingleton.IdFornecedor = 0;
				PrevisoesDeFornecedorSingleton.Previsoes.Clear();
			}
			catch (Exception ex)
			{
				this.view.showMessage(ex);
			}
		}

		/// <summary>
		/// Splits an existing payable into installments that replace its row.
		/// </summary>
		public void ParcelaContaAPagar(IEnumerable<int> indices)
		{
			try
			{
				if (!this.IsParcelamentoHabilitado)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1, true);

				var item = this.ContasAPagar[indices.First()];

				this.view.showWaitCursor();
				var t = Services.Financeiro.ConsultaContaAPagar(Login.SessionId, item.Item.Id);
				this.view.showDefaultCursor();

				// Unlike the merge, these checks use the freshly fetched record, not the list row.
				if (t.ValorPago > 0)
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos pagos!");
					return;
				}

				if (t.Origem == "Financiamento")
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos originados em financiamentos!");
					return;
				}

				var novasContaAPagar = this.view.EditaContaAPagarParcelada(t, true);

				if (novasContaAPagar == null || !novasContaAPagar.Any())
					return;

				// The original row is removed only after the dialog has returned at least one
				// installment.
				this.ContasAPagar.RemoveItem(item);
				foreach (var cap in novasContaAPagar)
				{
					var novoItem = new ItemVM(new ContasAPagarDTO.Item());
					this.ContasAPagar.InsertNewItem(this.ContasAPagar.LastIndex, novoItem);
					novoItem.Atualiza(cap);
				}

				this.ContasAPagar.Last().NotifyAll();
				PrevisoesDeFornecedorSingleton.IdFornecedor = 0;
				PrevisoesDeFornecedorSingleton.Previsoes.Clear();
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
		/// Shows the payments of the selected payable, then refreshes every listed payable that the
		/// dialog reports as involved.
		/// </summary>
		public void ConsultaPagamentosDeTitulo(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1, true);

				var item = this.ContasAPagar[indices.First()].Item;

				this.view.showWaitCursor();
				var titulo = Services.Financeiro.ConsultaContaAPagar(Login.SessionId, item.Id);
				this.view.showDefaultCursor();

				// A null DataDoUltimoPagamento is taken as never paid, and the dialog is not
				// opened.
				if (titulo.DataDoUltimoPagamento == null)
				{
					this.view.showInfo("A conta selecionada ainda não foi paga!");
					return;
				}

				this.view.showWaitCursor();
				var idsDosTitulos = this.view.ConsultaPagamentos(titulo);
				this.view.showDefaultCursor();

				if (!idsDosTitulos.Any())
					return;

				// The reported ids are fetched again to get current values.
				var titulos = Services.Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDosTitulos.ToArray());

				foreach (var titu in titulos)
				{
					// Records whose id has no row in the list are skipped.
					var itemVM = this.ContasAPagar.FirstOrDefault(c => c.Item.Id == titu.Id);
					if (itemVM?.Item != null)
						itemVM.Atualiza(titu);
				}

				// The advance balance of the first returned record is applied, negated, to every
				// row of the same supplier. A balance of 500 shows as -500 on each of those rows.
				var t = titulos.First();
				foreach (var i in this.ContasAPagar)
					if (i.Item?.IdFornecedor == t.IdFornecedor)
						i.Item.SaldoDeAdiantamentos = -t.SaldoDeAdiantamentos;

				this.ContasAPagar.Last().NotifyAll();
				// The footer summary is re-notified because balances shown there may have changed.
				this.notify(nameof(this.InfoRodape));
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
		/// Opens the change history for the payable under the fixed table key, with an extra text
		/// such as "Conta a pagar 42".
		/// </summary>
		public void ConsultaLogDeContaAPagar(IEnumerable<int> indices)
		{
			try
			{
				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1, true);

				var item = this.ContasAPagar[indices.First()].Item;

				var identificadorExtra = $"Conta a pagar {item.Id}";
				this.view.ApresentaHistoricoDeTransacoes("CONTAS A PAGAR", item.Id, identificadorExtra);
			}
			catch (Exception ex)
			{
				this.view.showMessage(ex);
			}
		}

		/// <summary>
		/// Kept as a command that only shows an information message. The attribute makes the
		/// compiler warn at each call site.
		/// </summary>
		[Obsolete("Esta função não está mais disponível. Agora, a taxa de câmbio pode ser informada diretamente nos formulários de pagamento e/ou compensação!")]
		public void FixaCambio(IEnumerable<int> indices) => this.view.showInfo("Esta função não está mais disponível. Agora, a taxa de câmbio pode ser informada diretamente nos formulários de pagamento e/ou compensação!");

		[Obsolete("Esta função não está mais disponível. A situação do câmbio passa a ser avaliada automaticamente pelo sistema. Contas com saldo a pagar são consideradas com câmbio em aberto, enquanto que as contas quitadas são consideradas como fixadas!")]
		public void CancelaFixacaoDeCambio(IEnumerable<int> indices) => this.view.showInfo("Esta função não está mais disponível. A situação do câmbio passa a ser avaliada automaticamente pelo sistema. Contas com saldo a pagar são consideradas com câmbio em aberto, enquanto que as contas quitadas são consideradas como fixadas!");

		/// <summary>
		/// Sets a new due date, and the same cash-flow date, on every selected open payable.
		/// </summary>
		public void AlteraVencimento(IEnumerable<int> indices)
		{
			try
			{
				if (!this.IsAlteracaoDeVencimentoHabilitada)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, this.ContasAPagar.LastIndex - 1);

				// A deferred query, so each Any below and the loop at the end read the rows again
				// through the indices.
				var itens = indices.Select(i => this.ContasAPagar[i].Item);

				// A zero or negative balance counts as settled. The whole command stops if any
				// selected row is settled.
				if (itens.Any(c => c.SaldoAPagar <= 0))
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos quitados!");
					return;
				}

				// Payables that came from payroll or from payroll taxes are rejected by exact
				// Origem text.
				if (itens.Any(c => c.Origem == "Folha Pgto"))
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos originados na folha de pagamento!");
					return;
				}

				if (itens.Any(c => c.Origem == "Tributo Sobre Folha"))
				{
					this.view.showInfo("Não é possível realizar esta operação com títulos originados em tributos da folha de pagamento!");
					return;
				}

				this.view.showWaitCursor();
				var idsDasContasAPagar = itens.Select(p => p.Id).ToArray();
				var contasAPagar = Services.Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDasContasAPagar).ToList();

				// A null result means the user cancelled, and nothing is changed.
				var novoVencimento = this.view.EditaVencimento(contasAPagar);

				if (novoVencimento == null)
					return;

				foreach (var item in itens)
				{
					// .Date drops the time of day, so both fields hold midnight of the chosen day.
					item.DataVencimento = novoVencimento.Value.Date;
					item.DataFluxoDeCaixa = novoVencimento.Value.Date;
				}

				this.ContasAPagar.Last().NotifyAll();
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
		/// Sets only the cash-flow date of the selected open payables. It needs the general change
		/// permission, not the due-date one.
		/// </summary>
		public void AlteraDataDoFluxoDeCaixa(IEnumerable<int> indices)
		{
			try
			{
				if (!IsAlteracaoHabilitada)
					throw new Exception("Sem permissão!");

				ValidadorDeIndices.Valida(indices, ContasAPagar.LastIndex - 1);

				var itens = indices.Select(i => ContasAPagar[i].Item);

				// Only settled payables are excluded here; there are no checks on origin.
				if (itens.Any(c => c.SaldoAPagar <= 0))
				{
					view.showInfo("Não é possível realizar esta operação com títulos quitados!");
					return;
				}

				view.showWaitCursor();
				var idsDasContasAPagar = itens.Select(p => p.Id).ToArray();
				var contasAPagar = Services.Financeiro.ListaContasAPagarIdentificadas(Login.SessionId, idsDasContasAPagar).ToList();

				var novaDataDoFluxoDeCaixa = view.EditaDataDoFluxoDeCaixa(contasAPagar);

				if (novaDataDoFluxoDeCaixa == null)
					return;

				// Only DataFluxoDeCaixa is changed, and DataVencimento stays as it was.
				foreach (var item in itens)
					item.DataFluxoDeCaixa = novaDataDoFluxoDeCaixa.Value.Date;

				this.ContasAPagar.Last().NotifyAll();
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
