/*
 * Turns payable titles into a payment batch and gives the row and total objects that show payables
 * in a grid. criaLoteDePagamento combines the chosen titles with cached supplier data, the
 * preferred debit account and the harvest year of the payment date. When IRPF is on, it also asks
 * the REST API for a rural property linked to the titles' debits. ItemVM reads every column
 * straight from a DTO item, and Atualiza copies an edited ContaAPagar back into that item.
 * SumarioVM overrides every column to show totals over the rows of a shared binding list.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Cache = Facilities.Caches.Cache;
using PelvoVo.Properties;
using Infra.Type;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using WebserviceClients.Rest;

namespace PelvoVo.ViewModels
{
    public partial class ContasAPagarViewModel : GRBase.viewModel.VmBase
    {
        /// <summary>
        /// Builds one PagamentoDeTitulosDTO from the titles. Header fields come from Preferencias,
        /// one Pagamento line is added per title, and the property fields are filled only when IRPF
        /// is on and the server reports a debit that has a property.
        /// </summary>
        private PagamentoDeTitulosDTO criaLoteDePagamento(IEnumerable<ContaAPagar> titulos)
        {
            // The inner join keeps only titles whose IdFornecedor matches a cached supplier, so a
            // supplier missing from the cache gets no Favorecido. The email is copied into both
            // Email and EmailOriginal, so the two start out equal.
            List<PagamentoDeTitulosDTO.Favorecido> favorecidos = titulos.Join(Cache.ClienteFornecedorCache.ClientesFornecedores, t => t.IdFornecedor, f => f.Id, (t, f) => new PagamentoDeTitulosDTO.Favorecido
            {
                Cnpj = f.Cnpj,
                Cpf = f.Cpf,
                IdFornecedor = t.IdFornecedor,
                Nome = t.NomeDoFornecedor,
                EmailOriginal = t.EmailNotificacaoPagamento,
                Email = t.EmailNotificacaoPagamento
            }).Distinct().OrderBy(f => f.Nome).ToList();

            // Comes back null when the preferred account is not among the allowed accounts, and
            // then both account ids below fall back to 0.
            ContaCorrenteDTO contaSacada = CacheLocal.ContasCorrentesPermitidas.FirstOrDefault(c => c.Id == Preferencias.IdContaSacada);

            // titulos must not be empty, since First() throws on an empty sequence. The batch
            // company is taken from the first title only.
            var pagamento = new PagamentoDeTitulosDTO
            {
                DataDePagamento = Preferencias.DataDePagamento,
                IdContaSacada = contaSacada?.Id ?? 0,
                IdEmpresa = titulos.First().IdEmpresa,
                IdEmpresaPagadora = contaSacada?.IdEmpresa ?? 0,
                Favorecidos = favorecidos,
                FormaDePagamento = Preferencias.FormaDePagamento,
                Pagamentos = new List<PagamentoDeTitulosDTO.Pagamento>(),
                TitulosPagos = titulos.ToList(),
                ClassificacaoDesconto = new PagamentoDeTitulosDTO.ClassificacaoContabil
                {
                    Referencia = "desconto"
                },
                ClassificacaoMulta = new PagamentoDeTitulosDTO.ClassificacaoContabil
                {
                    Referencia = "multa"
                },
                ClassificacaoJuros = new PagamentoDeTitulosDTO.ClassificacaoContabil
                {
                    Referencia = "juros"
                },
                ClassificacaoOutrosAcrescimos = new PagamentoDeTitulosDTO.ClassificacaoContabil
                {
                    Referencia = "outros acréscimos"
                },
                ClassificacaoVariacaoCambial = new PagamentoDeTitulosDTO.ClassificacaoContabil
                {
                    Referencia = "variação cambial"
                }
            };

            // Looked up once from the payment date and shared by every line. If no harvest year is
            // found, IdAnoAgricola is 0.
            AnoAgricolaDTO anoAgricola = Cache.AnoAgricolaCache.Consulta(pagamento.DataDePagamento);
            foreach (var titulo in titulos)
            {
                // Each amount is what is still open on the title. For example, a principal of 1000
                // with 400 already paid gives ValorPrincipal 600. Interest is the whole
                // provisioned value, with nothing paid taken off, and it is also used as the
                // provision write-off. Without a foreign-currency document, its values count as 0
                // before the paid part is subtracted, and the exchange rate is 0.
                var pagamentoTitulo = new PagamentoDeTitulosDTO.Pagamento
                {
                    DataVencimento = titulo.DataVencimento,
                    FormaDeCobranca = titulo.FormaDeCobranca,
                    IdAnoAgricola = anoAgricola?.Id ?? 0,
                    IdContaAPagar = titulo.Id,
                    IdFornecedor = titulo.IdFornecedor,
                    IdMoeda = titulo.IdMoeda,
                    NomeDoFornecedor = titulo.NomeDoFornecedor,
                    NumeroDocumento = titulo.NumeroDocumento,
                    NumeroParcela = titulo.NumeroParcela,
                    OrigemDaContaAPagar = titulo.Origem,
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
                pagamento.Pagamentos.Add(pagamentoTitulo);
            }

            // With IRPF off, no REST call is made and the property fields stay unset.
            if (!IsIrpfAtivado)
            {
                return pagamento;
            }

            // Sends the ids of the paid titles and keeps only the first returned debit that has
            // IdImovelRural. Any further debits with a property are ignored.
            var debitoDTO = RestClient.Post<List<DebitoDeContaAPagarDTO>>("FinanceiroAPI/ContasAPagar/ListaDebitos", pagamento.IdsTitulosPagos)
                                      .FirstOrDefault(d => d.IdImovelRural.HasValue);

            // No debit with a property means the batch goes back without property data.
            if (debitoDTO == null)
            {
                return pagamento; 
            }

            pagamento.IdImovelRural = debitoDTO.IdImovelRural;
            pagamento.NomeDoImovelRural = debitoDTO.NomeDoImovelRural;

            return pagamento;
        }

        /// <summary>
        /// Returns the row view model at index i of ContasAPagar.
        /// </summary>
        private ItemVM obtemItem(int i) => ContasAPagar[i];
        
        /// <summary>
        /// A grid row over one ContasAPagarDTO.Item. Properties are computed on every read and not
        /// cached, so a change to Item shows up on the next read. They are virtual so that
        /// SumarioVM can replace them with totals.
        /// </summary>
        public class ItemVM : GRBase.viewModel.VmBase
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used. Any property that is not
            /// overridden would then throw when read.
            /// </summary>
            public DataTransfer.DTO.ContasAPagarDTO.Item Item { private set; get; }

            /// <summary>
            /// The checks run in order, so a negative advance balance shows the green icon even if
            /// the title is also overdue. A title is overdue when something is still open and it
            /// was due before today. These conditions match MensagemAlerta and must stay the same
            /// in both.
            /// </summary>
            public virtual Image ImagemAlerta
            {
                get
                {
                    if (Item.SaldoDeAdiantamentos < 0)
                    {
                        return GRBase.Properties.Resources.paid_16dp_green;
                    }
                    else if (Item.SaldoAPagar != 0 && Item.DataVencimento < DateTime.Today)
                    {
                        return GRBase.Properties.Resources.alarm_16dp_red;
                    }
                    return GRBase.Properties.Resources.bullet_branco;
                }
            }

            public virtual Image ImagemAnotacoes => Item.IsPossuiAnotacoes ? Resources.note : Resources.bullet_branco;
            public virtual Image ImagemAnexo => IsPossuiAnexos ? Resources.attach : Resources.bullet_branco;
            public virtual int? Id => Item.Id;
            public virtual DateTime? DataVencimento => Item.DataVencimento;
            public virtual DateTime? DataFluxoDeCaixa => Item.DataFluxoDeCaixa;
            public virtual DateTime? DataEmissao => Item.DataEmissao;
            public virtual DateTime? DataDoUltimoPagamento => Item.DataDoUltimoPagamento;
            public virtual string NumeroDocumento => Item.NumeroDocumento;
            public virtual DateTime? DataDeEmissaoDaNF => Item.DataDeEmissaoDaNF;
            public virtual string NumeroDoPedido => Item.NumeroDoPedido;
            public virtual string NumeroParcela => Item.NumeroParcela;
            public virtual decimal? ValorTotalEmMoedaEstrangeira => Item.ValorTotalEmMoedaEstrangeira;
            /// <summary>
            /// A zero foreign-currency balance is returned as null, so the cell is left blank
            /// instead of showing 0.
            /// </summary>
            public virtual decimal? SaldoAPagarEmMoedaEstrangeira => Item.SaldoAPagarEmMoedaEstrangeira != 0 ? Item.SaldoAPagarEmMoedaEstrangeira : (decimal?)null;
            public virtual decimal Valor => Item.Valor;
            public virtual decimal ValorPrincipal => Item.ValorPrincipal;
            /// <summary>
            /// A missing paid value shows as 0, as do ValorPrincipalPago and ValorAutorizado.
            /// </summary>
            public virtual decimal ValorPago => Item.ValorPago ?? 0;
            public virtual decimal SaldoAPagar => Item.SaldoAPagar;
            public virtual decimal SaldoDeAdiantamentos => Item.SaldoDeAdiantamentos;
            public virtual decimal ValorPrincipalPago => Item.ValorPrincipalPago ?? 0;
            public virtual decimal ValorAutorizado => Item.ValorAutorizado ?? 0;
            public virtual string Observacoes => Item.Observacoes;
            public virtual string HistoricoLCDPR => Item.HistoricoLCDPR;
            public virtual string NumeroDoContratoDeFinanciamento => Item.NumeroDoContratoDeFinanciamento;
            public virtual string NomeDoFornecedor => Item.NomeDoFornecedor;
            public virtual string NomeFantasiaDoFornecedor => Item.NomeFantasiaDoFornecedor;
            public virtual string CnpjCpfDoFornecedor => Item.CnpjCpfDoFornecedor.FormataCnpjCpf();
            public virtual string NomeDaEmpresa => Item.NomeDaEmpresa;
            public virtual string NomeDoAnoAgricola => Item.NomeDoAnoAgricola;
            public virtual string NomeDaUnidadeDeNegocio => Item.NomeDaUnidadeDeNegocio;
            public virtual string NomeDaMoeda => Item.NomeDaMoeda;
            public virtual string NomesDasCategorias => Item.NomesDasCategorias;
            public virtual string Tipo => Item.Tipo;
            public virtual string Contabilizacao => Item.Contabilizacao;
            /// <summary>
            /// Builds text of the form "Classificacao - Nome (CodigoReduzido)", for example "1.1.01
            /// - Caixa (15)". It is null when there is no debit account, and the credit account
            /// below works the same way.
            /// </summary>
            public virtual string DescricaoDaContaDebito => Item.ContaDebito != null ? $"{Item.ContaDebito.Classificacao} - {Item.ContaDebito.Nome} ({Item.ContaDebito.CodigoReduzido})" : null;
            public virtual string DescricaoDaContaCredito => Item.ContaCredito != null ? $"{Item.ContaCredito.Classificacao} - {Item.ContaCredito.Nome} ({Item.ContaCredito.CodigoReduzido})" : null;
            public virtual string FormaDeCobranca => Item.FormaDeCobranca;
            /// <summary>
            /// Shown only when IdBanco is set, as "Codigo - Nome".
            /// </summary>
            public virtual string BancoParaDeposito => Item.IdBanco.HasValue ? $"{Item.CodigoDoBanco} - {Item.NomeDoBanco}" : null;
            public virtual string Tag1 => Item.Tag1;
            public virtual string Tag2 => Item.Tag2;
            public virtual string SituacaoDoCodigoDeBarras => Item.SituacaoDoCodigoDeBarras;
            public virtual string NomeECodigoDoFornecedor => Item.NomeECodigoDoFornecedor;
            public virtual decimal ValorAcrescimosEDescontos => Item.ValorAcrescimosEDescontos;
            public virtual decimal SaldoPrincipalAPagar => Item.SaldoPrincipalAPagar;
            /// <summary>
            /// Null when nothing is open or the title is not yet due. For example, a title due on
            /// the 10th with 200 open, read on the 15th, gives 5.
            /// </summary>
            public virtual int? DiasDeAtraso => Item.SaldoAPagar <= 0 || Item.DataVencimento >= DateTime.Today ? (int?)null : (DateTime.Today - Item.DataVencimento).Days;
            public virtual int? IdOrigem => Item.IdOrigem;
            /// <summary>
            /// A missing file count counts as zero, so there is no attachment.
            /// </summary>
            public virtual bool IsPossuiAnexos => Item.ContagemDeArquivos.GetValueOrDefault() > 0;
            /// <summary>
            /// Text that matches ImagemAlerta, with the same order of checks. It is null when
            /// neither condition holds.
            /// </summary>
            public virtual string MensagemAlerta
            {
                get
                {
                    if (Item.SaldoDeAdiantamentos < 0)
                    {
                        return "Possui adiantamento!";
                    }
                    else if (Item.SaldoAPagar != 0 && Item.DataVencimento < DateTime.Today)
                    {
                        return "Vencido";
                    }
                    return null;
                }
            }

            public ItemVM() { }

            public ItemVM(DataTransfer.DTO.ContasAPagarDTO.Item item)
            {
                Item = item;
            }

            /// <summary>
            /// Copies the edited account into the wrapped Item. Fields not assigned here, such as
            /// SaldoAPagar or SaldoDeAdiantamentos, keep their earlier values.
            /// </summary>
            public void Atualiza(ContaAPagar contaAPagar)
            {
                // If the supplier is not in the cache, the CNPJ/CPF is set to null.
                ClienteFornecedorDTO fornecedor = Cache.ClienteFornecedorCache.Consulta(contaAPagar.IdFornecedor);
                Item.CnpjCpfDoFornecedor = fornecedor?.CpfCnpjFormatado;
                Item.Contabilizacao = contaAPagar.Contabilizacao;
                Item.DataDoUltimoPagamento = contaAPagar.DataDoUltimoPagamento;
                Item.DataEmissao = contaAPagar.DataEmissao;
                Item.DataVencimento = contaAPagar.DataVencimento;
                Item.DataFluxoDeCaixa = contaAPagar.DataFluxoDeCaixa;
                Item.FormaDeCobranca = contaAPagar.FormaDeCobranca;
                Item.Id = contaAPagar.Id;
                Item.IdAnoAgricola = contaAPagar.IdAnoAgricola;
                Item.IdEmpresa = contaAPagar.IdEmpresa;
                Item.IdFornecedor = contaAPagar.IdFornecedor;
                Item.IdMoeda = contaAPagar.IdMoeda;
                Item.NomeDaEmpresa = contaAPagar.NomeDaEmpresa;
                Item.NomeDaMoeda = contaAPagar.NomeDaMoeda;
                Item.NomeDoAnoAgricola = contaAPagar.NomeDoAnoAgricola;
                Item.NomeDoFornecedor = contaAPagar.NomeDoFornecedor;
                Item.NomeFantasiaDoFornecedor = contaAPagar.NomeFantasiaDoFornecedor;
                Item.NomeDaUnidadeDeNegocio = contaAPagar.NomeDaUnidadeDeNegocio;
                Item.NumeroDocumento = contaAPagar.NumeroDocumento;
                Item.NumeroDoPedido = contaAPagar.NumeroDoPedido;
                Item.NumeroParcela = contaAPagar.NumeroParcela;
                Item.Observacoes = contaAPagar.Observacoes;
                Item.HistoricoLCDPR = contaAPagar.HistoricoLCDPR;
                Item.Tag1 = contaAPagar.Tag1;
                Item.Tag2 = contaAPagar.Tag2;
                Item.Tipo = contaAPagar.Tipo;
                Item.Valor = contaAPagar.Valor;
                Item.ValorPago = contaAPagar.ValorPago;
                Item.ValorPrincipalPago = contaAPagar.ValorPrincipalPago;
                Item.ValorPrincipal = contaAPagar.ValorPrincipal;
                // Without a foreign-currency document, both foreign-currency original values
                // become null.
                Item.ValorPrincipalEmMoedaEstrangeira = contaAPagar.DocumentoEmMoedaEstrangeira?.ValorPrincipal;
                Item.ValorOriginalDosJurosEmMoedaEstrangeira = contaAPagar.DocumentoEmMoedaEstrangeira?.ValorDosJuros;
                Item.ValorPrincipalPagoEmMoedaEstrangeira = contaAPagar.ValorPrincipalEmMoedaEstrangeiraPago;
                Item.ValorDosJurosPagosEmMoedaEstrangeira = contaAPagar.ValorDosJurosEmMoedaEstrangeiraPago;

                // Runs once, after every field has been copied, rather than once per field.
                NotifyAll();
            }
        }

        /// <summary>
        /// A totals row for the grid. Every virtual member of ItemVM is overridden here, since base
        /// Item is never set. Any new virtual column added to ItemVM must be overridden here as
        /// well, or it will read a null Item.
        /// </summary>
        public class SumarioVM : ItemVM
        {
            /// <summary>
            /// The same list the grid binds to. Totals are read from it on demand, so they follow
            /// later changes to its contents.
            /// </summary>
            private readonly ExtendedBindingList<ContasAPagarViewModel.ItemVM> itensVM;
            /// <summary>
            /// Sums only the first LastIndex rows of the list, and rows at or after that index are
            /// left out. It is evaluated again on each property read.
            /// </summary>
            private IEnumerable<DataTransfer.DTO.ContasAPagarDTO.Item> Itens => itensVM
                .Take(itensVM.LastIndex)
                .Select(i => i.Item).AsEnumerable();

            public override Image ImagemAlerta => GRBase.Properties.Resources.bullet_branco;
            public override Image ImagemAnotacoes => GRBase.Properties.Resources.bullet_branco;
            public override Image ImagemAnexo => GRBase.Properties.Resources.bullet_branco;
            public override int? Id => null;
            public override DateTime? DataVencimento => null;
            public override DateTime? DataFluxoDeCaixa => null;
            public override DateTime? DataEmissao => null;
            public override DateTime? DataDoUltimoPagamento => null;
            public override string NumeroDocumento => null;
            public override DateTime? DataDeEmissaoDaNF => null;
            public override string NumeroDoPedido => null;
            public override string NumeroParcela => null;
            /// <summary>
            /// Sums only when the rows hold at most one currency id other than 1. For example, ids
            /// 1, 2 and 2 give one such id, so the values are summed, while ids 2 and 3 give two,
            /// so the result is null. Nullable Sum skips nulls and returns 0 when every value is
            /// null.
            /// </summary>
            public override decimal? ValorTotalEmMoedaEstrangeira => Itens
                .Where(i => i.IdMoeda != 1)
                .Select(i => i.IdMoeda)
                .Distinct()
                .Count() <= 1 ? Itens.Sum(i => i.ValorTotalEmMoedaEstrangeira) : default(decimal?);
            /// <summary>
            /// Uses the same currency check as ValorTotalEmMoedaEstrangeira, and the result is null
            /// when more than one currency id other than 1 is present.
            /// </summary>
            public override decimal? SaldoAPagarEmMoedaEstrangeira => Itens
                .Where(i => i.IdMoeda != 1)
                .Select(i=>i.IdMoeda)
                .Distinct()
                .Count() <= 1 ? Itens.Sum(i => i.SaldoAPagarEmMoedaEstrangeira) : default(decimal?);
            /// <summary>
            /// The total columns add up the row values directly. A missing paid or authorized value
            /// counts as 0.
            /// </summary>
            public override decimal Valor => Itens.Sum(i => i.Valor);
            public override decimal ValorPrincipal => Itens.Sum(i => i.ValorPrincipal);
            public override decimal ValorPago => Itens.Sum(i => i.ValorPago.GetValueOrDefault());
            public override decimal SaldoAPagar => Itens.Sum(i => i.SaldoAPagar);
            /// <summary>
            /// The advance balance belongs to each supplier, not to each row, so each supplier is
            /// counted once, using its first row with a nonzero balance. For example, supplier A
            /// with rows of -300 and -300 and supplier B with -100 give -400, not -700.
            /// </summary>
            public override decimal SaldoDeAdiantamentos => Itens.Where(i=>i.SaldoDeAdiantamentos != 0)
                                                                 .GroupBy(i=>i.IdFornecedor)
                                                                 .Select(grupo => new 
                                                                 {
                                                                     idFornecedor = grupo.Key,
                                                                     SaldoDeAdiantamentos = grupo.First().SaldoDeAdiantamentos
                                                                 })
                                                                 .Sum(g=>g.SaldoDeAdiantamentos);
            public override decimal ValorPrincipalPago => Itens.Sum(i => i.ValorPrincipalPago.GetValueOrDefault());
            public override decimal ValorAutorizado => Itens.Sum(i => i.ValorAutorizado.GetValueOrDefault());
            public override string Observacoes => null;
            public override string HistoricoLCDPR => null;
            public override string NumeroDoContratoDeFinanciamento => null;
            public override string NomeDoFornecedor => null;
            public override string NomeFantasiaDoFornecedor => null;
            public override string CnpjCpfDoFornecedor => null;
            public override string NomeDaEmpresa => null;
            public override string NomeDoAnoAgricola => null;
            public override string NomeDaUnidadeDeNegocio => null;
            public override string NomeDaMoeda => null;
            public override string NomesDasCategorias => null;
            public override string Tipo => null;
            public override string Contabilizacao => null;
            public override string DescricaoDaContaDebito => null;
            public override string DescricaoDaContaCredito => null;
            public override string FormaDeCobranca => null;
            public override string BancoParaDeposito => null;
            public override string Tag1 => null;
            public override string Tag2 => null;
            public override string SituacaoDoCodigoDeBarras => null;
            public override string NomeECodigoDoFornecedor => null;
            public override decimal ValorAcrescimosEDescontos => Itens.Sum(i => i.ValorAcrescimosEDescontos);
            public override decimal SaldoPrincipalAPagar => Itens.Sum(i => i.SaldoPrincipalAPagar);
            public override int? DiasDeAtraso => null;
            public override int? IdOrigem => null;
            /// <summary>
            /// The totals row never shows an attachment, note or alert.
            /// </summary>
            public override bool IsPossuiAnexos => false;
            public override string MensagemAlerta => null;

            /// <summary>
            /// Calls the parameterless base constructor, so Item stays null and only the overrides
            /// give values.
            /// </summary>
            public SumarioVM(ExtendedBindingList<ContasAPagarViewModel.ItemVM> itensVM)
            {
                this.itensVM = itensVM;
            }
        }
    }
}
