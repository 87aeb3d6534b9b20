// Stand-in for the ERP's DTO of one payroll event as it is edited: code, name, type, category,
// whether it is active and the accounts it is posted to in each payroll category.
namespace DataTransfer.DTO
{
    public class EventoDeFolhaDePagamentoDTO
    {
        public int Id { get; set; }
        public string TimeStamp { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public string Categoria { get; set; }
        public bool IsAtivo { get; set; }
        public int? IdContaCreditoLiquidoAPagar { get; set; }
        public int? IdContaDebitoSalarioMensal { get; set; }
        public int? IdContaDebitoDecimoTerceiro { get; set; }
        public int? IdContaDebitoProLabore { get; set; }
        public int? IdContaDebitoAdtoSalario { get; set; }
        public int? IdContaDebitoAdtoDecimoTerceiro { get; set; }
        public int? IdContaDebitoFerias { get; set; }
        public int? IdContaDebitoRescisao { get; set; }
        public int? IdContaDebitoAutonomos { get; set; }
        public int? IdContaDebitoTributo { get; set; }
        public int? IdContaCreditoSalarioMensal { get; set; }
        public int? IdContaCreditoDecimoTerceiro { get; set; }
        public int? IdContaCreditoProLabore { get; set; }
        public int? IdContaCreditoAdtoSalario { get; set; }
        public int? IdContaCreditoAdtoDecimoTerceiro { get; set; }
        public int? IdContaCreditoFerias { get; set; }
        public int? IdContaCreditoRescisao { get; set; }
        public int? IdContaCreditoAutonomos { get; set; }
        public int? IdContaCreditoTributo { get; set; }
    }
}
