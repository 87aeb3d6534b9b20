// Stand-in for the ERP value object of the same name: the values that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class TipoDeDocumentoLCDPRVO
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public override string ToString() => Nome;
        public static TipoDeDocumentoLCDPRVO NotaFiscal => new TipoDeDocumentoLCDPRVO { Codigo = 1, Nome = "NOTA FISCAL" };
        public static TipoDeDocumentoLCDPRVO Fatura => new TipoDeDocumentoLCDPRVO { Codigo = 2, Nome = "FATURA" };
        public static TipoDeDocumentoLCDPRVO Recibo => new TipoDeDocumentoLCDPRVO { Codigo = 3, Nome = "RECIBO" };
        public static TipoDeDocumentoLCDPRVO Contrato => new TipoDeDocumentoLCDPRVO { Codigo = 4, Nome = "CONTRATO" };
        public static TipoDeDocumentoLCDPRVO FolhaDePagamento => new TipoDeDocumentoLCDPRVO { Codigo = 5, Nome = "FOLHA DE PAGAMENTO" };
        public static TipoDeDocumentoLCDPRVO Outros => new TipoDeDocumentoLCDPRVO { Codigo = 6, Nome = "OUTROS" };
        public static List<TipoDeDocumentoLCDPRVO> Tipos() => new List<TipoDeDocumentoLCDPRVO> { NotaFiscal, Fatura, Recibo, Contrato, FolhaDePagamento, Outros };
    }
}
