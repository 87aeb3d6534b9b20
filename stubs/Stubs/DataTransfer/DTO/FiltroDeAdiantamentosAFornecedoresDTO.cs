// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroDeAdiantamentosAFornecedoresDTO
    {
        public DateTime DataDeReferencia { get; set; }
        public DateTime? DataLimiteDeAdiantamento { get; set; }
        public DateTime? DataLimiteDeBaixa { get; set; }
        public bool IsOmitirFornecedoresSemSaldo { get; set; }

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(FiltroDeAdiantamentosAFornecedoresDTO origem, FiltroDeAdiantamentosAFornecedoresDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeAdiantamentosAFornecedoresDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
