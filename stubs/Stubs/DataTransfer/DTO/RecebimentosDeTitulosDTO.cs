// Stand-in for the ERP's DTO RecebimentosDeTitulosDTO: the receipts of titles in a period, with
// the companies, customers and accounts that they point to (normalized).
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class RecebimentosDeTitulosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<Empresa> Empresas { get; set; } = new List<Empresa>();
        public List<Cliente> Clientes { get; set; } = new List<Cliente>();
        public List<ContaCorrente> ContasCorrentes { get; set; } = new List<ContaCorrente>();

        public class Item
        {
            public int? IdRecebimento { get; set; }
            public int? IdContaAReceber { get; set; }
            public int IdEmpresa { get; set; }
            public int IdCliente { get; set; }
            public int? IdContaCorrente { get; set; }
            public DateTime? DataVencimento { get; set; }
            public string NumeroDocumento { get; set; }
            public string NumeroParcela { get; set; }
            public List<string> CodigosDocumentosFiscais { get; set; }
            public List<int> CfopsDeSaida { get; set; }
            public string NomeDaEmpresa { get; set; }
            public string NomeDoCliente { get; set; }
            public string CnpjDoCliente { get; set; }
            public string CpfDoCliente { get; set; }
            public decimal? ValorTotalDaContaAReceber { get; set; }
            public DateTime? DataRecebimento { get; set; }
            public string NumeroComprovante { get; set; }
            public int? IdMovimentacaoFinanceira { get; set; }
            public string NomeDaContaCorrente { get; set; }
            public decimal ValorPrincipalRecebido { get; set; }
            public decimal ValorDosDescontosConcedidos { get; set; }
            public decimal ValorDosJurosRecebidos { get; set; }
            public decimal ValorDaMultaRecebida { get; set; }
            public decimal ValorDeOutrosAcrescimosRecebidos { get; set; }
            public decimal ValorDaVariacaoCambialRecebida { get; set; }
        }

        public class Empresa
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class Cliente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string Cpf { get; set; }
            public string Cnpj { get; set; }
        }

        public class ContaCorrente
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
