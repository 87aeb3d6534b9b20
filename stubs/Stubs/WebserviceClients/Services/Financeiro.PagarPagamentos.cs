// Stand-in for the ERP server's finance services of payments of contas a pagar, answered by
// ErpServer. Payments are the table "PagamentoDeTitulo"
// (PagamentoDeTituloDTO records); a payment through an account is one financial movement
// (MovimentacaoFinanceiraDTO, Origem "CONTA A PAGAR", IdOrigem its first title) that may pay
// several titles (consolidated).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro
    {
        /// <summary>What is still owed on a payable: its total less what was paid.</summary>
        public static decimal SaldoAPagar(ContaAPagar conta) => conta.Valor - conta.ValorPago;

        /// <summary>The stored payments of a title, as the title's entity shows them.</summary>
        public static List<PagamentoDeTitulo> PagamentosDoTitulo(int idContaAPagar) =>
            ErpServer.Lista<PagamentoDeTituloDTO>(p => p.IdContaAPagar == idContaAPagar, "PagamentoDeTitulo")
                .OrderBy(p => p.DataPagamento).Select(p => new PagamentoDeTitulo
                {
                    Id = p.Id,
                    IdContaAPagar = p.IdContaAPagar,
                    DataPagamento = p.DataPagamento,
                    FormaPagamento = p.FormaPagamento,
                    NumeroCheque = p.NumeroCheque,
                    IdMovimentacaoFinanceira = p.MovimentacaoFinanceira?.Id,
                    DescricaoDaContaCorrente = p.MovimentacaoFinanceira?.ContaCorrente?.Nome,
                    SituacaoDaMovimentacaoFinanceira = p.MovimentacaoFinanceira == null ? null
                        : ErpServer.Consulta<MovimentacaoFinanceiraDTO>(p.MovimentacaoFinanceira.Id)?.Situacao ?? p.MovimentacaoFinanceira.Situacao,
                    ValorPrincipal = p.ValorPrincipal,
                    ValorDosJuros = p.ValorDosJuros,
                    ValorDaMulta = p.ValorDaMulta,
                    ValorDeOutrosAcrescimos = p.ValorDeOutrosAcrescimos,
                    ValorDaVariacaoCambial = p.ValorDaVariacaoCambial,
                    ValorDosDescontos = p.ValorDosDescontos,
                    ValorPago = p.ValorPago,
                    ValorPrincipalEmMoedaEstrangeira = p.ValorPrincipalEmMoedaEstrangeira,
                    ValorDosJurosEmMoedaEstrangeira = p.ValorDosJurosEmMoedaEstrangeira,
                    TaxaDeCambio = p.TaxaDeCambio,
                }).ToList();

        /// <summary>True when the movement paid more than one title.</summary>
        public static bool IsPagamentoConsolidado(string sessionId, int idMovimentacaoFinanceira) =>
            ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == idMovimentacaoFinanceira, "PagamentoDeTitulo")
                .Select(p => p.IdContaAPagar).Distinct().Count() > 1;

        /// <summary>
        /// Takes a payment off its title: the title's paid amounts fall by it and its last payment
        /// date is the one of the payments left.
        /// </summary>
        public static void EstornaPagamento(PagamentoDeTituloDTO pagamento)
        {
            ErpServer.Exclui<PagamentoDeTituloDTO>(pagamento.Id, "PagamentoDeTitulo");
            // A payment in instalments left one movement per instalment (Origem CONTA A PAGAR, same title, date and
            // account); its payments point at the first, no payment at the others.
            if (pagamento.MovimentacaoFinanceira != null)
            {
                var movimento = ErpServer.Consulta<MovimentacaoFinanceiraDTO>(pagamento.MovimentacaoFinanceira.Id);
                bool semPagamentos(int id) => !ErpServer.Lista<PagamentoDeTituloDTO>(p => p.MovimentacaoFinanceira?.Id == id, "PagamentoDeTitulo").Any();
                if (movimento?.Origem == "CONTA A PAGAR" && movimento.IdOrigem != null && semPagamentos(movimento.Id))
                    foreach (var m in ErpServer.Lista<MovimentacaoFinanceiraDTO>(m => m.Origem == movimento.Origem && m.IdOrigem == movimento.IdOrigem
                        && m.Data == movimento.Data && m.IdContaCorrente == movimento.IdContaCorrente && semPagamentos(m.Id)))
                        ErpServer.Exclui<MovimentacaoFinanceiraDTO>(m.Id);
            }
            var titulo = ErpServer.Consulta<ContaAPagar>(pagamento.IdContaAPagar);
            if (titulo == null) return;
            titulo.Valor -= pagamento.AjusteDoValorDoTitulo;
            titulo.ValorDaMulta -= pagamento.AjusteDaMulta;
            titulo.ValorDeOutrosAcrescimos -= pagamento.AjusteDeOutrosAcrescimos;
            titulo.ValorDaVariacaoCambial -= pagamento.AjusteDaVariacaoCambial;
            titulo.ValorDosDescontos -= pagamento.ValorDosDescontos;
            titulo.ValorPago -= pagamento.ValorPago;
            titulo.ValorPrincipalPago -= pagamento.ValorPrincipal;
            titulo.ValorDosJurosPagos -= pagamento.ValorDosJuros;
            titulo.ValorDaMultaPaga -= pagamento.ValorDaMulta;
            titulo.ValorDeOutrosAcrescimosPagos -= pagamento.ValorDeOutrosAcrescimos;
            titulo.ValorDaVariacaoCambialPaga -= pagamento.ValorDaVariacaoCambial;
            titulo.ValorPrincipalEmMoedaEstrangeiraPago -= pagamento.ValorPrincipalEmMoedaEstrangeira;
            titulo.ValorDosJurosEmMoedaEstrangeiraPago -= pagamento.ValorDosJurosEmMoedaEstrangeira;
            titulo.DataDoUltimoPagamento = PagamentosDoTitulo(titulo.Id).Select(p => (DateTime?)p.DataPagamento).LastOrDefault();
            titulo.SaldoAPagar = SaldoAPagar(titulo);
            ErpServer.Salva(titulo);
        }
            /// <summary>
        /// Pays the titles of the batch from the paying account: each payment is stored and
        /// settles its title; the money leaves the account as one movement for the batch when it
        /// is consolidated (or has one title), else one movement per title; with instalments
        /// (credit card), one movement per instalment. Returns the titles as list rows.
        /// </summary>
        public static ContasAPagarDTO SalvaPagamento(PagamentoDeTitulosDTO lote)
        {
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(lote.IdContaSacada) ?? throw new Exception("Conta sacada não encontrada!");
            var titulos = lote.Pagamentos.Select(p => ErpServer.Consulta<ContaAPagar>(p.IdContaAPagar) ?? throw new Exception($"Conta a pagar {p.IdContaAPagar} não encontrada!")).ToList();
            if (titulos.Any(t => SaldoAPagar(t) <= 0))
                throw new Exception("Título sem saldo a pagar!");
            var grupos = lote.IsConsolidado || lote.Pagamentos.Count == 1
                ? new List<List<PagamentoDeTitulosDTO.Pagamento>> { lote.Pagamentos }
                : lote.Pagamentos.Select(p => new List<PagamentoDeTitulosDTO.Pagamento> { p }).ToList();
            foreach (var grupo in grupos)
            {
                var registros = new List<PagamentoDeTituloDTO>();
                foreach (var p in grupo)
                {
                    var titulo = titulos.First(t => t.Id == p.IdContaAPagar);
                    // What the payment charges over the title's own open charges (and the interest
                    // over its provision), less its discounts, becomes part of the title's total,
                    // and each charge over the open one part of the title's charge, as for receipts.
                    var multa = Math.Max(0, p.ValorDaMulta - (titulo.ValorDaMulta - titulo.ValorDaMultaPaga));
                    var outros = Math.Max(0, p.ValorDeOutrosAcrescimos - (titulo.ValorDeOutrosAcrescimos - titulo.ValorDeOutrosAcrescimosPagos));
                    var variacao = Math.Max(0, p.ValorDaVariacaoCambial - (titulo.ValorDaVariacaoCambial - titulo.ValorDaVariacaoCambialPaga));
                    var ajuste = Math.Max(0, p.ValorDosJuros - p.ValorBaixaProvisaoJuros) + multa + outros + variacao - p.ValorDosDescontos;
                    var registro = new PagamentoDeTituloDTO
                    {
                        IdContaAPagar = p.IdContaAPagar,
                        DataPagamento = lote.DataDePagamento.Date,
                        FormaPagamento = lote.FormaDePagamento,
                        NumeroCheque = lote.NumeroDoCheque,
                        NumeroComprovante = lote.NumeroDoComprovante,
                        ValorPrincipal = p.ValorPrincipal,
                        ValorDosDescontos = p.ValorDosDescontos,
                        ValorDaMulta = p.ValorDaMulta,
                        ValorDosJuros = p.ValorDosJuros,
                        ValorDeOutrosAcrescimos = p.ValorDeOutrosAcrescimos,
                        ValorDaVariacaoCambial = p.ValorDaVariacaoCambial,
                        ValorPago = p.ValorParaPagamento,
                        ValorPrincipalEmMoedaEstrangeira = p.ValorPrincipalEmMoedaEstrangeira,
                        ValorDosJurosEmMoedaEstrangeira = p.ValorDosJurosEmMoedaEstrangeira,
                        TaxaDeCambio = p.TaxaDeCambio ?? 0,
                        AjusteDoValorDoTitulo = ajuste,
                        AjusteDaMulta = multa,
                        AjusteDeOutrosAcrescimos = outros,
                        AjusteDaVariacaoCambial = variacao,
                        Aprovacao = lote.Aprovacao,
                    };
                    registro.Id = ErpServer.Salva(registro, "PagamentoDeTitulo");
                    registros.Add(registro);

                    titulo.Valor += ajuste;
                    titulo.ValorDaMulta += multa;
                    titulo.ValorDeOutrosAcrescimos += outros;
                    titulo.ValorDaVariacaoCambial += variacao;
                    titulo.ValorDosDescontos += p.ValorDosDescontos;
                    titulo.ValorPago += registro.ValorPago;
                    titulo.ValorPrincipalPago += p.ValorPrincipal;
                    titulo.ValorDosJurosPagos += p.ValorDosJuros;
                    titulo.ValorDaMultaPaga += p.ValorDaMulta;
                    titulo.ValorDeOutrosAcrescimosPagos += p.ValorDeOutrosAcrescimos;
                    titulo.ValorDaVariacaoCambialPaga += p.ValorDaVariacaoCambial;
                    titulo.ValorPrincipalEmMoedaEstrangeiraPago += p.ValorPrincipalEmMoedaEstrangeira;
                    titulo.ValorDosJurosEmMoedaEstrangeiraPago += p.ValorDosJurosEmMoedaEstrangeira;
                    titulo.DataDoUltimoPagamento = lote.DataDePagamento.Date;
                    titulo.SaldoAPagar = SaldoAPagar(titulo);
                    ErpServer.Salva(titulo);
                }

                var primeiro = grupo.First();
                var movimentacao = new MovimentacaoFinanceiraDTO
                {
                    IdEmpresa = conta.IdEmpresa,
                    IdContaCorrente = conta.Id,
                    Data = lote.DataDePagamento.Date,
                    DataVencimento = lote.DataDePagamento.Date,
                    Natureza = "SAIDA",
                    IdClienteFornecedor = primeiro.IdFornecedor,
                    NomeFavorecido = primeiro.NomeDoFornecedor,
                    IdAnoAgricola = primeiro.IdAnoAgricola,
                    Descricao = "Pagamento " + string.Join(", ", grupo.Select(p => p.NumeroDocumento + (string.IsNullOrEmpty(p.NumeroParcela) ? "" : " " + p.NumeroParcela))),
                    NumeroDoDocumento = lote.FormaDePagamento == "Cheque" ? lote.NumeroDoCheque : lote.NumeroDoComprovante,
                    Valor = registros.Sum(r => r.ValorPago),
                    Origem = "CONTA A PAGAR",
                    IdOrigem = primeiro.IdContaAPagar,
                    Parcelamento = lote.Parcelamento,
                };
                var idMovimentacao = Financeiro3.SalvaMovimentacaoFinanceira(null, movimentacao).Id;
                foreach (var registro in registros)
                {
                    registro.MovimentacaoFinanceira = new PagamentoDeTituloDTO.Movimentacao { Id = idMovimentacao, ContaCorrente = conta, Situacao = "N" };
                    ErpServer.Salva(registro, "PagamentoDeTitulo");
                }
            }

            if (lote.NotificarFavorecidos)
                foreach (var f in lote.Favorecidos.Where(f => !string.IsNullOrWhiteSpace(f.Email)))
                    ErpServer.Salva(new NotificacaoDePagamentoDTO
                    {
                        IdFornecedor = f.IdFornecedor,
                        NomeDoFornecedor = f.Nome,
                        Email = f.Email,
                        IdModeloDoRecibo = lote.IdModeloDoRecibo,
                        Data = lote.DataDePagamento.Date,
                        Valor = lote.Pagamentos.Where(p => p.IdFornecedor == f.IdFornecedor).Sum(p => p.ValorParaPagamento),
                        Descricao = "Pagamento de títulos",
                    }, "EmailEnviado");

            var atualizadas = new ContasAPagarDTO();
            foreach (var titulo in titulos)
                atualizadas.Itens.Add(ItemDe(ErpServer.Consulta<ContaAPagar>(titulo.Id)));
            return atualizadas;
        }

        /// <summary>
        /// The payment proposal read from a bank return file of payments (CNAB 240): the header
        /// gives the bank and account that paid; each segment A (transfer) or J (bank slip) gives
        /// the title ("seu número": the payable's id; for a slip, else its bar code), the date and
        /// the amount paid, and the bank's occurrences ("00" paid, "BD" scheduled; any other is
        /// kept as the payment's error). Paid over the open principal is interest, under it a
        /// discount (a slip's own discount and additions when it states them).
        /// </summary>
        public static PagamentoDeTitulosDTO GeraPagamentoDeTitulosUsandoArquivoDeRetornoBancario(string sessionId, string[] linhas)
        {
            string campo(string linha, int inicio, int fim) => linha.Length >= fim ? linha.Substring(inicio - 1, fim - inicio + 1).Trim() : string.Empty;
            decimal valor(string texto) => decimal.TryParse(texto, out var v) ? v / 100m : 0m;
            DateTime? data(string texto) => DateTime.TryParseExact(texto, "ddMMyyyy", null, System.Globalization.DateTimeStyles.None, out var d) ? d : (DateTime?)null;
            string digitos(string texto) => new string((texto ?? "").Where(char.IsDigit).ToArray()).TrimStart('0');

            var header = linhas.FirstOrDefault(l => l.Length >= 240 && l[7] == '0') ?? throw new Exception("Arquivo inválido: registro header não encontrado!");
            var banco = campo(header, 1, 3);
            var numeroDaConta = digitos(campo(header, 59, 70));
            var detalhes = linhas.Where(l => l.Length >= 240 && l[7] == '3' && (l[13] == 'A' || l[13] == 'J')).ToList();
            if (!detalhes.Any())
                throw new Exception("O arquivo não contém pagamentos!");

            var contas = ErpServer.Lista<ContaAPagar>();
            var lidos = new List<(ContaAPagar titulo, DateTime data, decimal pago, decimal desconto, decimal acrescimo, string ocorrencias, bool boleto)>();
            foreach (var l in detalhes)
            {
                var boleto = l[13] == 'J';
                var seuNumero = boleto ? campo(l, 183, 202) : campo(l, 74, 93);
                var titulo = int.TryParse(digitos(seuNumero), out var id) ? contas.FirstOrDefault(c => c.Id == id) : null;
                if (titulo == null && boleto)
                    titulo = contas.FirstOrDefault(c => c.CodigoDeBarras == campo(l, 18, 61));
                if (titulo == null || lidos.Any(t => t.titulo.Id == titulo.Id))
                    continue;
                lidos.Add(boleto
                    ? (titulo, data(campo(l, 145, 152)) ?? DateTime.Today, valor(campo(l, 153, 167)), valor(campo(l, 115, 129)), valor(campo(l, 130, 144)), campo(l, 231, 240), true)
                    : (titulo, data(campo(l, 155, 162)) ?? data(campo(l, 94, 101)) ?? DateTime.Today, valor(campo(l, 163, 177)) != 0 ? valor(campo(l, 163, 177)) : valor(campo(l, 120, 134)), 0m, 0m, campo(l, 231, 240), false));
            }
            if (!lidos.Any())
                throw new Exception("Nenhum título do arquivo foi encontrado!");

            var idEmpresa = lidos.First().titulo.IdEmpresa;
            var conta = ErpServer.Lista<ContaCorrenteDTO>().Where(c => c.IdEmpresa == idEmpresa && c.CodigoDoBanco == banco)
                .OrderByDescending(c => digitos(c.Numero) == numeroDaConta).FirstOrDefault();
            var dataDePagamento = lidos.First().data;
            var anoAgricola = ErpServer.Lista<AnoAgricolaDTO>().FirstOrDefault(a => dataDePagamento.Date >= a.DataInicial && dataDePagamento.Date <= a.DataFinal);
            var lote = new PagamentoDeTitulosDTO
            {
                DataDePagamento = dataDePagamento,
                IdContaSacada = conta?.Id ?? 0,
                IdEmpresa = idEmpresa,
                IdEmpresaPagadora = conta?.IdEmpresa ?? 0,
                FormaDePagamento = lidos.All(t => t.boleto) ? "Boleto" : "Transferência",
                IsArquivoDePagamentos = true,
                TitulosPagos = lidos.Select(t => t.titulo).ToList(),
                ClassificacaoDesconto = new PagamentoDeTitulosDTO.ClassificacaoContabil { Referencia = "desconto" },
                ClassificacaoMulta = new PagamentoDeTitulosDTO.ClassificacaoContabil { Referencia = "multa" },
                ClassificacaoJuros = new PagamentoDeTitulosDTO.ClassificacaoContabil { Referencia = "juros" },
                ClassificacaoOutrosAcrescimos = new PagamentoDeTitulosDTO.ClassificacaoContabil { Referencia = "outros acréscimos" },
                ClassificacaoVariacaoCambial = new PagamentoDeTitulosDTO.ClassificacaoContabil { Referencia = "variação cambial" },
            };
            foreach (var (titulo, dataPaga, pago, desconto, acrescimo, ocorrencias, boleto) in lidos)
            {
                var principalEmAberto = titulo.ValorPrincipal - titulo.ValorPrincipalPago;
                var diferenca = boleto && (desconto != 0 || acrescimo != 0) ? acrescimo - desconto : pago - principalEmAberto;
                var codigos = Enumerable.Range(0, ocorrencias.Length / 2).Select(i => ocorrencias.Substring(i * 2, 2)).ToList();
                lote.Pagamentos.Add(new PagamentoDeTitulosDTO.Pagamento
                {
                    IdContaAPagar = titulo.Id,
                    IdFornecedor = titulo.IdFornecedor,
                    NomeDoFornecedor = titulo.NomeDoFornecedor,
                    IdMoeda = titulo.IdMoeda,
                    IdAnoAgricola = anoAgricola?.Id ?? 0,
                    DataVencimento = titulo.DataVencimento,
                    FormaDeCobranca = titulo.FormaDeCobranca,
                    NumeroDocumento = titulo.NumeroDocumento,
                    NumeroParcela = titulo.NumeroParcela,
                    OrigemDaContaAPagar = titulo.Origem,
                    ValorPrincipal = pago - diferenca,
                    ValorDosJuros = Math.Max(diferenca, 0),
                    ValorDosDescontos = Math.Max(-diferenca, 0),
                    MensagemDeErro = codigos.Any() && codigos.All(c => c == "00" || c == "BD") ? null : $"Ocorrência {ocorrencias}",
                });
                var fornecedor = ErpServer.Consulta<ClienteFornecedorDTO>(titulo.IdFornecedor);
                var favorecido = new PagamentoDeTitulosDTO.Favorecido { IdFornecedor = titulo.IdFornecedor, Nome = titulo.NomeDoFornecedor, Cnpj = fornecedor?.Cnpj, Cpf = fornecedor?.Cpf, Email = titulo.EmailNotificacaoPagamento, EmailOriginal = titulo.EmailNotificacaoPagamento };
                if (!lote.Favorecidos.Contains(favorecido))
                    lote.Favorecidos.Add(favorecido);
            }
            return lote;
        }
    }
}
