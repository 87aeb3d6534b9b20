// Stand-in for the ERP's LCDPR document types (Receita Federal's rural book codes).
using System.Collections.Generic;

namespace Constants.VO
{
    public class TipoDeDocumentoLCDPRVO
    {
        public TipoDeDocumentoLCDPRVO() { }

        private TipoDeDocumentoLCDPRVO(int codigo, string nome) { Codigo = codigo; Nome = nome; }
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public override string ToString() => Nome;

        public static readonly TipoDeDocumentoLCDPRVO NotaFiscal = new TipoDeDocumentoLCDPRVO(1, "Nota fiscal");
        public static readonly TipoDeDocumentoLCDPRVO Fatura = new TipoDeDocumentoLCDPRVO(2, "Fatura");
        public static readonly TipoDeDocumentoLCDPRVO Recibo = new TipoDeDocumentoLCDPRVO(3, "Recibo");
        public static readonly TipoDeDocumentoLCDPRVO Contrato = new TipoDeDocumentoLCDPRVO(4, "Contrato");
        public static readonly TipoDeDocumentoLCDPRVO FolhaDePagamento = new TipoDeDocumentoLCDPRVO(5, "Folha de pagamento");
        public static readonly TipoDeDocumentoLCDPRVO Outros = new TipoDeDocumentoLCDPRVO(6, "Outros");

        public static List<TipoDeDocumentoLCDPRVO> Tipos() =>
            new List<TipoDeDocumentoLCDPRVO> { NotaFiscal, Fatura, Recibo, Contrato, FolhaDePagamento, Outros };
    }
}
