// Stand-in for the ERP's list of payroll events (eventos de folha de pagamento): each event's
// code, type ("Provento", "Desconto", "Tributo ", "Líquido a pagar"), category and the accounts
// it is posted to in each payroll category, and the accounts that the events name.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class EventosDeFolhaDePagamentoDTO
    {
        public List<Evento> Eventos { get; set; } = new List<Evento>();
        public List<Conta> Contas { get; set; } = new List<Conta>();

        public class Conta
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public string Nome { get; set; }
            public int CodigoReduzido { get; set; }
        }

        public class Evento
        {
            public int Id { get; set; }
            public string Codigo { get; set; }
            public string Nome { get; set; }
            public string Tipo { get; set; }
            public string Categoria { get; set; }
            public bool IsAtivo { get; set; }
            public int? IdContaCreditoLiquidoAPagar { get; set; }
            public int? IdContaDebitoTributo { get; set; }
            public int? IdContaCreditoTributo { get; set; }
            public int? IdContaDebitoAdtoDecimoTerceiro { get; set; }
            public int? IdContaDebitoFerias { get; set; }
            public int? IdContaDebitoAdtoSalario { get; set; }
            public int? IdContaDebitoAutonomos { get; set; }
            public int? IdContaDebitoDecimoTerceiro { get; set; }
            public int? IdContaDebitoProLabore { get; set; }
            public int? IdContaDebitoRescisao { get; set; }
            public int? IdContaDebitoSalarioMensal { get; set; }
            public int? IdContaCreditoAdtoDecimoTerceiro { get; set; }
            public int? IdContaCreditoFerias { get; set; }
            public int? IdContaCreditoAdtoSalario { get; set; }
            public int? IdContaCreditoAutonomos { get; set; }
            public int? IdContaCreditoDecimoTerceiro { get; set; }
            public int? IdContaCreditoProLabore { get; set; }
            public int? IdContaCreditoRescisao { get; set; }
            public int? IdContaCreditoSalarioMensal { get; set; }
            public override string ToString() => Codigo + " - " + Nome;
        }
    }
}
