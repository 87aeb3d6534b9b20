// Stand-in for the ERP's cash generation preferences: the level of detail and the order.
namespace DataTransfer.DTO
{
    public class PreferenciasDaGeracaoDeCaixaDTO
    {
        public string Grau { get; set; }
        public string Ordem { get; set; }

        public PreferenciasDaGeracaoDeCaixaDTO Clona() => (PreferenciasDaGeracaoDeCaixaDTO)MemberwiseClone();

        public static void Copia(PreferenciasDaGeracaoDeCaixaDTO origem, PreferenciasDaGeracaoDeCaixaDTO destino)
        {
            destino.Grau = origem.Grau;
            destino.Ordem = origem.Ordem;
        }
    }
}
