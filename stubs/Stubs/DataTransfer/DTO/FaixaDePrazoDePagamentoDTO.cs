// Stand-in for the ERP's payment term range: up to a limit value, the installments with their
// share of the value and their days.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FaixaDePrazoDePagamentoDTO
    {
        public int Id { get; set; }
        public decimal ValorLimite { get; set; }
        public List<Prazo> Prazos { get; set; } = new List<Prazo>();

        public class Prazo
        {
            public int NumeroDaParcela { get; set; }
            public decimal Percentagem { get; set; }
            public int DiasDePrazo { get; set; }
        }

        /// <summary>A range needs a limit value and installments whose shares add up to 100%.</summary>
        public void Valida()
        {
            var erros = new List<string>();
            if (ValorLimite <= 0) erros.Add("Valor limite não informado!");
            if (Prazos == null || !Prazos.Any()) erros.Add("Nenhuma parcela informada!");
            else if (Prazos.Sum(p => p.Percentagem) != 100m) erros.Add("A soma das percentagens das parcelas deve ser 100%!");
            if (erros.Any()) throw new Exception(string.Join(Environment.NewLine, erros));
        }

        public FaixaDePrazoDePagamentoDTO Clone() => WebserviceClients.ErpServer.Copia<FaixaDePrazoDePagamentoDTO>(this);

        public static void Copy(FaixaDePrazoDePagamentoDTO origem, FaixaDePrazoDePagamentoDTO destino)
        {
            var copia = origem.Clone();
            destino.Id = copia.Id;
            destino.ValorLimite = copia.ValorLimite;
            destino.Prazos = copia.Prazos;
        }
    }
}
