// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
namespace DataTransfer.DTO
{
    public class JustificativaDTO
    {
        public string Titulo { get; set; }
        public string Texto { get; set; }
        public bool IsTextoObrigatorio { get; set; }
        public int ComprimentoMinimo { get; set; }
        public bool IsAceitarReturn { get; set; }
    }
}
