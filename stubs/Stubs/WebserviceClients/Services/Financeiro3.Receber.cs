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
        /// <summary>The currency's quote on the date (table ValorDeMoedaDTO), or null when there is none.</summary>
        public static ValorDeMoedaDTO ConsultaValorDeMoeda(string sessionId, int idMoeda, DateTime data) =>
            ErpServer.Lista<ValorDeMoedaDTO>(v => v.IdMoeda == idMoeda && v.Data.Date == data.Date).FirstOrDefault();

        /// <summary>The foreign-currency documents of the receivables given (their own, or made from the receivable).</summary>
        public static List<DocumentoEmMoedaEstrangeiraDTO> ListaDocumentosEmMoedaEstrangeira(string sessionId, string tipoDeDocumento, List<int> ids) =>
            ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)).Select(c =>
            {
                var documento = c.DocumentoEmMoedaEstrangeira ?? new DocumentoEmMoedaEstrangeiraDTO { IdMoeda = c.IdMoeda, ValorPrincipal = c.ValorTotalEmMoedaEstrangeira ?? 0 };
                documento.TipoDeDocumento = tipoDeDocumento;
                documento.IdDocumento = c.Id;
                documento.SituacaoDoCambio = SituacaoDeCambioVO.Situacao(c.NomeDaSituacaoDoCambio) ?? SituacaoDeCambioVO.EmAberto;
                return documento;
            }).ToList();

        /// <summary>Puts the exchange of the receivables back in the open situation.</summary>
        public static void CancelaFixacaoDeCambio(string sessionId, string tipoDeDocumento, List<int> ids)
        {
            foreach (var conta in ErpServer.Lista<ContaAReceber>(c => ids.Contains(c.Id)))
            {
                conta.NomeDaSituacaoDoCambio = SituacaoDeCambioVO.EmAberto.Nome;
                if (conta.DocumentoEmMoedaEstrangeira != null) conta.DocumentoEmMoedaEstrangeira.SituacaoDoCambio = SituacaoDeCambioVO.EmAberto;
                ErpServer.Salva(conta);
            }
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
