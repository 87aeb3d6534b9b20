// Stand-in for the ERP's DTO of one tax on the payroll (tributo sobre folha): the company,
// dates and competence, its value, its lines by eSocial revenue code (each split across cost
// centres), and what the server generated for it (payable, payments, accounting provision,
// attached documents).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class TributoSobreFolhaDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public int IdEmpresa { get; set; }
        public string NomeDaEmpresa { get; set; }
        public DateTime DataDeLancamento { get; set; }
        public int MesDeCompetencia { get; set; }
        public int AnoDeCompetencia { get; set; }
        public DateTime DataDeVencimento { get; set; }
        public decimal Valor { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();
        public ContaAPagarDTO ContaAPagar { get; set; }
        public List<PagamentoDeTituloDTO> Pagamentos { get; set; }
        public LancamentoContabilDTO ProvisaoContabil { get; set; }
        public DocumentosVinculadosDTO DocumentosAnexados { get; set; }

        public class Item
        {
            public int Id { get; set; }
            public int IdReceitaESocial { get; set; }
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public bool IsExigeRateio { get; set; }
            public decimal Valor { get; set; }
            public List<Rateio> Rateios { get; set; } = new List<Rateio>();
            public decimal ValorRateado => Rateios.Sum(r => r.Valor);

            public Item Clona()
            {
                var copia = (Item)MemberwiseClone();
                copia.Rateios = Rateios.Select(r => (Rateio)r.Clona()).ToList();
                return copia;
            }

            public static void Copia(Item origem, Item destino)
            {
                destino.Id = origem.Id;
                destino.IdReceitaESocial = origem.IdReceitaESocial;
                destino.Codigo = origem.Codigo;
                destino.Descricao = origem.Descricao;
                destino.IsExigeRateio = origem.IsExigeRateio;
                destino.Valor = origem.Valor;
                destino.Rateios.Clear();
                destino.Rateios.AddRange(origem.Rateios.Select(r => r.Clona()));
            }
        }

        public class Rateio
        {
            public int Id { get; set; }
            public int IdItemDeTributoSobreFolha { get; set; }
            public int IdCentroDeCustos { get; set; }
            public string NomeDoCentroDeCustos { get; set; }
            public decimal Valor { get; set; }

            public Rateio Clona() => (Rateio)MemberwiseClone();
        }
    }
}
