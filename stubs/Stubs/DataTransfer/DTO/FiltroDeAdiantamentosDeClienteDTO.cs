// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroDeAdiantamentosDeClienteDTO
    {
        public int IdEmpresa { get; set; }
        public int IdCliente { get; set; }
        public bool IsFiltrarPeriodo { get; set; }
        public BasicPeriodoDTO Periodo { get; set; } = new BasicPeriodoDTO();

        public FiltroDeAdiantamentosDeClienteDTO Clona() => WebserviceClients.ErpServer.Copia<FiltroDeAdiantamentosDeClienteDTO>(this);

        /// <summary>Copies every field of origem onto destino.</summary>
        public static void Copia(FiltroDeAdiantamentosDeClienteDTO origem, FiltroDeAdiantamentosDeClienteDTO destino)
        {
            foreach (var propriedade in typeof(FiltroDeAdiantamentosDeClienteDTO).GetProperties())
                if (propriedade.CanWrite)
                    propriedade.SetValue(destino, propriedade.GetValue(origem));
        }
    }
}
