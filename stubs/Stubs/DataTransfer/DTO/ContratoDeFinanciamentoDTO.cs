// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ContratoDeFinanciamentoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string NumeroDoContrato { get; set; }
        public DateTime DataDaContratacao { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public FornecedorDTO Fornecedor { get; set; }
        public UnidadeDeNegocioDTO UnidadeDeNegocio { get; set; }
        public MoedaDTO Moeda { get; set; }
        public decimal? TaxaDeCambioInicial { get; set; }
        public TaxaReferencialDTO TaxaReferencial { get; set; }
        public ImovelDTO Imovel { get; set; }
        public CategoriaDTO Categoria { get; set; }
        public string Objeto { get; set; }
        public string FormaDeCobranca { get; set; }
        public string TipoDeRecurso { get; set; }
        public string Garantia { get; set; }
        public decimal ValorTomado { get; set; }
        public decimal ValorTotalDoInvestimento { get; set; }
        /// <summary>Principal paid so far (computed by the server from the linked payables).</summary>
        public decimal ValorAmortizado { get; set; }
        public string SistemaDeAmortizacao { get; set; }
        public string FrequenciaAmortizacoes { get; set; }
        public string FrequenciaPgtoJuros { get; set; }
        public int NumeroDeParcelas { get; set; }
        public int Carencia { get; set; }
        public bool PagaJurosNaCarencia { get; set; }
        public decimal TaxaAnualDeJuros { get; set; }
        public decimal TaxaReferencialDeJuros { get; set; }
        public decimal TaxaEfetivaDeJuros { get; set; }
        public DateTime? DataDoPrimeiroVencimento { get; set; }
        public DateTime? DataDoPrimeiroVencimentoJuros { get; set; }
        public ContaContabilDTO ContaDebitoCapital { get; set; }
        public ContaContabilDTO ContaDebitoProvisaoJuros { get; set; }
        public ContaContabilDTO ContaCredito { get; set; }
        public List<ParcelaDTO> Parcelas { get; set; } = new List<ParcelaDTO>();
        public List<ContaAPagarDTO> ContasAPagar { get; set; } = new List<ContaAPagarDTO>();
        public List<LiberacaoDTO> Liberacoes { get; set; } = new List<LiberacaoDTO>();
        public List<AnexoDTO> Anexos { get; set; } = new List<AnexoDTO>();
        public LogDTO LogUltimaAtualizacao { get; set; }

        public class EmpresaDTO { public int Id { get; set; } public string Nome { get; set; } }
        public class FornecedorDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string NomeFantasia { get; set; }
            public string Cnpj { get; set; }
            public string Cpf { get; set; }
            public bool IsJuridica { get; set; }
        }
        public class UnidadeDeNegocioDTO { public int? Id { get; set; } public string Nome { get; set; } }
        public class MoedaDTO { public int Id { get; set; } public string Nome { get; set; } public string Simbolo { get; set; } }
        public class TaxaReferencialDTO { public int Id { get; set; } public string Nome { get; set; } }
        public class ImovelDTO { public int Id { get; set; } public string Matricula { get; set; } public string Nome { get; set; } }
        public class CategoriaDTO { public int? Id { get; set; } public string Nome { get; set; } }
        public class ContaContabilDTO
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public int CodigoReduzido { get; set; }
            public string Nome { get; set; }
        }
        public class LogDTO { public string NomeDoUsuario { get; set; } public DateTime? DataEHora { get; set; } }

        /// <summary>An instalment of the amortization plan.</summary>
        public class ParcelaDTO
        {
            public int Sequencia { get; set; }
            public DateTime DataDeVencimento { get; set; }
            public bool IsPagarAmortizacao { get; set; }
            public bool IsPagarJuros { get; set; }
            public int DiasTranscorridos { get; set; }
            public decimal PercentagemDeJuros { get; set; }
            public decimal ValorDosJuros { get; set; }
            public decimal ValorDosJurosAPagar { get; set; }
            public decimal ValorDaAmortizacao { get; set; }
            public decimal ValorDaPrestacao { get; set; }
            public decimal ValorDoSaldoDevedor { get; set; }
        }

        /// <summary>A payable linked to the contract.</summary>
        public class ContaAPagarDTO
        {
            public int? IdContaAPagar { get; set; }
            public DateTime? DataVencimento { get; set; }
            public DateTime? DataDoUltimoPagamento { get; set; }
            public decimal ValorPrincipal { get; set; }
            public decimal ValorAcrescimosEDescontos { get; set; }
            public decimal ValorTotal { get; set; }
            public decimal ValorPrincipalPago { get; set; }
            public decimal ValorTotalPago { get; set; }
            public decimal ValorPrincipalPagoEmMoedaEstrangeira { get; set; }
        }

        /// <summary>A release of the financed money (a financial movement).</summary>
        public class LiberacaoDTO
        {
            public int IdMovimentacaoFinanceira { get; set; }
            public DateTime? Data { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public decimal Valor { get; set; }
        }

        public class AnexoDTO
        {
            public int Id { get; set; }
            public int IdOrigem { get; set; }
            public string Nome { get; set; }
            public string Extensao { get; set; }
            public decimal Tamanho { get; set; }
            public DateTime ArquivadoEm { get; set; }
            public string NomeDoUsuario { get; set; }
        }
    }
}
