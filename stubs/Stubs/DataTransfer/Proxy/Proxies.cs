// Stand-ins for the ERP's light records (proxies) that lists show: the saved cash flow filters
// and the grain sale contracts.
using System;

namespace DataTransfer.Proxy
{
    public class FiltroDeFluxoDeCaixaProxy
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string NomeDoUsuario { get; set; }
        public DateTime? DataAlteracao { get; set; }
    }

    public class ContratoDeVendaDeGraosProxy
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public string Numero { get; set; }
        public string NomeDoCliente { get; set; }
        public DateTime? Data { get; set; }
        public int IdContrato { get; set; }
        public int IdCliente { get; set; }
        public bool Encerrado { get; set; }
        public override string ToString() => Numero;
    }
}
