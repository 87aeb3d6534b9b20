// Stand-in for the ERP's DTO LancamentoContabilDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DataTransfer.DTO
{
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public DateTime DataReferencia { get; set; }
        public int IdEmpresa { get; set; }
        public int IdAnoAgricola { get; set; }
        public string NomeDoAnoAgricola { get; set; }
        public int IdOrigem { get; set; }
        public string Origem { get; set; }
        public bool IsPrevisao { get; set; }
        public string NumeroDocumento { get; set; }
        public string Historico { get; set; }
        /// <summary>The entry's total; the lines that carried the whole former total carry the new one.</summary>
        public decimal Valor
        {
            get => valor;
            set
            {
                foreach (var partida in Partidas ?? new BindingList<Partida>())
                {
                    if (partida.ValorDebito == valor) partida.ValorDebito = value;
                    if (partida.ValorCredito == valor) partida.ValorCredito = value;
                }
                valor = value;
            }
        }

        private decimal valor;
        public BindingList<Partida> Partidas { get; set; } = new BindingList<Partida>();
        public List<Partida> Debitos => Partidas.Where(p => p.ValorDebito.HasValue).ToList();
        public List<Partida> Creditos => Partidas.Where(p => p.ValorCredito.HasValue).ToList();

        /// <summary>True when some debit line is on the account.</summary>
        public bool ContemDebito(int idContaContabil) => Partidas.Any(p => p.IdContaContabil == idContaContabil && (p.ValorDebito ?? 0) != 0);

        /// <summary>Debits and credits must each add up to the value of the entry.</summary>
        public void Valida()
        {
            if (Partidas.Any(p => p.IdContaContabil == 0))
                throw new Exception("Conta contábil não informada em partida do lançamento!");
            if (Debitos.Sum(p => p.ValorDebito.Value) != Valor || Creditos.Sum(p => p.ValorCredito.Value) != Valor)
                throw new Exception("Débitos e créditos do lançamento não conferem com o valor!");
        }

        public class Partida : INotifyPropertyChanged
        {
            public int Id { get; set; }
            public int IdContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            public int? CodigoReduzidoDaContaContabil { get; set; }
            public int? IdClienteFornecedor { get; set; }
            public int? IdCentroDeCusto { get; set; }
            public int? IdUnidadeDeNegocio { get; set; }
            // a line tells of its values' changes, so the grids that show it follow the entry's total
            public decimal? ValorDebito { get => valorDebito; set { valorDebito = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValorDebito))); } }
            public decimal? ValorCredito { get => valorCredito; set { valorCredito = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ValorCredito))); } }
            private decimal? valorDebito, valorCredito;
            public event PropertyChangedEventHandler PropertyChanged;
            public string Historico { get; set; }
            public int IdLancamento { get; set; }
            public decimal Quantidade { get; set; }
            public bool IsDespesaAReembolsar { get; set; }
        }
    }
}
