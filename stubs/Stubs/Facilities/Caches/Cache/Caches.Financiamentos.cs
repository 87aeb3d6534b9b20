// Stand-ins for the client's caches used by the financing screens: active suppliers, a new
// supplier added by the screen, and the municipalities (all read from the server stand-in).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class Cache
    {
        public partial class ClienteFornecedorCache
        {
            public static List<ClienteFornecedorDTO> FornecedoresAtivos => ClientesFornecedores.Where(c => c.IsFornecedor && c.Ativo).ToList();

            /// <summary>The server keeps the record already (its dialog saved it); the cache reads the server on every use.</summary>
            public static void Adiciona(ClienteFornecedorDTO clienteFornecedor) { }

            /// <summary>Reloads the cache: it reads the server on every use, so there is nothing kept.</summary>
            public static void Carrega() { }
        }

        public class MunicipioCache : CacheBase
        {
            public static List<MunicipioDTO> Municipios => ErpServer.Lista<MunicipioDTO>();
        }
    }

    public static partial class CacheLocal
    {
        private static List<CategoriaDeFinanciamentoDTO> categoriasDeFinanciamento;

        public static List<CategoriaDeFinanciamentoDTO> CategoriasDeFinanciamento
        {
            get => categoriasDeFinanciamento ?? (categoriasDeFinanciamento = ErpServer.Lista<CategoriaDeFinanciamentoDTO>());
            set => categoriasDeFinanciamento = value;
        }
    }
}
