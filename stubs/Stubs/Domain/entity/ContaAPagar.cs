// Stand-in for the ERP's payable entity (conta a pagar): the fields that PelvoVo reads and writes.
// As an entity that bindings follow, it tells of a change of the amounts that the edit forms show.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Domain.entity
{
    public class ContaAPagar : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void avisa(string propriedade) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propriedade));
        public static class Tipos
        {
            public const string Titulo = "Titulo";
            public const string Previsao = "Previsao";
        }

        public static class Contabilizacoes
        {
            public const string Nenhuma = "Nenhuma";
            public const string Titulo = "Titulo";
        }

        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string Tipo { get; set; } = Tipos.Titulo;
        public bool IsPrevisao => Tipo == Tipos.Previsao;
        public bool IsTitulo => Tipo == Tipos.Titulo;
        public string Origem { get; set; }
        public string Contabilizacao { get; set; } = Contabilizacoes.Nenhuma;
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdFornecedor { get; set; }
        public string NomeDoFornecedor { get; set; }
        public string NomeFantasiaDoFornecedor { get; set; }
        public string RazaoSocialENomeFantasiaDoFornecedor { get; set; }
        public int? IdContaContabilFornecedor { get; set; }
        public string EmailNotificacaoPagamento { get; set; }
        public int IdMoeda { get; set; } = 1;
        public string NomeDaMoeda { get; set; }
        public string SimboloDaMoeda { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public string NumeroDoPedido { get; set; }
        public DateTime? DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataFluxoDeCaixa { get; set; }
        public DateTime? DataDoUltimoPagamento { get; set; }
        public string FormaDeCobranca { get; set; } = "Não especificado";
        public string Tag1 { get; set; }
        public string Tag2 { get; set; }
        public string Observacoes { get; set; }
        public string HistoricoLCDPR { get; set; }
        public int? CodigoDoTipoDeDocumento { get; set; }
        public int IdPrevisaoBase { get; set; }
        public int IdNotaFiscal { get; set; }
        public decimal ValorNotaFiscal { get; set; }
        public int? IdNotaDeDebito { get; set; }
        public string DescricaoDaNotaDeDebito { get; set; }
        public int? IdContratoDeFinanciamento { get; set; }
        public string NumeroDoContratoDeFinanciamento { get; set; }
        public string CodigoDeBarras { get; set; }
        public int IdOrigem { get; set; }
        public decimal ValorPrincipal { get => valorPrincipal; set { valorPrincipal = value; avisa(nameof(ValorPrincipal)); } }
        private decimal valorPrincipal;
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDosJurosPagos { get; set; }
        public decimal ValorDosJurosProvisionados { get => valorDosJurosProvisionados; set { valorDosJurosProvisionados = value; avisa(nameof(ValorDosJurosProvisionados)); } }
        private decimal valorDosJurosProvisionados;
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        public decimal Valor { get => valor; set { valor = value; avisa(nameof(Valor)); } }
        private decimal valor;
        public decimal ValorPago { get; set; }
        public decimal ValorPrincipalPago { get; set; }
        public decimal ValorDaMultaPaga { get; set; }
        public decimal ValorDeOutrosAcrescimosPagos { get; set; }
        public decimal ValorDaVariacaoCambialPaga { get; set; }
        public decimal ValorPrincipalEmMoedaEstrangeiraPago { get; set; }
        public decimal ValorDosJurosEmMoedaEstrangeiraPago { get; set; }
        public decimal SaldoAPagar { get; set; }
        public decimal SaldoDeAdiantamentos { get; set; }
        public int IdContaDeDebitoDaProvisaoDeJuros { get; set; }
        public int CodigoDaContaDeDebitoDaProvisaoDeJuros { get; set; }
        public string NomeDaContaDeDebitoDaProvisaoDeJuros { get; set; }
        public int IdContaDeCreditoDaProvisaoDeJuros { get; set; }
        public int CodigoDaContaDeCreditoDaProvisaoDeJuros { get; set; }
        public string NomeDaContaDeCreditoDaProvisaoDeJuros { get; set; }
        public decimal? ValorPrincipalEmMoedaEstrangeira { get; set; }
        public decimal? ValorOriginalDosJurosEmMoedaEstrangeira { get; set; }
        public LancamentoContabilDTO LancamentoContabil { get; set; } = new LancamentoContabilDTO();
        public DocumentoEmMoedaEstrangeiraDTO DocumentoEmMoedaEstrangeira { get; set; }
        public decimal ValorTotalEmMoedaEstrangeira => DocumentoEmMoedaEstrangeira == null ? 0 : DocumentoEmMoedaEstrangeira.ValorPrincipal + DocumentoEmMoedaEstrangeira.ValorDosJuros;
        /// <summary>The payments of the title, filled by the server when it is consulted.</summary>
        public List<PagamentoDeTitulo> Pagamentos { get; set; } = new List<PagamentoDeTitulo>();
    }
}
