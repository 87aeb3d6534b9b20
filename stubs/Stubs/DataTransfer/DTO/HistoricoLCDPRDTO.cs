// Stand-in for the ERP's DTO of a payable's LCDPR history (the text sent to the rural book).
namespace DataTransfer.DTO
{
    public class HistoricoLCDPRDTO
    {
        public int IdOrigem { get; set; }
        public string HistoricoContabil { get; set; }
        public string Observacoes { get; set; }
        public string HistoricoLCDPR { get; set; }
    }
}
