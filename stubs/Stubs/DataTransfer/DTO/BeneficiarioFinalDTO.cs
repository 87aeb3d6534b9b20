// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
namespace DataTransfer.DTO
{
    public class BeneficiarioFinalDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string CnpjCpf { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Cep { get; set; }
        public string NomeDoMunicipio { get; set; }
        public string SiglaDoEstado { get; set; }
        public string Email { get; set; }
        public string CodigoAgencia { get; set; }
        public string NumeroConta { get; set; }
    }
}
