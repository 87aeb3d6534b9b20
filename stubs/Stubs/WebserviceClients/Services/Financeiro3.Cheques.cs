// Stand-in for the ERP server's cheque services (sequences of cheque numbers, cheques to issue,
// issuing them, status changes), answered by ErpServer from the stored records: a sequence stores
// one "ChequeDTO" record per number, "Disponível" until a cheque is issued on it.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Financeiro3
    {
        public class IntervaloDeNumerosDeCheques
        {
            public int Primeiro { get; set; }
            public int Ultimo { get; set; }
        }

        private const string CHEQUE_DISPONIVEL = "Disponível";
        private const string CHEQUE_EMITIDO = "Emitido";

        public static void CriaSequenciaDeCheques(string sessionId, SequenciaDeChequesDTO sequencia)
        {
            var existentes = ErpServer.Lista<ChequeDTO>(c => c.IdContaCorrente == sequencia.IdContaCorrente
                && c.Numero >= sequencia.NumeroInicial && c.Numero <= sequencia.NumeroFinal);
            if (existentes.Any())
                throw new Exception($"O cheque {existentes.Min(c => c.Numero):000,000} já está registrado nesta conta!");
            var conta = ErpServer.Consulta<ContaCorrenteDTO>(sequencia.IdContaCorrente);
            for (var numero = sequencia.NumeroInicial; numero <= sequencia.NumeroFinal; numero++)
                ErpServer.Salva(new ChequeDTO
                {
                    IdContaCorrente = sequencia.IdContaCorrente,
                    CodigoDoBanco = conta?.CodigoDoBanco,
                    Numero = numero,
                    DataDeRegistro = sequencia.DataDeRegistro,
                    Situacao = CHEQUE_DISPONIVEL,
                    TimeStamp = DateTime.Now.Ticks
                });
        }

        public static ChequesDTO ListaCheques(string sessionId, int idContaCorrente, int numeroInicial, int numeroFinal, DateTime? dataDeEmissaoInicial, DateTime? dataDeEmissaoFinal)
        {
            var cheques = ErpServer.Lista<ChequeDTO>(c => c.IdContaCorrente == idContaCorrente
                && (numeroInicial == 0 || c.Numero >= numeroInicial) && (numeroFinal == 0 || c.Numero <= numeroFinal)
                && (dataDeEmissaoInicial == null || c.DataDeEmissao.Date >= dataDeEmissaoInicial.Value.Date)
                && (dataDeEmissaoFinal == null || c.DataDeEmissao.Date <= dataDeEmissaoFinal.Value.Date));
            return new ChequesDTO
            {
                Cheques = cheques.OrderBy(c => c.Numero).Select(c => new ChequesDTO.Cheque
                {
                    IdCheque = c.Id,
                    Numero = c.Numero,
                    DataDeRegistro = c.DataDeRegistro,
                    Situacao = c.Situacao,
                    DataDeEmissao = c.DataDeEmissao == DateTime.MinValue ? (DateTime?)null : c.DataDeEmissao,
                    NomeDoFavorecido = c.NomeDoFavorecido,
                    Valor = c.DataDeEmissao == DateTime.MinValue ? (decimal?)null : c.Valor,
                    TimeStamp = c.TimeStamp
                }).ToList()
            };
        }

        public static AlteracaoDeSituacaoDeChequeDTO AlteraSituacaoDeCheque(string sessionId, AlteracaoDeSituacaoDeChequeDTO alteracao)
        {
            var cheque = ErpServer.Consulta<ChequeDTO>(alteracao.IdCheque) ?? throw new Exception("Cheque não encontrado!");
            if (cheque.TimeStamp != alteracao.TimeStamp)
                throw new Exception("O cheque foi alterado por outro usuário!");
            cheque.Situacao = alteracao.Situacao;
            cheque.Observacoes = alteracao.Observacoes;
            cheque.TimeStamp = DateTime.Now.Ticks;
            ErpServer.Salva(cheque);
            var retorno = ErpServer.Copia<AlteracaoDeSituacaoDeChequeDTO>(alteracao);
            retorno.TimeStamp = cheque.TimeStamp;
            return retorno;
        }

        public static List<ChequeAEmitirDTO> ListaChequesAEmitir(string sessionId, int idContaCorrente) =>
            ErpServer.Lista<ChequeAEmitirDTO>(c => c.IdContaCorrente == idContaCorrente).OrderBy(c => c.Id).ToList();

        public static ChequeAEmitirDTO ConsultaChequeAEmitir(string sessionId, int id) =>
            ErpServer.Consulta<ChequeAEmitirDTO>(id) ?? throw new Exception("Cheque a emitir não encontrado!");

        public static ChequeAEmitirDTO SalvaChequeAEmitir(string sessionId, ChequeAEmitirDTO chequeAEmitir)
        {
            var salvo = ErpServer.Copia<ChequeAEmitirDTO>(chequeAEmitir);
            salvo.TimeStamp = DateTime.Now.Ticks;
            ErpServer.Salva(salvo);
            return salvo;
        }

        public static void ExcluiChequesAEmitir(string sessionId, List<int> ids)
        {
            foreach (var id in ids)
                ErpServer.Exclui<ChequeAEmitirDTO>(id);
        }

        public static IntervaloDeNumerosDeCheques ConsultaNumerosDosChequesNaoEmitidos(string sessionId, int idContaCorrente)
        {
            var disponiveis = ErpServer.Lista<ChequeDTO>(c => c.IdContaCorrente == idContaCorrente && c.Situacao == CHEQUE_DISPONIVEL).Select(c => c.Numero).ToList();
            return new IntervaloDeNumerosDeCheques { Primeiro = disponiveis.DefaultIfEmpty(0).Min(), Ultimo = disponiveis.DefaultIfEmpty(0).Max() };
        }

        /// <summary>
        /// Issues the cheques on the account's available numbers from the first one given, in
        /// order; the cheques to issue are removed. Returns the issued cheques.
        /// </summary>
        public static List<ChequeDTO> EmiteCheques(string sessionId, EmissaoDeChequesDTO emissao)
        {
            var numero = emissao.NumeroDoPrimeiroChequeDisponivel;
            var emitidos = new List<ChequeDTO>();
            foreach (var chequeAEmitir in emissao.ChequesAEmitir)
            {
                var cheque = ErpServer.Lista<ChequeDTO>(c => c.IdContaCorrente == emissao.IdContaCorrente && c.Numero == numero).FirstOrDefault();
                if (cheque == null || cheque.Situacao != CHEQUE_DISPONIVEL)
                    throw new Exception($"Cheque {numero:000,000} não disponível!");
                cheque.DataDeEmissao = emissao.Data;
                cheque.IdClienteFornecedor = chequeAEmitir.IdClienteFornecedor;
                cheque.NomeDoFavorecido = chequeAEmitir.NomeDoFavorecido;
                cheque.Valor = chequeAEmitir.Valor;
                cheque.Situacao = CHEQUE_EMITIDO;
                cheque.TimeStamp = DateTime.Now.Ticks;
                emitidos.Add(cheque);
                numero++;
            }
            foreach (var cheque in emitidos)
                ErpServer.Salva(cheque);
            foreach (var chequeAEmitir in emissao.ChequesAEmitir)
                ErpServer.Exclui<ChequeAEmitirDTO>(chequeAEmitir.Id);
            return emitidos;
        }
    }
}
