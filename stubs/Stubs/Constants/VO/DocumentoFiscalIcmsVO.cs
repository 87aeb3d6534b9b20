// Stand-in for the ERP's list of ICMS fiscal document types (code and name).
using System.Collections.Generic;

namespace Constants.VO
{
    public class DocumentoFiscalIcmsVO
    {
        public DocumentoFiscalIcmsVO(string codigo, string nome) { Codigo = codigo; Nome = nome; }
        public string Codigo { get; }
        public string Nome { get; }

        public static List<DocumentoFiscalIcmsVO> Documentos() => new List<DocumentoFiscalIcmsVO>
        {
            new DocumentoFiscalIcmsVO("01", "Nota Fiscal"),
            new DocumentoFiscalIcmsVO("04", "Nota Fiscal de Produtor"),
            new DocumentoFiscalIcmsVO("55", "Nota Fiscal Eletrônica"),
            new DocumentoFiscalIcmsVO("57", "Conhecimento de Transporte Eletrônico"),
            new DocumentoFiscalIcmsVO("65", "Nota Fiscal de Consumidor Eletrônica")
        };
    }
}
