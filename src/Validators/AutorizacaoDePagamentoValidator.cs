/*
 * Checks a set of selected payables against an authorization before they are added to it,
 * collecting one line of text for each rule that fails. Two of the rules depend on system
 * parameters read from the cache. If any rule fails, a single Exception carrying all the messages
 * is thrown; otherwise the method returns without effect.
 */
using DataTransfer.DTO;
using static Facilities.Caches.Cache;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelvoVo.Validators
{
    public class AutorizacaoDePagamentoValidator
    {
        public static void Valida(AutorizacaoDePagamentoDTO autorizacao, IEnumerable<ContasAPagarDTO.Item> contasAPagar)
        {
            StringBuilder sb = new StringBuilder();

            // When corporate current accounts are not in use, every payable must belong to the
            // same company as the authorization.
            if(!ParametroDeSistemaCache.ValorDeParametroAsBool("UTILIZA_CONTAS_CORRENTES_CORPORATIVAS"))
            {
                if (contasAPagar.Any(c => c.IdEmpresa != autorizacao.IdEmpresa))
                    sb.AppendLine("Para esta operação selecione apenas contas pagar do titular da conta corrente!");
            }

            if (contasAPagar.Any(c => c.SaldoAPagar <= 0))
                sb.AppendLine("Para esta operação selecione apenas contas com saldo a pagar!");

            if (contasAPagar.Any(c => c.Tipo != "Titulo"))
                sb.AppendLine("Operação não permitida para previsões!");

            // A payable whose authorized value already reaches or exceeds its value is treated as already
            // authorized.
            if (contasAPagar.Any(c => c.ValorAutorizado >= c.Valor))
                sb.AppendLine("Um ou mais dos títulos selecionados já estão com o pagamento já autorizado!");

            // These are the ids already present in the authorization's items; any selected payable
            // with a matching Id is rejected as a duplicate.
            var idsContasJaIncluidas = autorizacao.Itens.Select(i => i.IdContaAPagar).ToList();
            if (contasAPagar.Any(c => idsContasJaIncluidas.Contains(c.Id)))
                sb.AppendLine("Um ou mais dos títulos selecionados já constam na autorização!");

            if(!ParametroDeSistemaCache.ValorDeParametroAsBool("DISPENSAR_CONF_FOLHA"))
            {
                // Unless the parameter waives this check, payables originating from payroll must
                // have their origin marked as checked.
                if(contasAPagar.Any(c=> c.Origem == "Folha Pgto" && !c.IsOrigemConferida))
                {
                    sb.AppendLine("Folha de pagamento não conferida!");
                }
            }

            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
    }
}
