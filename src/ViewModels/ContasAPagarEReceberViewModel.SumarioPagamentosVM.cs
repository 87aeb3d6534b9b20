/*
 * Provides the totals row appended to the payments list: it keeps the live list it sits in and, on
 * every read, sums each amount over the other rows' items. All descriptive properties are
 * overridden to null so text columns stay blank, and Item is never read because every inherited
 * virtual member is replaced. Any exception while summing makes that total null.
 */
using DataTransfer.DTO;
using System.Collections.ObjectModel;
using System.Linq;

namespace PelvoVo.ViewModels
{
	public partial class ContasAPagarEReceberViewModel
	{
		public class SumarioPagamentosVM : PagamentoVM
		{
			/// <summary>
			/// Holds a reference to the same collection the row is added to, so rows added or
			/// removed later are reflected on the next read of any total.
			/// </summary>
			private readonly ObservableCollection<PagamentoVM> pagamentosVM;

			/// <summary>
			/// This totals row itself is skipped by reference, so its position in the list
			/// does not matter after sorting or searching.
			/// </summary>
			private System.Collections.Generic.IEnumerable<ContasAPagarEReceberDTO.Item> itens => from p in pagamentosVM
				where !object.ReferenceEquals(p, this)
				select p.Item;

			public override int? IdPagamento => null;

			public override int? IdContaAPagar => null;

			public override System.DateTime? DataVencimento => null;

			public override string NumeroDocumento => null;

			public override string TiposDeDocumentosFiscais => null;

			public override string CfopsDeEntrada => null;

			public override string NumeroParcela => null;

			public override string NomeDaEmpresa => null;

			public override string NomeDoFornecedor => null;

			public override string CnpjCpfDoFornecedor => null;

			public override decimal? ValorTotalDaContaAPagar => null;

			public override System.DateTime? DataPagamento => null;

			public override string FormaPagamento => null;

			public override string NumeroCheque => null;

			public override string NumeroComprovante => null;

			public override int? IdMovimentacaoFinanceira => null;

			public override string NomeDaContaCorrente => null;

			public override decimal? ValorPrincipalPago
			{
				get
				{
					try
					{
						// Sum over nullable decimals skips null entries and yields 0 for no rows,
						// so unlike a single row a zero total is shown as 0; an OverflowException
						// past the decimal range is caught and gives null. The following amounts
						// work the same way.
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorPrincipalPago);
					}
					catch
					{
						return null;
					}
				}
			}

			public override decimal? ValorDosDescontosObtidos
			{
				get
				{
					try
					{
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorDosDescontosObtidos);
					}
					catch
					{
						return null;
					}
				}
			}

			public override decimal? ValorDosJurosPagos
			{
				get
				{
					try
					{
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorDosJurosPagos);
					}
					catch
					{
						return null;
					}
				}
			}

			public override decimal? ValorDaMultaPaga
			{
				get
				{
					try
					{
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorDaMultaPaga);
					}
					catch
					{
						return null;
					}
				}
			}

			public override decimal? ValorDeOutrosAcrescimosPagos
			{
				get
				{
					try
					{
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorDeOutrosAcrescimosPagos);
					}
					catch
					{
						return null;
					}
				}
			}

			public override decimal? ValorDaVariacaoCambialPaga
			{
				get
				{
					try
					{
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorDaVariacaoCambialPaga);
					}
					catch
					{
						return null;
					}
				}
			}

			/// <summary>
			/// For example, rows whose totals are 98 and 50 give 148.
			/// </summary>
			public override decimal? ValorTotalPago
			{
				get
				{
					try
					{
						// Uses the same formula as the per-row total, so the multa is counted
						// here too. Null parts are skipped by Sum because the whole row expression
						// is null.
						return itens.Sum((ContasAPagarEReceberDTO.Item i) => i.ValorPrincipalPago - i.ValorDosDescontosObtidos + i.ValorDosJurosPagos + i.ValorDaMultaPaga + i.ValorDeOutrosAcrescimosPagos + i.ValorDaVariacaoCambialPaga);
					}
					catch
					{
						return null;
					}
				}
			}

			/// <summary>
			/// Uses the base parameterless constructor, so Item stays null for this row.
			/// </summary>
			public SumarioPagamentosVM(ObservableCollection<PagamentoVM> pagamentosVM)
			{
				this.pagamentosVM = pagamentosVM;
			}
		}
	}
}
