// Stand-ins for the client's caches used by the payables screens: each reads the server
// stand-in's tables (MoedaDTO, AnoAgricolaDTO, TagDTO …) and system parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches.Cache
{
    public static partial class ParametroDeSistemaCache
    {
        public static bool IsVerticalAgricola => ValorDeParametroAsBool("VERTICAL_AGRICOLA");
        public static bool IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana => ValorDeParametroAsBool("AVISAR_SOBRE_VENCIMENTO_DE_CONTAS_A_PAGAR_EM_FINAL_DE_SEMANA");
        public static bool IsAceitarVencimentosDeContasAPagarEmFinalDeSemana => ValorDeParametroAsBool("ACEITAR_VENCIMENTOS_DE_CONTAS_A_PAGAR_EM_FINAL_DE_SEMANA");
    }

    public static partial class ClienteFornecedorCache
    {
        public static List<ClienteFornecedorDTO> FornecedoresEFuncionariosAtivos =>
            ClientesFornecedores.Where(c => c.Ativo && (c.IsFornecedor || c.IsFuncionario)).ToList();
    }

    public static class MoedaCache
    {
        public static List<MoedaDTO> Moedas => ErpServer.Lista<MoedaDTO>();
        public static List<MoedaDTO> MoedasAtivas => Moedas.Where(m => m.Ativa).ToList();
        public static MoedaDTO Consulta(int id) => ErpServer.Consulta<MoedaDTO>(id);
    }

    public static class AnoAgricolaCache
    {
        public static List<AnoAgricolaDTO> AnosAgricolas => ErpServer.Lista<AnoAgricolaDTO>();
        public static List<AnoAgricolaDTO> AnosAgricolasAtivos => AnosAgricolas.Where(a => a.Ativo).ToList();
        public static AnoAgricolaDTO Consulta(int id) => ErpServer.Consulta<AnoAgricolaDTO>(id);
        /// <summary>The crop year whose period holds the date.</summary>
        public static AnoAgricolaDTO Consulta(DateTime data) => AnosAgricolas.FirstOrDefault(a => a.DataInicial <= data && data <= a.DataFinal);
    }
}
