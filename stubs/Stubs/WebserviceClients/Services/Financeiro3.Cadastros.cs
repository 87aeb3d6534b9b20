// Stand-in for the ERP server's services of customer and supplier categories, answered by ErpServer.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static List<CategoriaDeClienteFornecedorDTO> ListaCategoriasDeClientesFornecedores(string sessionId) =>
            ErpServer.Lista<CategoriaDeClienteFornecedorDTO>();

        public static IdentificadorDTO SalvaCategoriaDeClienteFornecedor(string sessionId, CategoriaDeClienteFornecedorDTO categoria)
        {
            var copia = ErpServer.Copia<CategoriaDeClienteFornecedorDTO>(categoria);
            copia.TimeStamp = DateTime.Now.Ticks.ToString();
            return new IdentificadorDTO { Id = ErpServer.Salva(copia), TimeStamp = copia.TimeStamp };
        }

        public static void ExcluiCategoriaDeClienteFornecedor(string sessionId, int id) =>
            ErpServer.Exclui<CategoriaDeClienteFornecedorDTO>(id);
    }
}
