// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
namespace DataTransfer.DTO
{
    public class ContaContabilDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public string Classificacao { get; set; }
        public int CodigoReduzido { get; set; }
        public int Grau { get; set; }
        public bool IsAnalitica { get; set; }
        public bool ExigeCentroDeCustos { get; set; }
        public bool ExigeUnidadeDeNegocios { get; set; }
        public bool Ativa { get; set; } = true;
        public string ClassificacaoDestino { get; set; }
        public int? IdContaIRPF { get; set; }
        public override string ToString() => Classificacao + " " + Nome;
    }
}
