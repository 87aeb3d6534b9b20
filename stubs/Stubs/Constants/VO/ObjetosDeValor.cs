// Stand-ins for the ERP's value objects (fixed lists): the due-date criteria of the projected
// cash flow and the fiscal document models of ICMS.
using System.Collections.Generic;

namespace Constants.VO
{
    public class CriterioVencimentoFluxoDeCaixaVO
    {
        public const int DATA_DO_FLUXO_DE_CAIXA = 0;
        public const int DATA_DE_VENCIMENTO = 1;

        public int Id { get; set; }
        public string Descricao { get; set; }

        public override string ToString() => Descricao;

        public static List<CriterioVencimentoFluxoDeCaixaVO> Criterios() => new List<CriterioVencimentoFluxoDeCaixaVO>
        {
            new CriterioVencimentoFluxoDeCaixaVO { Id = DATA_DO_FLUXO_DE_CAIXA, Descricao = "Data do fluxo de caixa" },
            new CriterioVencimentoFluxoDeCaixaVO { Id = DATA_DE_VENCIMENTO, Descricao = "Data de vencimento" },
        };
    }

    public class DocumentoFiscalIcmsVO
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }

        public static List<DocumentoFiscalIcmsVO> Documentos() => new List<DocumentoFiscalIcmsVO>
        {
            new DocumentoFiscalIcmsVO { Codigo = "01", Nome = "Nota Fiscal" },
            new DocumentoFiscalIcmsVO { Codigo = "04", Nome = "Nota Fiscal de Produtor" },
            new DocumentoFiscalIcmsVO { Codigo = "55", Nome = "Nota Fiscal Eletrônica" },
            new DocumentoFiscalIcmsVO { Codigo = "57", Nome = "Conhecimento de Transporte Eletrônico" },
            new DocumentoFiscalIcmsVO { Codigo = "65", Nome = "Nota Fiscal de Consumidor Eletrônica" },
        };
    }
}
