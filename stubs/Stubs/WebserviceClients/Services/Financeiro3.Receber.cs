// Stand-in for the ERP server's finance services (câmbio, boletos and summaries of contas a
// receber), answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        // ConsultaValorDeMoeda is in Financeiro3.Pagar.cs.

        /// <summary>The foreign-currency documents of the receivables given (their own, or made from the receivable).</summary>
        public static List<DocumentoEmMoedaEstrangeiraDTO> ListaDocumentosEmMoedaEstrangeira(string sessionId, string tipoDeDocumento, List<int> ids) =>
            ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)).Select(c =>
            {
                var documento = c.DocumentoEmMoedaEstrangeira ?? new DocumentoEmMoedaEstrangeiraDTO { IdMoeda = c.IdMoeda, ValorPrincipal = c.ValorTotalEmMoedaEstrangeira ?? 0 };
                documento.TipoDeDocumento = tipoDeDocumento;
                documento.IdDocumento = c.Id;
                documento.SituacaoDoCambio = SituacaoDeCambioVO.Situacao(c.NomeDaSituacaoDoCambio) ?? SituacaoDeCambioVO.EmAberto;
                documento.Calcula();
                return documento;
            }).ToList();

        /// <summary>
        /// A receivable whose exchange was fixed (SalvaFixacaoDeCambio) is in the fixed situation, with
        /// the fixed document as its own and that document's exchange variation.
        /// </summary>
        private static void fixaCambioDeContaAReceber(DocumentoEmMoedaEstrangeiraDTO documento)
        {
            var conta = ErpServer.Consulta<ContaAReceber>(documento.IdDocumento);
            if (conta == null) return;
            conta.NomeDaSituacaoDoCambio = SituacaoDeCambioVO.Fixado.Nome;
            conta.DocumentoEmMoedaEstrangeira = documento;
            documento.SituacaoDoCambio = SituacaoDeCambioVO.Fixado;
            conta.ValorDaVariacaoCambial = documento.ValorDaVariacaoCambialTotal;
            conta.CalculaValores();
            ErpServer.Salva(conta);
        }

        /// <summary>Puts the exchange of the receivables back in the open situation, their value at the initial rate again.</summary>
        public static void CancelaFixacaoDeCambio(string sessionId, string tipoDeDocumento, List<int> ids)
        {
            foreach (var conta in ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)))
            {
                conta.NomeDaSituacaoDoCambio = SituacaoDeCambioVO.EmAberto.Nome;
                if (conta.DocumentoEmMoedaEstrangeira != null) conta.DocumentoEmMoedaEstrangeira.SituacaoDoCambio = SituacaoDeCambioVO.EmAberto;
                conta.ValorDaVariacaoCambial = 0;
                conta.CalculaValores();
                ErpServer.Salva(conta);
            }
        }

        /// <summary>
        /// Generates (and stores) the receivable's receipt from the template, as for a payable: the
        /// customer stands for [FORNECEDOR], the amount received for [VALOR].
        /// </summary>
        public static ReciboDTO GeraReciboDeContaAReceber(string sessionId, int idContaAReceber, int idModelo)
        {
            var conta = ErpServer.Consulta<ContaAReceber>(idContaAReceber) ?? throw new Exception("Conta a receber não encontrada!");
            var modelo = ErpServer.Consulta<ModeloDeDocumentoDTO>(idModelo) ?? throw new Exception("Modelo não encontrado!");
            var texto = preencheRecibo(modelo, conta.NomeDoCliente, ErpServer.Consulta<ClienteFornecedorDTO>(conta.IdCliente)?.CpfCnpjFormatado,
                conta.NomeDaEmpresa, conta.ValorRecebido, conta.NumeroDocumento, conta.DataVencimento);
            var recibo = new ReciboDTO { Origem = "Conta a Receber", IdOrigem = idContaAReceber, IdEmpresa = conta.IdEmpresa, NomeDaEmpresa = conta.NomeDaEmpresa, IdModelo = idModelo, Valor = conta.ValorRecebido, Texto = texto };
            recibo.Id = ErpServer.Salva(ErpServer.Copia<ReciboDTO>(recibo));
            return recibo;
        }

        /// <summary>Logs that the slips of the receivables were sent (table "HistoricoDeTransacao").</summary>
        public static void RegistraEnvioDeBoletosBancarios(string sessionId, List<int> idsContasAReceber)
        {
            foreach (var id in idsContasAReceber)
                ErpServer.Salva(new Newtonsoft.Json.Linq.JObject
                {
                    ["Id"] = 0, ["Tabela"] = "CONTAS A RECEBER", ["IdObjeto"] = id, ["Data"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
                    ["Usuario"] = Facilities.classes.Login.NomeDoUsuario, ["Acao"] = "Envio de boleto",
                }, "HistoricoDeTransacao");
        }
    }
}

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        /// <summary>
        /// The balance to receive of the companies' receivables by class (table
        /// "ClasseDeContaAReceber"): a receivable falls in the class whose range holds its days
        /// overdue (today minus its due date).
        /// </summary>
        public static ResumoDeContasAReceberDTO ResumoDeContasAReceber(string sessionId, List<int> idsEmpresas)
        {
            var contas = ErpServer.Lista<ContaAReceber>(c => c.SaldoAReceber > 0 && (idsEmpresas == null || idsEmpresas.Count == 0 || idsEmpresas.Contains(c.IdEmpresa)));
            return new ResumoDeContasAReceberDTO
            {
                Itens = ErpServer.Lista<ClassesDeContasAReceberDTO.ClasseDTO>("ClasseDeContaAReceber").OrderBy(c => c.DiasInicial).Select(classe =>
                {
                    var daClasse = contas.Where(c => (DateTime.Today - c.DataVencimento.Date).TotalDays >= classe.DiasInicial && (DateTime.Today - c.DataVencimento.Date).TotalDays <= classe.DiasFinal).ToList();
                    return new ResumoDeContasAReceberDTO.Item
                    {
                        Classe = classe.Nome,
                        DiasInicial = classe.DiasInicial,
                        DiasFinal = classe.DiasFinal,
                        ValorDasPrevisoes = daClasse.Where(c => c.IsPrevisao).Sum(c => c.SaldoAReceber),
                        ValorDosTitulos = daClasse.Where(c => c.IsTitulo).Sum(c => c.SaldoAReceber),
                    };
                }).ToList()
            };
        }
    }
}

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        private static IEnumerable<ContaAReceber> abertas(IEnumerable<int> idsEmpresas, bool filtraEmpresas) =>
            ErpServer.Lista<ContaAReceber>(c => c.SaldoAReceber > 0 && (!filtraEmpresas || idsEmpresas == null || !idsEmpresas.Any() || idsEmpresas.Contains(c.IdEmpresa)));

        /// <summary>Open balances by company and customer, overdue (due before the reference date) and not yet due.</summary>
        public static ContasAReceberPorClienteDTO ListaContasAReceberPorCliente(string sessionId, FiltroDeContasAReceberPorClienteDTO filtro)
        {
            var referencia = filtro.IsFiltrarDataDeReferencia ? filtro.DataDeReferencia.Date : DateTime.Today;
            var contas = abertas(filtro.IdsEmpresas, filtro.IsFiltrarEmpresas)
                .Where(c => !filtro.IsFiltrarTipos || (filtro.IsConsiderarPrevisoes && c.IsPrevisao) || (filtro.IsConsiderarTitulos && c.IsTitulo))
                .Where(c => !filtro.IsFiltrarUnidadesDeNegocio || filtro.IdsUnidadesDeNegocio == null || !filtro.IdsUnidadesDeNegocio.Any() || (c.IdUnidadeDeNegocio != null && filtro.IdsUnidadesDeNegocio.Contains(c.IdUnidadeDeNegocio.Value)))
                .Where(c => !filtro.IsFiltrarClientesDORNEVO || filtro.IdsClientesDORNEVO == null || !filtro.IdsClientesDORNEVO.Any() || filtro.IdsClientesDORNEVO.Contains(c.IdCliente));
            return new ContasAReceberPorClienteDTO
            {
                Itens = contas.GroupBy(c => new { c.IdEmpresa, c.IdCliente }).Select((g, i) => new ContasAReceberPorClienteDTO.Item
                {
                    Id = i + 1,
                    IdEmpresa = g.Key.IdEmpresa,
                    IdCliente = g.Key.IdCliente,
                    ValorVencido = g.Where(c => c.DataVencimento.Date < referencia).Sum(c => c.SaldoAReceber),
                    ValorAVencer = g.Where(c => c.DataVencimento.Date >= referencia).Sum(c => c.SaldoAReceber),
                }).ToList()
            };
        }

        /// <summary>Open titles' balances by company, customer and department, overdue and not yet due.</summary>
        public static ContasAReceberPorDepartamentoDTO ListaContasAReceberPorDepartamento(string sessionId, FiltroDeContasAReceberPorDepartamentoDTO filtro)
        {
            var referencia = filtro.IsFiltrarDataDeReferencia ? filtro.DataDeReferencia.Date : DateTime.Today;
            var contas = abertas(filtro.IdsEmpresas, filtro.IsFiltrarEmpresas)
                .Where(c => !filtro.IsConsiderarTitulos || c.IsTitulo)
                .Where(c => !filtro.IsFiltrarSacados || filtro.IdsSacados == null || !filtro.IdsSacados.Any() || filtro.IdsSacados.Contains(c.IdCliente))
                .Where(c => !filtro.IsFiltrarClientesDORNEVO || filtro.IdsClientesDORNEVO == null || !filtro.IdsClientesDORNEVO.Any() || filtro.IdsClientesDORNEVO.Contains(c.IdCliente));
            return new ContasAReceberPorDepartamentoDTO
            {
                Itens = contas.GroupBy(c => new { c.IdEmpresa, c.IdCliente, c.NomeDoDepartamento }).Select((g, i) => new ContasAReceberPorDepartamentoDTO.Item
                {
                    Id = i + 1,
                    IdEmpresa = g.Key.IdEmpresa,
                    IdCliente = g.Key.IdCliente,
                    NomeDoDepartamento = g.Key.NomeDoDepartamento,
                    ValorVencido = g.Where(c => c.DataVencimento.Date < referencia).Sum(c => c.SaldoAReceber),
                    ValorAVencer = g.Where(c => c.DataVencimento.Date >= referencia).Sum(c => c.SaldoAReceber),
                }).ToList()
            };
        }

        /// <summary>Open receivables that came from an origin document, with the document's total.</summary>
        public static ContasAReceberPorOrigemDTO ListaContasAReceberPorOrigem(string sessionId, FiltroDeContasAReceberPorOrigemDTO filtro)
        {
            var todas = ErpServer.Lista<ContaAReceber>(c => c.Origem != null);
            var contas = todas.Where(c => c.SaldoAReceber > 0)
                .Where(c => !filtro.IsFiltrarClientes || filtro.IdsClientes == null || !filtro.IdsClientes.Any() || filtro.IdsClientes.Contains(c.IdCliente))
                .Where(c => !filtro.IsFiltrarClientesDORNEVO || filtro.IdsClientesDORNEVO == null || !filtro.IdsClientesDORNEVO.Any() || filtro.IdsClientesDORNEVO.Contains(c.IdCliente));
            return new ContasAReceberPorOrigemDTO
            {
                Itens = contas.OrderBy(c => c.DataVencimento).Select(c => new ContasAReceberPorOrigemDTO.Item
                {
                    Id = c.Id,
                    IdContaAReceber = c.Id,
                    IdCliente = c.IdCliente,
                    DataEmissao = c.DataEmissao,
                    DataVencimento = c.DataVencimento,
                    NumeroDocumento = c.NumeroDocumento,
                    DescricaoDaOrigem = $"{c.Origem} {c.IdOrigem}",
                    NomeDoDepartamento = c.NomeDoDepartamento,
                    NomeDaUnidade = c.NomeDaUnidadeDeNegocio,
                    NumeroDaDotacao = c.NumeroDaDotacao,
                    ValorDaOrigem = todas.Where(o => o.Origem == c.Origem && o.IdOrigem == c.IdOrigem).Sum(o => o.Valor),
                    ValorPrincipal = c.ValorPrincipal,
                    Valor = c.Valor,
                    ValorRecebido = c.ValorRecebido,
                    SaldoAReceber = c.SaldoAReceber,
                }).ToList()
            };
        }
    }
}
