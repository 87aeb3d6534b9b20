// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ParcelamentoDTO
    {
        public int NumeroDeParcelas { get; set; }
        public DateTime VencimentoInicial { get; set; }
        public decimal ValorTotal { get; set; }
        public List<ParcelaDTO> Parcelas { get; set; } = new List<ParcelaDTO>();
        public class ParcelaDTO
        {
            public int Numero { get; set; }
            public DateTime Vencimento { get; set; }
            public decimal Valor { get; set; }
        }
        /// <summary>Splits the total evenly over the instalments, the rounding remainder on the last one.</summary>
        public void CalculaValorDasParcelas()
        {
            if (Parcelas == null || Parcelas.Count == 0)
                return;
            var valor = Math.Round(ValorTotal / Parcelas.Count, 2);
            foreach (var parcela in Parcelas)
                parcela.Valor = valor;
            Parcelas[Parcelas.Count - 1].Valor = ValorTotal - valor * (Parcelas.Count - 1);
        }
        public ParcelamentoDTO Clona() => Newtonsoft.Json.JsonConvert.DeserializeObject<ParcelamentoDTO>(Newtonsoft.Json.JsonConvert.SerializeObject(this));
    }
}
