// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
namespace DataTransfer.DTO
{
    public class EmpresaDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string RazaoSocial { get; set; }
        public string CnpjCpf { get; set; }
        public bool Ativa { get; set; } = true;
        public string NomeFantasia { get; set; }
        public byte[] Logotipo { get; set; }
        public string MunicipioNFSe { get; set; }
        public override string ToString() => Nome;
    }
}
