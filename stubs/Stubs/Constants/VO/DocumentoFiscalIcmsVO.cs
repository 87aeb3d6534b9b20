// Stand-in for the ERP's list of ICMS fiscal document models (Constants.VO.DocumentoFiscalIcmsVO).
using System.Collections.Generic;

namespace Constants.VO
{
    public class DocumentoFiscalIcmsVO
    {
        private DocumentoFiscalIcmsVO(string codigo, string nome) { Codigo = codigo; Nome = nome; }
        public string Codigo { get; }
        public string Nome { get; }

        public static List<DocumentoFiscalIcmsVO> Documentos() => new List<DocumentoFiscalIcmsVO>
        {
            new DocumentoFiscalIcmsVO("01", "Nota Fiscal"),
            new DocumentoFiscalIcmsVO("04", "Nota Fiscal de Produtor"),
            new DocumentoFiscalIcmsVO("55", "NF-e"),
            new DocumentoFiscalIcmsVO("57", "CT-e"),
            new DocumentoFiscalIcmsVO("65", "NFC-e"),
        };
    }
}
