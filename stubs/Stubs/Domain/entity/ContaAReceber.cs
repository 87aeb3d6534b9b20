// Stand-in for the ERP's receivable entity (Domain.entity.ContaAReceber): the fields that the
// module reads and writes, and the computation of the totals from the parts of the value. As an
// entity that bindings follow, it tells of a change of the principal that the edit forms show.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;

namespace Domain.entity
{
    public class ContaAReceber : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string Tipo { get; set; } = "Titulo";
        public bool IsPrevisao => Tipo == "Previsao";
        public bool IsTitulo => Tipo == "Titulo";
        public string Origem { get; set; }
        public int? IdOrigem { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public int IdCliente { get; set; }
        public string NomeDoCliente { get; set; }
        public string NomeFantasiaDoCliente { get; set; }
        public string RazaoSocialENomeFantasiaDoCliente { get; set; }
        public string EmailDoCliente { get; set; }
        public int? IdContaContabilCliente { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public string NomeDaUnidadeDeNegocio { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public int? IdFatura { get; set; }
        public int? CodigoDoTipoDeDocumento { get; set; }
        public DateTime? DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataFluxoDeCaixa { get; set; }
        public DateTime? DataDoUltimoRecebimento { get; set; }
        public string NumeroDocumento { get; set; }
        public string NumeroParcela { get; set; }
        public string NfEntrada { get; set; }
        public string NossoNumero { get; set; }
        public string NumerosDosContratos { get; set; }
        public string NumeroDaLiquidacao { get; set; }
        public string NumeroDaDotacao { get; set; }
        public string Observacoes { get; set; }
        public string NomeDoDepartamento { get; set; }
        public bool IsProtestar { get; set; }
        public int DiasProtesto { get; set; }
        public int IdMoeda { get; set; } = 1;
        public string NomeDaMoeda { get; set; }
        public string SimboloDaMoeda { get; set; }
        public string NomeDaSituacaoDoCambio { get; set; }
        public decimal? ValorTotalEmMoedaEstrangeira { get; set; }
        public DocumentoEmMoedaEstrangeiraDTO DocumentoEmMoedaEstrangeira { get; set; }
        public AlteracaoDeVencimentoDTO AlteracaoDeVencimento { get; set; }
        public LancamentoContabilDTO LancamentoContabil { get; set; } = new LancamentoContabilDTO();
        public decimal SaldoDeAdiantamentos { get; set; }

        public decimal ValorPrincipal
        {
            get => valorPrincipal;
            set { valorPrincipal = value; PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(ValorPrincipal))); }
        }
        private decimal valorPrincipal;
        public decimal ValorDosDescontos { get; set; }
        public decimal ValorDaMulta { get; set; }
        public decimal ValorDosJuros { get; set; }
        public decimal ValorDeOutrosAcrescimos { get; set; }
        public decimal ValorDaVariacaoCambial { get; set; }
        /// <summary>The total, from the parts of the value, so that it follows a change of the principal.</summary>
        public decimal Valor => ValorPrincipal - ValorDosDescontos + ValorDaMulta + ValorDosJuros + ValorDeOutrosAcrescimos + ValorDaVariacaoCambial;

        /// <summary>
        /// What is received of the principal; a change moves the amounts to receive and the
        /// balance with it (as a settlement of the title does), except while the record is read.
        /// </summary>
        public decimal ValorPrincipalRecebido
        {
            get => valorPrincipalRecebido;
            set
            {
                var diferenca = value - valorPrincipalRecebido;
                valorPrincipalRecebido = value;
                if (lendo) return;
                ValorPrincipalAReceber -= diferenca;
                ValorRecebido += diferenca;
                SaldoAReceber -= diferenca;
            }
        }
        private decimal valorPrincipalRecebido;
        private bool lendo;
        [System.Runtime.Serialization.OnDeserializing] private void aoLer(System.Runtime.Serialization.StreamingContext contexto) => lendo = true;
        [System.Runtime.Serialization.OnDeserialized] private void aoLido(System.Runtime.Serialization.StreamingContext contexto) => lendo = false;
        public decimal ValorDosDescontosAplicados { get; set; }
        public decimal ValorDaMultaRecebida { get; set; }
        public decimal ValorDosJurosRecebidos { get; set; }
        public decimal ValorDeOutrosAcrescimosRecebidos { get; set; }
        public decimal ValorDaVariacaoCambialRecebida { get; set; }
        public decimal ValorRecebido { get; set; }

        public decimal ValorPrincipalAReceber { get; set; }
        public decimal ValorDosDescontosAAplicar { get; set; }
        public decimal ValorDaMultaAReceber { get; set; }
        public decimal ValorDosJurosAReceber { get; set; }
        public decimal ValorDeOutrosAcrescimosAReceber { get; set; }
        public decimal ValorDaVariacaoCambialAReceber { get; set; }
        public decimal SaldoAReceber { get; set; }

        /// <summary>Works out the amount received and the balance from the parts.</summary>
        public void CalculaValores()
        {
            ValorPrincipalAReceber = ValorPrincipal - ValorPrincipalRecebido;
            ValorDaVariacaoCambialAReceber = ValorDaVariacaoCambial - ValorDaVariacaoCambialRecebida;
            ValorRecebido = ValorPrincipalRecebido - ValorDosDescontosAplicados + ValorDaMultaRecebida + ValorDosJurosRecebidos
                + ValorDeOutrosAcrescimosRecebidos + ValorDaVariacaoCambialRecebida;
            SaldoAReceber = ValorPrincipalAReceber - ValorDosDescontosAAplicar + ValorDaMultaAReceber + ValorDosJurosAReceber
                + ValorDeOutrosAcrescimosAReceber + ValorDaVariacaoCambialAReceber;
        }
    }
}
