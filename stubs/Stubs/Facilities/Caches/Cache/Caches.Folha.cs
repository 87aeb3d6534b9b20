// Stand-ins for the client's caches of ERP records used by the payroll screens: each reads the
// server stand-in's tables.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using WebserviceClients;

namespace Facilities.Caches
{
    public static partial class Cache
    {
        public class CentroDeCustoCache : CacheBase
        {
            public static List<CentroDeCustoDTO> CentrosDeCusto => ErpServer.Lista<CentroDeCustoDTO>();
            public static List<CentroDeCustoDTO> CentrosDeCustoAtivos => CentrosDeCusto.Where(c => c.Ativo).ToList();
        }

        public partial class EmpresaCache
        {
            public static EmpresaDTO Consulta(int? id) => id == null ? null : Consulta(id.Value);

            public static EmpresaDTO ConsultaEmpresaPeloCnpjCpf(string cnpjCpf) =>
                Empresas.FirstOrDefault(e => e.CnpjCpf == cnpjCpf);
        }

        public partial class ClienteFornecedorCache
        {
            public static List<ClienteFornecedorDTO> FuncionariosAtivos => ClientesFornecedores.Where(c => c.IsFuncionario && c.Ativo).ToList();
        }

    }
}
