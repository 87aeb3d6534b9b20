// Stand-ins for the client's caches used by the payables screens: each reads the server
// stand-in's tables (MoedaDTO, AnoAgricolaDTO, TagDTO …) and system parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class Cache
    {
        public partial class ParametroDeSistemaCache
        {
            /// <summary>The parameter's record (Nome, Valor); Valor is null when missing.</summary>
            public static ParametroDeSistemaDTO Consulta(string nome) => new ParametroDeSistemaDTO { Nome = nome, Valor = ValorDeParametro(nome) };

            public static bool IsAvisarSobreVencimentoDeContasAPagarEmFinalDeSemana => ValorDeParametroAsBool("AVISAR_SOBRE_VENCIMENTO_DE_CONTAS_A_PAGAR_EM_FINAL_DE_SEMANA");
            public static bool IsAceitarVencimentosDeContasAPagarEmFinalDeSemana => ValorDeParametroAsBool("ACEITAR_VENCIMENTOS_DE_CONTAS_A_PAGAR_EM_FINAL_DE_SEMANA");
        }

        public partial class ClienteFornecedorCache
        {
            public static List<ClienteFornecedorDTO> FornecedoresEFuncionariosAtivos =>
                ClientesFornecedores.Where(c => c.Ativo && (c.IsFornecedor || c.IsFuncionario)).ToList();
        }

        public partial class ContaContabilCache
        {
            public static ContaContabilDTO ConsultaContaPorCodigo(int codigoReduzido) => Contas.FirstOrDefault(c => c.CodigoReduzido == codigoReduzido);

            /// <summary>The account of expenses to bill back (system parameter CONTA_DESPESAS_A_REEMBOLSAR, a reduced code).</summary>
            public static ContaContabilDTO ContaDeDespesasAReembolsar => ConsultaContaPorCodigo(ParametroDeSistemaCache.ValorDeParametroAsInt("CONTA_DESPESAS_A_REEMBOLSAR"));
        }

        public partial class AnoAgricolaCache
        {
            public static List<AnoAgricolaDTO> AnosAgricolas => ErpServer.Lista<AnoAgricolaDTO>();
            public static List<AnoAgricolaDTO> AnosAgricolasAtivos => AnosAgricolas.Where(a => a.Ativo).ToList();
            public static AnoAgricolaDTO Consulta(int id) => ErpServer.Consulta<AnoAgricolaDTO>(id);
            /// <summary>The crop year whose period holds the date.</summary>
            public static AnoAgricolaDTO Consulta(DateTime data) => AnosAgricolas.FirstOrDefault(a => a.DataInicial <= data && data <= a.DataFinal);
        }

        public class MoedaCache : CacheBase
        {
            public static List<MoedaDTO> Moedas => ErpServer.Lista<MoedaDTO>();
            public static List<MoedaDTO> MoedasAtivas => Moedas.Where(m => m.Ativa).ToList();
            public static MoedaDTO Consulta(int id) => ErpServer.Consulta<MoedaDTO>(id);
        }

        /// <summary>Tags: the seed's tables "TagDTO" and "Associacao" (TagDTO.Associacao records).</summary>
        public class TagCache : CacheBase
        {
            public static TagDTO.Associacao ConsultaAssociacao(string campo) =>
                ErpServer.Lista<TagDTO.Associacao>("Associacao").FirstOrDefault(a => a.Campo == campo);

            public static TagDTO ConsultaTagAssociada(string campo)
            {
                var associacao = ConsultaAssociacao(campo);
                return associacao == null ? null : ErpServer.Consulta<TagDTO>(associacao.IdTag);
            }
        }

        public class CategoriaDeClienteFornecedorCache : CacheBase
        {
            public static List<CategoriaDeClienteFornecedorDTO> Categorias => ErpServer.Lista<CategoriaDeClienteFornecedorDTO>();
            public static CategoriaDeClienteFornecedorDTO Consulta(int id) => ErpServer.Consulta<CategoriaDeClienteFornecedorDTO>(id);
            // The cache reads the server on every use: a saved, changed or deleted category is
            // already there, so these keep nothing.
            public static void Adiciona(CategoriaDeClienteFornecedorDTO categoria) { }
            public static void Exclui(CategoriaDeClienteFornecedorDTO categoria) { }
            public static void CalculaVersao() { }
        }
    }
}
