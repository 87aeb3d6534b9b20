// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class MovimentacaoFinanceiraDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdEmpresa { get; set; }
        public int IdContaCorrente { get; set; }
        public string NomeDaContaCorrente { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Natureza { get; set; }
        public bool IsEntrada => Natureza == "ENTRADA";
        public bool IsSaida => Natureza == "SAIDA" || Natureza == "SAÍDA";
        public int IdOperacao { get; set; }
        public int IdClienteFornecedor { get; set; }
        public string NomeFavorecido { get; set; }
        public string Descricao { get; set; }
        public string NumeroDoDocumento { get; set; }
        public decimal Valor { get; set; }
        /// <summary>N (não conciliado) or C (conciliado).</summary>
        public string Situacao { get; set; } = "N";
        public bool IsReconciliada => Situacao == "C";
        /// <summary>The bank statement document the movement was reconciled with.</summary>
        public string NumeroDoDocumentoBancario { get; set; }
        public int? IdConciliacao { get; set; }
        /// <summary>Where the movement came from: MOVIMENTACAO, TRANSFERENCIA, IMPLANTACAO DE SALDO, CONTA A PAGAR, CONTA A RECEBER.</summary>
        public string Origem { get; set; } = "MOVIMENTACAO";
        public int? IdOrigem { get; set; }
        public int? IdTransferencia { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public int? CodigoDoTipoDeDocumento { get; set; }
        public int? IdNotaDeDebito { get; set; }
        public string NomeDoClienteDaNotaDeDebito { get; set; }
        public int? IdContratoDeFinanciamento { get; set; }
        public string NumeroDoContratoDeFinanciamento { get; set; }
        public int? IdContratoDeVendaDeGraos { get; set; }
        public string NumeroDoContratoDeVendaDeGraos { get; set; }
        public ParcelamentoDTO Parcelamento { get; set; }
        public LancamentoContabilDTO LancamentoContabil { get; set; } = new LancamentoContabilDTO();
    }
}
