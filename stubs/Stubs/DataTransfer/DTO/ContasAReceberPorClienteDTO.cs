// Stand-in for the ERP's DTO ContasAReceberPorClienteDTO: the balance to receive by company and customer, overdue and not yet due.
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients;

namespace DataTransfer.DTO
{
    public class ContasAReceberPorClienteDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Fills the names of the companies and customers that the items point to.</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                var cliente = item.IdCliente == null ? null : ErpServer.Consulta<ClienteFornecedorDTO>(item.IdCliente.Value);
                item.NomeDaEmpresa = item.IdEmpresa == null ? null : ErpServer.Consulta<EmpresaDTO>(item.IdEmpresa.Value)?.Nome;
                item.NomeDoCliente = cliente?.Nome;
                item.CnpjDoCliente = cliente?.Cnpj;
                item.CpfDoCliente = cliente?.Cpf;
            }
        }

        public class Item
        {
            public int Id { get; set; }
            public int? IdEmpresa { get; set; }
            public string NomeDaEmpresa { get; set; }
            public int? IdCliente { get; set; }
            public string NomeDoCliente { get; set; }
            public string CnpjDoCliente { get; set; }
            public string CpfDoCliente { get; set; }
            public string NomeDoClienteDORNEVO { get; set; }
            public decimal ValorVencido { get; set; }
            public decimal ValorAVencer { get; set; }
            public decimal ValorTotal => ValorVencido + ValorAVencer;
        }
    }
}
