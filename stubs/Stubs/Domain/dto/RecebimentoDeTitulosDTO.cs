// Stand-in for the ERP's DTO Domain.dto.RecebimentoDeTitulosDTO: one receipt of several titles.
using System;
using System.Collections.Generic;
using Domain.entity;
using Infra.Type;

namespace Domain.dto
{
    public class RecebimentoDeTitulosDTO
    {
        public ExtendedBindingList<RecebimentoDeTitulo> Recebimentos { get; set; }
        public List<ContaAReceber> TitulosRecebidos { get; set; }
        public DateTime DataDeRecebimento { get; set; }
        public int IdContaFavorecida { get; set; }
        public bool IsConsolidado { get; set; }
        public string NumeroDoComprovante { get; set; }
        public ClassificacaoContabil ClassificacaoDesconto { get; set; }
        public ClassificacaoContabil ClassificacaoMulta { get; set; }
        public ClassificacaoContabil ClassificacaoJuros { get; set; }
        public ClassificacaoContabil ClassificacaoOutrosAcrescimos { get; set; }
        public ClassificacaoContabil ClassificacaoVariacaoCambial { get; set; }

        public class ClassificacaoContabil
        {
            public string Referencia { get; set; }
            public int CodigoDaConta { get; set; }
            public int? IdContaContabil { get; set; }
            public int? IdUnidade { get; set; }
        }
    }
}
