// Stand-in for the ERP's request to split the lines of a tax on the payroll across cost
// centres ("ProporcionalAosSalarios" or "RepeticaoDoMesAnterior").
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class RateioDeTributoSobreFolhaRequest
    {
        public int IdEmpresa { get; set; }
        public int MesDeCompetencia { get; set; }
        public int AnoDeCompetencia { get; set; }
        public string OpcaoDeRateio { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int IdReceitaESocial { get; set; }
            public decimal Valor { get; set; }
        }
    }
}
