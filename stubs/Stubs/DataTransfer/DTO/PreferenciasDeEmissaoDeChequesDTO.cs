// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
namespace DataTransfer.DTO
{
    public class PreferenciasDeEmissaoDeChequesDTO
    {
        public string TipoDeImpressora { get; set; }
        public string NomeDaPortaSerial { get; set; }
        public string TaxaDeTransmissaoNaPortaSerial { get; set; }
        public string Localidade { get; set; }
        public bool IsIncluirCentavosNoValorPorExtenso { get; set; }
    }
}
