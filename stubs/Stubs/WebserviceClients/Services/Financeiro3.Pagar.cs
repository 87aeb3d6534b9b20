// Stand-in for the ERP server's finance services used by the payables screens (receipts,
// exchange fixing, currency values, financing contracts, cheques to issue), answered by
// ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static int SalvaRecibo(string sessionId, ReciboDTO recibo) => ErpServer.Salva(ErpServer.Copia<ReciboDTO>(recibo));

        public static void ExcluiRecibo(string sessionId, int id)
        {
            if (!ErpServer.Exclui<ReciboDTO>(id))
                throw new Exception("Recibo não encontrado!");
        }

        /// <summary>The record's receipt, or null when none was generated.</summary>
        public static ReciboDTO ConsultaRecibo(string sessionId, string origem, int idOrigem) =>
            ErpServer.Lista<ReciboDTO>(r => r.Origem == origem && r.IdOrigem == idOrigem).FirstOrDefault();

        /// <summary>
        /// Generates (and stores) the payable's receipt from the template: the variables
        /// [FORNECEDOR], [CNPJ_CPF], [EMPRESA], [VALOR], [DOCUMENTO], [VENCIMENTO] and [DATA] are
        /// replaced by the payable's data.
        /// </summary>
        public static ReciboDTO GeraReciboDeContaAPagar(string sessionId, int idContaAPagar, int idModelo)
        {
            var conta = ErpServer.Consulta<ContaAPagar>(idContaAPagar) ?? throw new Exception("Conta a pagar não encontrada!");
            var modelo = ErpServer.Consulta<ModeloDeDocumentoDTO>(idModelo) ?? throw new Exception("Modelo não encontrado!");
            var texto = preencheRecibo(modelo, conta.NomeDoFornecedor, ErpServer.Consulta<ClienteFornecedorDTO>(conta.IdFornecedor)?.CpfCnpjFormatado,
                ErpServer.Consulta<EmpresaDTO>(conta.IdEmpresa)?.Nome, conta.Valor, conta.NumeroDocumento, conta.DataVencimento);
            var recibo = new ReciboDTO { Origem = "Conta a Pagar", IdOrigem = idContaAPagar, IdModelo = idModelo, Texto = texto };
            recibo.Id = ErpServer.Salva(ErpServer.Copia<ReciboDTO>(recibo));
            return recibo;
        }

        /// <summary>
        /// The receipt's RTF text: the template (RTF, or plain text made RTF) with its variables replaced
        /// by the values given, each as RTF text (a letter other than ASCII taken raw into RTF is read as "?").
        /// </summary>
        private static string preencheRecibo(ModeloDeDocumentoDTO modelo, string fornecedor, string cnpjCpf, string empresa, decimal valor, string documento, DateTime vencimento)
        {
            var texto = modelo.Texto ?? string.Empty;
            return (texto.StartsWith("{\\rtf") ? texto : "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs22 " + paraRtf(texto) + "}")
                .Replace("[FORNECEDOR]", paraRtf(fornecedor ?? string.Empty))
                .Replace("[CNPJ_CPF]", paraRtf(cnpjCpf ?? string.Empty))
                .Replace("[EMPRESA]", paraRtf(empresa ?? string.Empty))
                .Replace("[VALOR]", valor.ToString("#,##0.00"))
                .Replace("[DOCUMENTO]", paraRtf(documento ?? string.Empty))
                .Replace("[VENCIMENTO]", vencimento.ToString("dd/MM/yyyy"))
                .Replace("[DATA]", DateTime.Today.ToString("dd/MM/yyyy"));
        }

        /// <summary>A plain text as RTF text: one paragraph a line, other than ASCII as \\u escapes.</summary>
        private static string paraRtf(string texto)
        {
            var rtf = new System.Text.StringBuilder();
            foreach (var c in texto.Replace("\r", ""))
            {
                if (c == '\n') rtf.Append("\\par ");
                else if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c > 127) rtf.Append("\\u").Append((int)c).Append('?');
                else rtf.Append(c);
            }
            return rtf.ToString();
        }

        /// <summary>Stores each document with its rates and recomputed amounts.</summary>
        public static void SalvaFixacaoDeCambio(string sessionId, FixacaoDeCambioDTO fixacao)
        {
            foreach (var documento in fixacao.Documentos)
            {
                var copia = ErpServer.Copia<DocumentoEmMoedaEstrangeiraDTO>(documento);
                copia.Calcula();
                documento.Id = ErpServer.Salva(copia);
                if (fixacao.TipoDeDocumento == "Conta a Receber") fixaCambioDeContaAReceber(copia);
            }
        }

        /// <summary>The currency's last value on or before the date, or null.</summary>
        public static ValorDeMoedaDTO ConsultaValorDeMoeda(string sessionId, int idMoeda, DateTime data) =>
            ErpServer.Lista<ValorDeMoedaDTO>(v => v.IdMoeda == idMoeda && v.Data.Date <= data.Date).OrderBy(v => v.Data).LastOrDefault();

        /// <summary>The financing contracts (stored by the contracts screen) of the company and supplier.</summary>
        public static List<ContratoDeFinanciamentoProxy> ListaContratosDeFinanciamentoDaEmpresaEFornecedor(string sessionId, int idEmpresa, int idFornecedor) =>
            ErpServer.Lista<ContratoDeFinanciamentoDTO>(c => c.Empresa?.Id == idEmpresa && c.Fornecedor?.Id == idFornecedor)
                .Select(c => new ContratoDeFinanciamentoProxy { Id = c.Id, NumeroDoContrato = c.NumeroDoContrato, DataDaContratacao = c.DataDaContratacao, IdEmpresa = c.Empresa.Id, IdFornecedor = c.Fornecedor.Id, IdMoeda = c.Moeda?.Id ?? 1 }).ToList();

        /// <summary>Stores a contract with the header given (giving its id to contrato) and links the payables to it.</summary>
        public static void CriaContratoDeFinanciamentoEVinculaContasAPagar(string sessionId, ContratoDeFinanciamentoProxy contrato, List<int> idsContasAPagar)
        {
            var moeda = ErpServer.Consulta<MoedaDTO>(contrato.IdMoeda);
            contrato.Id = ErpServer.Salva(new ContratoDeFinanciamentoDTO
            {
                NumeroDoContrato = contrato.NumeroDoContrato,
                DataDaContratacao = contrato.DataDaContratacao,
                Empresa = new ContratoDeFinanciamentoDTO.EmpresaDTO { Id = contrato.IdEmpresa, Nome = ErpServer.Consulta<EmpresaDTO>(contrato.IdEmpresa)?.Nome },
                Fornecedor = new ContratoDeFinanciamentoDTO.FornecedorDTO { Id = contrato.IdFornecedor, Nome = ErpServer.Consulta<ClienteFornecedorDTO>(contrato.IdFornecedor)?.Nome },
                Moeda = new ContratoDeFinanciamentoDTO.MoedaDTO { Id = contrato.IdMoeda, Nome = moeda?.Nome, Simbolo = moeda?.Simbolo },
                UnidadeDeNegocio = new ContratoDeFinanciamentoDTO.UnidadeDeNegocioDTO(),
                ContaCredito = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                ContaDebitoCapital = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                ContaDebitoProvisaoJuros = new ContratoDeFinanciamentoDTO.ContaContabilDTO(),
                ValorTomado = idsContasAPagar.Select(id => ErpServer.Consulta<ContaAPagar>(id)).Where(c => c != null).Sum(c => c.ValorPrincipal)
            });
            VinculaContasAPagarAContratoDeFinanciamento(sessionId, idsContasAPagar, contrato.Id);
        }

        public static void VinculaContasAPagarAContratoDeFinanciamento(string sessionId, List<int> idsContasAPagar, int idContrato)
        {
            var contrato = ErpServer.Consulta<ContratoDeFinanciamentoDTO>(idContrato) ?? throw new Exception("Contrato não encontrado!");
            foreach (var id in idsContasAPagar)
            {
                var conta = ErpServer.Consulta<ContaAPagar>(id) ?? throw new Exception($"Conta a pagar {id} não encontrada!");
                conta.IdContratoDeFinanciamento = contrato.Id;
                conta.NumeroDoContratoDeFinanciamento = contrato.NumeroDoContrato;
                ErpServer.Salva(conta);
            }
        }

        public static void DesvinculaContasAPagarDeContratoDeFinanciamento(string sessionId, List<int> idsContasAPagar, int idContrato)
        {
            foreach (var id in idsContasAPagar)
            {
                var conta = ErpServer.Consulta<ContaAPagar>(id);
                if (conta == null || conta.IdContratoDeFinanciamento != idContrato) continue;
                conta.IdContratoDeFinanciamento = null;
                conta.NumeroDoContratoDeFinanciamento = null;
                ErpServer.Salva(conta);
            }
        }

        public static void CriaChequesAEmitir(string sessionId, List<ChequeAEmitirDTO> cheques)
        {
            foreach (var cheque in cheques)
                cheque.Id = ErpServer.Salva(ErpServer.Copia<ChequeAEmitirDTO>(cheque));
        }
    }
}
