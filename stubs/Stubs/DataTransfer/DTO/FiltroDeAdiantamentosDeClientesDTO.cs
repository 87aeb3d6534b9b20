// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroDeAdiantamentosDeClientesDTO
    {
        public DateTime DataDeReferencia { get; set; }
        public DateTime? DataLimiteDeAdiantamento { get; set; }
        public DateTime? DataLimiteDeBaixa { get; set; }
        public bool IsOmitirClientesSemSaldo { get; set; }

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(FiltroDeAdiantamentosDeClientesDTO origem, FiltroDeAdiantamentosDeClientesDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeAdiantamentosDeClientesDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
