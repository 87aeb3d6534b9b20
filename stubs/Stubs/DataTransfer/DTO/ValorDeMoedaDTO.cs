// Stand-in for the ERP data transfer object of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class ValorDeMoedaDTO
    {
        public int Id { get; set; }
        public int IdMoeda { get; set; }
        public DateTime Data { get; set; }
        public decimal ValorCompra { get; set; }
        public decimal ValorVenda { get; set; }
        public string TimeStamp { get; set; }
        /// <summary>A date and positive values are required.</summary>
        public void Valida()
        {
            var erros = new List<string>();
            if (Data == DateTime.MinValue)
                erros.Add("Data não informada!");
            if (ValorCompra <= 0m)
                erros.Add("Valor de compra deve ser maior que zero!");
            if (ValorVenda <= 0m)
                erros.Add("Valor de venda deve ser maior que zero!");
            if (erros.Count > 0)
                throw new Exception(string.Join(Environment.NewLine, erros));
        }
    }
}
