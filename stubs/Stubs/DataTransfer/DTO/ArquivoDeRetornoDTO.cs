// Stand-in for the ERP's DTO of a bank return file: the occurrences that the bank reports for
// the slips of one account.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ArquivoDeRetornoDTO
    {
        public int IdContaCorrente { get; set; }
        public string NomeDoArquivo { get; set; }
        public List<Ocorrencia> Ocorrencias { get; set; } = new List<Ocorrencia>();

        public class Ocorrencia
        {
            public string NossoNumero { get; set; }
            public string Codigo { get; set; }
            public DateTime Data { get; set; }
            public decimal ValorPago { get; set; }
        }
    }
}
