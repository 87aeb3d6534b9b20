// Stand-in for the ERP server's services on currencies and their values, answered by ErpServer.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public static List<MoedaDTO> ListaMoedas(string sessionId) => ErpServer.Lista<MoedaDTO>();

        public static RetornoDeGravacaoDTO SalvaMoeda(string sessionId, MoedaDTO moeda)
        {
            var registro = ErpServer.Copia<MoedaDTO>(moeda);
            if (ErpServer.Lista<MoedaDTO>(m => m.Id != registro.Id && string.Equals(m.Nome, registro.Nome, StringComparison.OrdinalIgnoreCase)).Any())
                throw new Exception("Já existe uma moeda com este nome!");
            registro.TimeStamp = DateTime.Now.Ticks.ToString();
            return new RetornoDeGravacaoDTO { Id = ErpServer.Salva(registro), TimeStamp = registro.TimeStamp };
        }

        public static void ExcluiMoeda(string sessionId, int id)
        {
            if (ErpServer.Lista<ValorDeMoedaDTO>(v => v.IdMoeda == id).Any())
                throw new Exception("A moeda possui cotações e não pode ser excluída!");
            ErpServer.Exclui<MoedaDTO>(id);
        }

        /// <summary>The values of the currency (all when null) in the year and month (0 for any).</summary>
        public static List<ValorDeMoedaDTO> ListaValoresDeMoedas(string sessionId, int? idMoeda, int ano, int mes) =>
            ErpServer.Lista<ValorDeMoedaDTO>(v => (idMoeda == null || v.IdMoeda == idMoeda) && (ano == 0 || v.Data.Year == ano) && (mes == 0 || v.Data.Month == mes));

        /// <summary>Stores the value; a currency has one value a day.</summary>
        public static RetornoDeGravacaoDTO SalvaValorDeMoeda(string sessionId, ValorDeMoedaDTO valor)
        {
            var registro = ErpServer.Copia<ValorDeMoedaDTO>(valor);
            if (ErpServer.Lista<ValorDeMoedaDTO>(v => v.Id != registro.Id && v.IdMoeda == registro.IdMoeda && v.Data.Date == registro.Data.Date).Any())
                throw new Exception("Já existe cotação desta moeda nesta data!");
            registro.TimeStamp = DateTime.Now.Ticks.ToString();
            return new RetornoDeGravacaoDTO { Id = ErpServer.Salva(registro), TimeStamp = registro.TimeStamp };
        }

        public static void ExcluiValorDeMoeda(string sessionId, int id) => ErpServer.Exclui<ValorDeMoedaDTO>(id);
    }
}
