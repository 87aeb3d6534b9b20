// Stand-in for the ERP's remembered accounting classification (account, cost centre, unit, party).
namespace DataTransfer.DTO
{
    public class PreferenciaDeClassificacaoContabilDTO
    {
        public int? IdContaContabil { get; set; }
        public int? IdCentroDeCustos { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public int? IdClienteFornecedor { get; set; }
    }
}
