// Stand-in for the ERP's e-mail template DTO (per company and kind): the fields that PelvoVo uses.
namespace DataTransfer.DTO
{
    public class ModeloDeEmailDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdEmpresa { get; set; }
        public string Tipo { get; set; }
        public int IdConta { get; set; }
        public int? IdContaDeEmail { get; set; }
        public string Assunto { get; set; }
        public string Texto { get; set; }
        public string Corpo { get; set; }
    }
}
