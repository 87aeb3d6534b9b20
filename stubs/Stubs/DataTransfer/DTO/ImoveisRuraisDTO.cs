// Stand-in for the ERP's list of rural properties (imóveis rurais) enabled for postings.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ImoveisRuraisDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        public class Item
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string Matricula { get; set; }
            public List<int> IdsEmpresas { get; set; } = new List<int>();
            public override string ToString() => Nome;
            public int IdEmpresa { get; set; }
            public bool HabilitadoParaLancamentos { get; set; } = true;
        }
    }
}
