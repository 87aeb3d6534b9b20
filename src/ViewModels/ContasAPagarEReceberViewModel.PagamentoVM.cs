/*
 * Wraps one payment item from the accounts response as a grid row, reading every value from Item
 * on each access rather than copying it. Text columns come straight from the item or are built
 * from its code lists, amount columns turn zero into null, and the total is computed from the raw
 * item amounts. Every member that reads Item is virtual, so the totals row can replace them all.
 */
using Constants.VO;
using DataTransfer.DTO;
using Infra.TypeExtension;
using System.Linq;

namespace PelvoVo.ViewModels
{
	public partial class ContasAPagarEReceberViewModel
	{
		public class PagamentoVM
		{
			/// <summary>
			/// Has no setter: it is set only by the item constructor and stays null for rows made
			/// with the parameterless one, whose readers must then all be overridden, as the totals
			/// row does.
			/// </summary>
			public ContasAPagarEReceberDTO.Item Item
			{
				get;
			}

			public virtual int? IdPagamento => Item.IdPagamento;

			public virtual int? IdContaAPagar => Item.IdContaAPagar;

			public virtual System.DateTime? DataVencimento => Item.DataVencimento;

			public virtual string NumeroDocumento => Item.NumeroDocumento;

			public virtual string TiposDeDocumentosFiscais
			{
				get
				{
					if (Item.CodigosDocumentosFiscais == null || !Item.CodigosDocumentosFiscais.Any())
					{
						return null;
					}
					// Names come out in catalogue order, not in the item's code order; codes
					// missing from the catalogue are dropped, and a code listed twice still yields
					// its name once.
					return (from documento in DocumentoFiscalIcmsVO.Documentos()
						where Item.CodigosDocumentosFiscais.Contains(documento.Codigo)
						select documento.Nome).ToList().FromList("\n");
				}
			}

			public virtual string CfopsDeEntrada
			{
				get
				{
					if (Item.CfopsDeEntrada == null || !Item.CfopsDeEntrada.Any())
					{
						return null;
					}
					return (from c in Item.CfopsDeEntrada
						select c.ToString()).ToList().FromList("/");
				}
			}

			public virtual string NumeroParcela => Item.NumeroParcela;

			public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;

			public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;

			public virtual string CnpjCpfDoFornecedor
			{
				get
				{
					// The CNPJ wins whenever it has any non-blank text; only otherwise is the CPF
					// formatted.
					if (!string.IsNullOrWhiteSpace(Item.CnpjDoFornecedor))
					{
						return Item.CnpjDoFornecedor.FormataCnpjCpf();
					}
					return Item.CpfDoFornecedor.FormataCnpjCpf();
				}
			}

			public virtual decimal? ValorTotalDaContaAPagar => Item.ValorTotalDaContaAPagar;

			public virtual System.DateTime? DataPagamento => Item.DataPagamento;

			public virtual string FormaPagamento => Item.FormaPagamento;

			public virtual string NumeroCheque => Item.NumeroCheque;

			public virtual string NumeroComprovante => Item.NumeroComprovante;

			public virtual int? IdMovimentacaoFinanceira => Item.IdMovimentacaoFinanceira;

			public virtual string NomeDaContaCorrente => Item.NomeDaContaCorrente;

			public virtual decimal? ValorPrincipalPago
			{
				get
				{
					// A zero amount is returned as null so the cell is left blank, e.g. 0 gives
					// null and 12.50 gives 12.50; the next five amounts follow the same rule.
					// ValorTotalPago reads the item directly, so this mapping never turns the
					// total into null.
					if (!(Item.ValorPrincipalPago == 0m))
					{
						return Item.ValorPrincipalPago;
					}
					return null;
				}
			}

			public virtual decimal? ValorDosDescontosObtidos
			{
				get
				{
					if (!(Item.ValorDosDescontosObtidos == 0m))
					{
						return Item.ValorDosDescontosObtidos;
					}
					return null;
				}
			}

			public virtual decimal? ValorDosJurosPagos
			{
				get
				{
					if (!(Item.ValorDosJurosPagos == 0m))
					{
						return Item.ValorDosJurosPagos;
					}
					return null;
				}
			}

			public virtual decimal? ValorDaMultaPaga
			{
				get
				{
					if (!(Item.ValorDaMultaPaga == 0m))
					{
						return Item.ValorDaMultaPaga;
					}
					return null;
				}
			}

			public virtual decimal? ValorDeOutrosAcrescimosPagos
			{
				get
				{
					if (!(Item.ValorDeOutrosAcrescimosPagos == 0m))
					{
						return Item.ValorDeOutrosAcrescimosPagos;
					}
					return null;
				}
			}

			public virtual decimal? ValorDaVariacaoCambialPaga
			{
				get
				{
					if (!(Item.ValorDaVariacaoCambialPaga == 0m))
					{
						return Item.ValorDaVariacaoCambialPaga;
					}
					return null;
				}
			}

			/// <summary>
			/// The fine (multa) is part of this total. A null component makes the whole result
			/// null. For example, 100 − 10 + 5 + 3 + 0 + 0 = 98.
			/// </summary>
			public virtual decimal? ValorTotalPago => Item.ValorPrincipalPago - Item.ValorDosDescontosObtidos + Item.ValorDosJurosPagos + Item.ValorDaMultaPaga + Item.ValorDeOutrosAcrescimosPagos + Item.ValorDaVariacaoCambialPaga;

			public PagamentoVM()
			{
			}

			public PagamentoVM(ContasAPagarEReceberDTO.Item item)
			{
				Item = item;
			}
		}
	}
}
