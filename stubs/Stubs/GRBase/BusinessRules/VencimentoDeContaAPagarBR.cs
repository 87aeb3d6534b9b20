// Stand-in for the framework's business rule on payable due dates: the minimum number of days
// between today and a new due date comes from the system parameter
// LIMITE_MIN_DIAS_VENC_CONTAS_A_PAGAR (0 or less: no limit).
using System;
using Domain.entity;
using Facilities.Caches;

namespace GRBase.BusinessRules
{
    public static class VencimentoDeContaAPagarBR
    {
        public static int LimiteMinimoDeDiasDeVencimento(ContaAPagar conta) =>
            Cache.ParametroDeSistemaCache.ValorDeParametroAsInt("LIMITE_MIN_DIAS_VENC_CONTAS_A_PAGAR");

        /// <summary>
        /// True when the payable's (new) due date is at least the minimum days ahead of today, or
        /// is not earlier than the due date it had before.
        /// </summary>
        public static bool IsVencimentoCompativelComLimiteMinimo(ContaAPagar conta, DateTime vencimentoAnterior)
        {
            var limite = LimiteMinimoDeDiasDeVencimento(conta);
            return limite <= 0 || conta.DataVencimento >= DateTime.Today.AddDays(limite) || conta.DataVencimento >= vencimentoAnterior;
        }
    }
}
