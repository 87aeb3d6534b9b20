// Stand-in for the ERP's payroll sheet record (folha de pagamento) with its proventos, descontos,
// tributos, accounting items and payables (compromissos). The Calcula* methods derive the totals,
// items and payables from the sheet's lines, by the same rules as the module's own imports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DataTransfer.DTO
{
    public class FolhaDePagamentoDTO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void set<T>(ref T campo, T valor, [CallerMemberName] string nome = null)
        {
            if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
            campo = valor;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nome));
        }

        private int id, idEmpresa, idAnoAgricola, idCentroDeCusto;
        private int? idFuncionario, idImovel, idUnidadeDeNegocio;
        private string categoria, historico, nomeDoFuncionario, nomeDoCentroDeCusto, matriculaCEI, nomeDoAnoAgricola, descricaoDoImovel;
        private DateTime dataDeReferencia, dataDeLancamento;
        private decimal valorTotalLiquido, valorTotalDosProventos, valorTotalDosDescontos, valorTotalDosDebitos, valorTotalDosCreditos;
        private bool contemProventos;

        public int Id { get => id; set => set(ref id, value); }
        public string TimeStamp { get; set; }
        public string Categoria { get => categoria; set => set(ref categoria, value); }
        public DateTime DataDeReferencia { get => dataDeReferencia; set => set(ref dataDeReferencia, value); }
        public DateTime DataDeLancamento { get => dataDeLancamento; set => set(ref dataDeLancamento, value); }
        public int IdEmpresa { get => idEmpresa; set => set(ref idEmpresa, value); }
        public EmpresaDTO Empresa { get; set; }
        public int IdAnoAgricola { get => idAnoAgricola; set => set(ref idAnoAgricola, value); }
        public string NomeDoAnoAgricola { get => nomeDoAnoAgricola; set => set(ref nomeDoAnoAgricola, value); }
        public int? IdFuncionario { get => idFuncionario; set => set(ref idFuncionario, value); }
        public string NomeDoFuncionario { get => nomeDoFuncionario; set => set(ref nomeDoFuncionario, value); }
        public int IdCentroDeCusto { get => idCentroDeCusto; set => set(ref idCentroDeCusto, value); }
        public string NomeDoCentroDeCusto { get => nomeDoCentroDeCusto; set => set(ref nomeDoCentroDeCusto, value); }
        public int? IdUnidadeDeNegocio { get => idUnidadeDeNegocio; set => set(ref idUnidadeDeNegocio, value); }
        public string MatriculaCEI { get => matriculaCEI; set => set(ref matriculaCEI, value); }
        public int? IdImovel { get => idImovel; set => set(ref idImovel, value); }
        public string DescricaoDoImovel { get => descricaoDoImovel; set => set(ref descricaoDoImovel, value); }
        public string Historico { get => historico; set => set(ref historico, value); }
        public bool ContemProventos { get => contemProventos; set => set(ref contemProventos, value); }
        public bool IsConferida { get; set; }
        public decimal ValorTotalDosProventos { get => valorTotalDosProventos; set => set(ref valorTotalDosProventos, value); }
        public decimal ValorTotalDosDescontos { get => valorTotalDosDescontos; set => set(ref valorTotalDosDescontos, value); }
        public decimal ValorTotalLiquido { get => valorTotalLiquido; set => set(ref valorTotalLiquido, value); }
        public decimal ValorTotalDosDebitos { get => valorTotalDosDebitos; set => set(ref valorTotalDosDebitos, value); }
        public decimal ValorTotalDosCreditos { get => valorTotalDosCreditos; set => set(ref valorTotalDosCreditos, value); }

        public BindingList<Provento> Proventos { get; set; } = new BindingList<Provento>();
        public BindingList<Desconto> Descontos { get; set; } = new BindingList<Desconto>();
        public BindingList<Tributo> Tributos { get; set; } = new BindingList<Tributo>();
        public BindingList<Item> Itens { get; set; } = new BindingList<Item>();
        public BindingList<Compromisso> Compromissos { get; set; } = new BindingList<Compromisso>();

        public void CalculaTotalDosProventos() => ValorTotalDosProventos = Proventos.Sum(p => p.Valor);

        public void CalculaTotalDosDescontos() => ValorTotalDosDescontos = Descontos.Sum(d => d.Valor);

        public void CalculaValorLiquido() => ValorTotalLiquido = Proventos.Sum(p => p.Valor) - Descontos.Sum(d => d.Valor);

        public void CalculaTotalDosItens()
        {
            ValorTotalDosDebitos = Itens.Sum(i => i.ValorDebito ?? 0);
            ValorTotalDosCreditos = Itens.Sum(i => i.ValorCredito ?? 0);
        }

        /// <summary>
        /// Rebuilds the accounting items of a sheet with proventos: a debit per provento, a credit
        /// per desconto, a debit and a credit per valued tributo and the credit of the net value to
        /// the category's "Líquido a pagar" account. A sheet without proventos keeps its items.
        /// </summary>
        public void CalculaItens(EventosDeFolhaDePagamentoDTO eventos)
        {
            if (!ContemProventos) return;
            Itens.Clear();
            foreach (var p in Proventos)
                Itens.Add(new Item { IdContaContabil = p.IdContaContabil, CodigoReduzido = p.CodigoReduzidoDaContaContabil, NomeDaContaContabil = p.NomeDaContaContabil, Natureza = "DEBITO", Valor = p.Valor, ValorDebito = p.Valor });
            foreach (var d in Descontos)
                Itens.Add(new Item { IdContaContabil = d.IdContaContabil, CodigoReduzido = d.CodigoReduzidoDaContaContabil, NomeDaContaContabil = d.NomeDaContaContabil, Natureza = "CREDITO", Valor = d.Valor, ValorCredito = d.Valor });
            foreach (var t in Tributos.Where(t => t.Valor != 0))
            {
                Itens.Add(new Item { IdContaContabil = t.IdContaDebito, CodigoReduzido = t.CodigoReduzidoDaContaDebito, NomeDaContaContabil = t.NomeDaContaDebito, Natureza = "DEBITO", Valor = t.Valor, ValorDebito = t.Valor });
                Itens.Add(new Item { IdContaContabil = t.IdContaCredito, CodigoReduzido = t.CodigoReduzidoDaContaCredito, NomeDaContaContabil = t.NomeDaContaCredito, Natureza = "CREDITO", Valor = t.Valor, ValorCredito = t.Valor });
            }
            var liquido = eventos?.Eventos.FirstOrDefault(e => e.Tipo == "Líquido a pagar" && e.Categoria == Categoria);
            if (ValorTotalLiquido != 0 && liquido?.IdContaCreditoLiquidoAPagar != null)
                Itens.Add(new Item { IdContaContabil = liquido.IdContaCreditoLiquidoAPagar.Value, Natureza = "CREDITO", Valor = ValorTotalLiquido, ValorCredito = ValorTotalLiquido });
        }

        /// <summary>
        /// Rebuilds the payables, keeping the due dates already given: the positive net value is
        /// owed to the employee on the "Líquido a pagar" account; each item on an account of the
        /// payroll parameters is owed to that parameter's supplier (credits raise, debits lower).
        /// </summary>
        public void CalculaCompromissos(List<ParametroDeFolhaDePagamentoDTO> parametros, EventosDeFolhaDePagamentoDTO eventos)
        {
            var vencimentos = Compromissos.Where(c => c.Vencimento.HasValue)
                                          .GroupBy(c => c.IdFornecedor)
                                          .ToDictionary(g => g.Key, g => g.First().Vencimento);
            var novos = new List<Compromisso>();
            var liquidos = (eventos?.Eventos ?? new List<EventosDeFolhaDePagamentoDTO.Evento>()).Where(e => e.Tipo == "Líquido a pagar").ToList();
            var liquido = liquidos.FirstOrDefault(e => e.Categoria == Categoria);
            if (ValorTotalLiquido > 0 && IdFuncionario.HasValue && liquido?.IdContaCreditoLiquidoAPagar != null)
                novos.Add(new Compromisso { IdContaContabil = liquido.IdContaCreditoLiquidoAPagar.Value, IdFornecedor = IdFuncionario.Value, Valor = ValorTotalLiquido });
            var contasDeLiquido = liquidos.Where(e => e.IdContaCreditoLiquidoAPagar.HasValue).Select(e => e.IdContaCreditoLiquidoAPagar.Value).ToList();
            var porConta = (parametros ?? new List<ParametroDeFolhaDePagamentoDTO>()).Where(p => !contasDeLiquido.Contains(p.IdContaContabil))
                                                                                     .GroupBy(p => p.IdContaContabil).ToDictionary(g => g.Key, g => g.First());
            foreach (var item in Itens)
            {
                if (!porConta.TryGetValue(item.IdContaContabil, out var parametro)) continue;
                var compromisso = novos.FirstOrDefault(c => c.IdContaContabil == parametro.IdContaContabil);
                if (compromisso == null)
                    novos.Add(compromisso = new Compromisso { IdContaContabil = parametro.IdContaContabil, CodigoReduzido = parametro.CodigoReduzidoDaContaContabil, NomeDaContaContabil = parametro.NomeDaContaContabil, IdFornecedor = parametro.IdFornecedor });
                compromisso.Valor += item.Natureza == "CREDITO" ? item.ValorCredito ?? 0 : -(item.ValorDebito ?? 0);
            }
            foreach (var c in novos)
                if (vencimentos.TryGetValue(c.IdFornecedor, out var vencimento))
                    c.Vencimento = vencimento;
            Compromissos.RaiseListChangedEvents = false;
            Compromissos.Clear();
            foreach (var c in novos) Compromissos.Add(c);
            Compromissos.RaiseListChangedEvents = true;
            Compromissos.ResetBindings();
        }

        public abstract class Linha : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected void set<T>(ref T campo, T valor, [CallerMemberName] string nome = null)
            {
                if (EqualityComparer<T>.Default.Equals(campo, valor)) return;
                campo = valor;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nome));
            }
        }

        public class Provento : Linha
        {
            private string codigo, nome, nomeDaContaContabil;
            private int idEvento, idContaContabil, codigoReduzidoDaContaContabil;
            private decimal valor;
            public int IdEvento { get => idEvento; set => set(ref idEvento, value); }
            public string Codigo { get => codigo; set => set(ref codigo, value); }
            public string Nome { get => nome; set => set(ref nome, value); }
            public int IdContaContabil { get => idContaContabil; set => set(ref idContaContabil, value); }
            public int CodigoReduzidoDaContaContabil { get => codigoReduzidoDaContaContabil; set => set(ref codigoReduzidoDaContaContabil, value); }
            public string NomeDaContaContabil { get => nomeDaContaContabil; set => set(ref nomeDaContaContabil, value); }
            public decimal Valor { get => valor; set => set(ref valor, value); }
        }

        public class Desconto : Provento { }

        public class Tributo : Linha
        {
            private decimal valor;
            public int IdEvento { get; set; }
            public string Codigo { get; set; }
            public string Nome { get; set; }
            public int IdContaDebito { get; set; }
            public int CodigoReduzidoDaContaDebito { get; set; }
            public string NomeDaContaDebito { get; set; }
            public int IdContaCredito { get; set; }
            public int CodigoReduzidoDaContaCredito { get; set; }
            public string NomeDaContaCredito { get; set; }
            public decimal Valor { get => valor; set => set(ref valor, value); }
        }

        public class Item : Linha
        {
            private decimal? valorDebito, valorCredito;
            private int idContaContabil;
            public int IdContaContabil { get => idContaContabil; set => set(ref idContaContabil, value); }
            public int CodigoReduzido { get; set; }
            public string NomeDaContaContabil { get; set; }
            public string Natureza { get; set; }
            public decimal Valor { get; set; }
            public decimal? ValorDebito { get => valorDebito; set => set(ref valorDebito, value); }
            public decimal? ValorCredito { get => valorCredito; set => set(ref valorCredito, value); }
        }

        public class Compromisso : Linha
        {
            private int idFornecedor;
            private decimal valor;
            private DateTime? vencimento;
            public int IdContaContabil { get; set; }
            public int CodigoReduzido { get; set; }
            public string NomeDaContaContabil { get; set; }
            public int IdFornecedor { get => idFornecedor; set => set(ref idFornecedor, value); }
            public decimal Valor { get => valor; set => set(ref valor, value); }
            public DateTime? Vencimento { get => vencimento; set => set(ref vencimento, value); }
            public int? IdContaAPagar { get; set; }
        }
    }
}
